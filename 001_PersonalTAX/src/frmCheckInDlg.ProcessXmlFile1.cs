/*
 * Imports one Form 11 tax-return XML document for one client and writes it to the tax database
 * through the form's business objects and their data-layer savers. The business objects are form
 * fields that the walk hands to the Add* mapping helpers and NewAddToTable. This method decides
 * which helper and which object each element reaches, renames attributes whose names occur in more
 * than one element, and numbers repeating rows. BriteRel carries the client id, year id, tax year
 * and connection string that every save reads, so it must hold this import's values before the
 * first save. The private fields declared after the method hold row objects that the walk creates,
 * saves and clears.
 */
using System;
using System.Windows.Forms;
using PT_WinDataLayer;
using PT_BusinessLayer;
using System.Xml;
using System.Data.SqlClient;

namespace Personal_TAX
{
    public partial class frmCheckInDlg : frm_Master
    {
        /// <summary>
        /// Imports one Form 11 XML file for clientId. The steps are: create the tax year from the
        /// root element's period dates, then walk each section, then save the single-record objects
        /// once at the end. Repeating items (employments, certificates, accounts, disclosures and
        /// similar) are saved one row at a time while the file is walked, each with its own order
        /// number. Section names are matched on upper-cased LocalName, so element case and
        /// namespace prefix do not matter at that level.
        /// </summary>
        private void ProcessXmlFile1(String filename, int clientId, String code, bool boolWithFigures)
        {
            // Populate all tables for the specified client.
            //
            // filename = full filename, including path of the XML file to import.
            //


            // Set up business layer object.
            objPINFO = new clsPTaxPersonalInfo();
            // Every object is created and initialised before parsing because the Add*Table helpers
            // and NewAddToTable fill these fields as sections are met. The single-record objects
            // are saved at the end even when their section is absent, so they must hold
            // initialised values, not ones left over from an earlier import.
            objPINFO.InitDatabaseField();
            // The object created here is the one the first TRADE element works with. Trade rows
            // are saved inside the TRADE case and objSEMPI is not in the final save block, so a
            // file without any TRADE element writes nothing from this object. Each later trade
            // gets a replacement object created at the end of the TRADE case.
            objSEMPI = new clsPTaxSelfEmployedIncome();
            objSEMPI.InitDatabaseField();
            // objIRI is the rental income record written once in the final save block. The RENTAL
            // handlers pass their attributes to AddIRITable, some renamed with a RESIDENTIAL_
            // prefix or upper-cased. A NonResidentLandlord allowance goes to the IrishRentalIncome
            // mapping. Because that record is saved only at the end, every one of these sources
            // has been read before it is written.
            objIRI = new clsPTaxIrishRentalIncome();
            objIRI.InitDatabaseField();
            // objEI is the exempt income record written in the final save block. Both the EXEMPT
            // section and the rent-a-room attributes found under RENTAL feed the exempt income
            // mapping, so document order between those two sections does not decide whether either
            // set of values is present when the record is written.
            objEI = new clsPTaxExemptIncome();
            objEI.InitDatabaseField();
            // objIOI is the Irish other income record written once at the end. INVEST and
            // OTHERIRISH both pass attributes to AddIOITable, and several of those attributes
            // share names such as AmountSelf. For that reason the walk renames them before each
            // call, and the renaming rule depends on the tax year taken from PeriodEnd.
            objIOI = new clsPTaxIrishOtherIncome();
            objIOI.InitDatabaseField();
            // objCG is the capital gains record saved in the final block. The CAPITALGAINS element
            // is handed whole to the generic mapping after its connected persons have been saved
            // as separate numbered rows, so those rows are written during the walk and this record
            // only at the end.
            objCG = new clsPTaxCapitalGains();
            objCG.InitDatabaseField();
            // objCA is the chargeable assets record. Only the CHARGEABLEASSETS section feeds it,
            // through NewAddToTable, and it is written in the final save block with the other
            // single-record objects.
            objCA = new clsPTaxChargeableAssets();
            objCA.InitDatabaseField();
            // objPBI is the property-based incentive record. Only PROPERTYINCENTIVES feeds it,
            // through the generic mapping, and it is written in the final save block.
            objPBI = new clsPTaxPropertyBasedIncentive();
            objPBI.InitDatabaseField();
            // objCD is the charges and deductions record written once at the end. Several sections
            // reach its mapping: SSIACLAWBACK under INVEST, HOMELOANS, the four LOANINTEREST kinds
            // and RETIREMENTANNUITYRELIEF under ALLOWANCES, and the CHARGESDEDUCTIONS section
            // itself. All of them are read before the single save.
            objCD = new clsPTaxChargesDeduction();
            objCD.InitDatabaseField();
            // objPTC is the personal tax credits record written in the final block. The ALLOWANCES
            // attributes, several single-credit children and any unlisted allowance all go to its
            // mappings. Renamed keys such as amtpersonaltaxcredit and amtagetaxcredit keep the
            // various amount attributes apart in that one record.
            objPTC = new clsPTaxPersonalTaxCredits();
            objPTC.InitDatabaseField();
            // objBCERT is saved and then replaced after every child of a BESFILMRELIEF element, so
            // this first instance is the one the first certificate row uses. Later rows each get
            // their own newly initialised object.
            objBCERT = new clsPTaxBESCert();
            objBCERT.InitDatabaseField();
            // objFCERT goes through the same save-and-replace cycle as objBCERT, once for each
            // child of BESFILMRELIEF, so this instance serves only the first child.
            objFCERT = new clsPTaxFilmCert();
            objFCERT.InitDatabaseField();
            // Unlike the BES and film objects, objEiiCERT is not replaced after a save. It is
            // cleared with InitDatabaseField, so this single instance is reused for every EIICERT
            // row in the file.
            objEiiCERT = new clsPTaxEiiCert();
            objEiiCERT.InitDatabaseField();
            // objTFees is saved and replaced once for each TUITIONFEES child and is not part of
            // the final save block, so tuition fee rows reach the database only inside the walk.
            objTFees = new clsPTaxTutionFees();
            objTFees.InitDatabaseField();
            // objROR is the restriction-of-reliefs record. The HIGHINCOME section is mapped into
            // it, and it is written in the final block.
            objROR = new clsPTaxRestrictionofReliefs();
            objROR.InitDatabaseField();
            // Each DIRECTORSHIP handler, under PAYE or inside PENSIONS, replaces this field with a
            // new object before mapping, so this instance only carries the ids set below until the
            // first directorship is met.
            objDIR = new clsPTaxDirectorships();
            objDIR.InitDatabaseField();
            // Offshore fund objects are replaced on every odd-numbered OFFSHOREFUNDS element, so
            // this first instance is replaced as soon as the first such element arrives, before
            // anything is mapped into it.
            objOFFSHF = new clsPTaxOffShoreFunds();
            objOFFSHF.InitDatabaseField();
            // Replaced on the first OTHEROFFSHOREFUNDS element, which is an odd count, before that
            // element is mapped.
            objOOFFSH = new clsPTaxOtherOffShoreFunds();
            objOOFFSH.InitDatabaseField();
            // Replaced on the first FOREIGNACCOUNTS element, which is an odd count, before that
            // element is mapped.
            objFB = new clsPTaxForeignAccounts();
            objFB.InitDatabaseField();
            // Replaced on the first LIFEPOLICIES element, which is an odd count, before that
            // element is mapped.
            objFLP = new clsPTaxForeignLifePolicies();
            objFLP.InitDatabaseField();
            // objDP is replaced for each DEFERREDPAYMENT element under PAYE and saved there as a
            // numbered row. It does not appear in the final save block.
            objDP = new clsPTaxDeferredPayment();
            objDP.InitDatabaseField();
            // objELCS is replaced for each election under section 128A, whether the element sits
            // inside PENSIONS or directly under PAYE, and each one is saved where it is found.
            objELCS = new clsPTaxElectionSection();
            objELCS.InitDatabaseField();
            // objFI is the foreign income record. Attributes of unlisted UKFOREIGN children go to
            // its mapping, and it is written once in the final block.
            objFI = new clsPTaxForeignIncome();
            objFI.InitDatabaseField();
            // objPBP is the PAYE, benefit-in-kind and pensions record written once at the end. The
            // PENSIONS blocks pass their attributes to AddPBPTable, some with an element-name
            // prefix, and unlisted PAYE children have their attributes mapped for it.
            objPBP = new clsPTaxPayeBikPensions();
            objPBP.InitDatabaseField();
            // objIU is replaced for each INVESTMENTUNDERTAKINGS element and set to null after that
            // row is saved. It is not part of the final save block.
            objIU = new clsPTaxInvestmentUndertakings();
            objIU.InitDatabaseField();
            // objCAPACQ is the capital acquisitions record. CAPITALACQUISITIONS is mapped into it,
            // and it is written in the final block.
            objCAPACQ = new clsPTaxCapitalAcquisitions();
            objCAPACQ.InitDatabaseField();
            // The child carer object is saved and replaced for each child of
            // SINGLEPERSONCHILDCARERCREDITSELF, so this instance serves the first such row only.
            objPTaxSinglePersonChildCredit = new clsPTaxSinglePersonChildCredit();
            // This class and clsPTaxMortgageInterest reset through initialValue rather than
            // InitDatabaseField.
            objPTaxSinglePersonChildCredit.initialValue();
            // Each medical insurance pass sets this field to the row it fetches from the database
            // before adding values, so the values this reset gives are not the ones those passes
            // save.
            objPTaxMedicalInsuranceRelief = new clsPTaxMedicalInsuranceRelief();
            objPTaxMedicalInsuranceRelief.InitDatabaseField();
            // objForeignCountry is recreated when a FOREIGNEARNINGSDEDUCTIONDETAILS element is met
            // and reset before each deduction row is filled, so this first instance may not be
            // used at all.
            objForeignCountry = new clsPTaxForeignEarningDeduction();
            objForeignCountry.InitDatabaseField();
            // When WEEK53EMPLOYMENTDETAILS is met, a new object is created without this reset.
            // InitDatabaseField is then called before each WEEK53EMPLOYMENT child is filled, which
            // is what clears it between rows.
            objPTaxWeek53Employment = new clsPTaxWeek53Employment();
            objPTaxWeek53Employment.InitDatabaseField();
            // objEii3A is reused for every EII3ACERT row and cleared with InitDatabaseField after
            // each save, not replaced.
            objEii3A = new clsPTaxEII3ACert();
            objEii3A.InitDatabaseField();
            // objFACC takes the FOREIGNACCOUNTDETAILS element's own attributes. The accounts,
            // policies and funds inside that element are saved through their own objects.
            objFACC = new clsPTaxForeignAccountDetails();
            objFACC.InitDatabaseField();
            // objSELFIT is filled from SELFASSESSMENTIT through the generic mapping and written in
            // the final block.
            objSELFIT = new clsPTaxSelfAssessment();
            objSELFIT.InitDatabaseField();
            // objSELFCGT is filled from SELFASSESSMENTCGT. Its final save takes the connection
            // string before the tax year, while the objSELFIT save takes the tax year first.
            objSELFCGT = new clsPTaxSelfAssessmentCGT();
            objSELFCGT.InitDatabaseField();
            // In the mortgage interest loop this field is set to the row fetched for each number
            // and cleared with initialValue after the save, so this reset matters only if that
            // loop never runs.
            objMortgageInterest = new clsPTaxMortgageInterest();
            objMortgageInterest.initialValue();

            // These are fields, so they are set for each import. A value left from a previous call
            // would otherwise carry over.
            currentClientID = clientId;
            attributeCount = 0;

            // The whole file is parsed into memory before anything is written. A file that is
            // missing or not well-formed makes Load throw before the year row or any record
            // exists, and nothing in this method catches that exception.
            XmlDocument doc = new XmlDocument();

            // Open the document
            doc.Load(filename);

            bool boolExit = false;
            bool boolStop = false;

            // doc.ChildNodes holds the XML declaration, comments and the single document element.
            // Only a document element named FORM11 in any case is processed, so a file with any
            // other root imports nothing.
            foreach (XmlNode tempNode in doc.ChildNodes)
            {
                // LocalName drops any namespace prefix, so a root written with a prefix is matched
                // the same way as one without. Any other top-level node, such as the XML
                // declaration or a comment, fails this test and is passed over.
                if (tempNode.LocalName.ToUpper() == "FORM11")
                {
                    String periodStart = "";
                    String periodEnd = "";
                    // description depends only on PeriodEnd. PeriodStart plays no part in it, so a
                    // period that starts in one calendar year and ends in the next is labelled
                    // with the later year.
                    String description = "";


                    // XML attribute names are case-sensitive, so periodEnd and PERIODEND can both
                    // sit on one element. Both match the upper-cased tests below, and the later
                    // one in document order then wins, because each match simply overwrites the
                    // variable.
                    foreach (XmlAttribute tempAttrib in tempNode.Attributes)
                    {
                        if (tempAttrib.Name.ToUpper() == "PERIODEND")
                        {
                            // DateTime.Parse follows the current culture for ambiguous forms. An
                            // ISO date such as "2023-12-31" parses the same way everywhere and
                            // gives the description "Tax Year 2023".
                            DateTime xmlTempTaxDate = DateTime.Parse(tempAttrib.Value);
                            // The raw text, not the parsed date, is kept. It is parsed again for
                            // the year row and again for TaxYear, so every parse works from the
                            // same string.
                            periodEnd = tempAttrib.Value;
                            description = "Tax Year " + xmlTempTaxDate.Year.ToString();
                        }
                        else if (tempAttrib.Name.ToUpper() == "PERIODSTART")
                        {
                            // PeriodStart is not checked here. It is parsed only when the year row
                            // is created, so an unreadable start date fails at that point.
                            periodStart = tempAttrib.Value;
                        }

                        // This is a separate if, not part of the else-if chain, so it is tested
                        // for every attribute. A PeriodEnd or PeriodStart name cannot match it, so
                        // the outcome is the same as a chained test.
                        if (tempAttrib.Name.ToUpper() == "SHORTNOAREQUESTED")
                        {
                            // Only a value equal to "true" in any case gives "Yes". "1" or any
                            // other text gives "No".
                            if (tempAttrib.Value.ToUpper() == "TRUE")
                            {
                                // strShortNotice is a form field. It is read again after the walk
                                // to decide whether a short-notice row is written.
                                strShortNotice = "Yes";
                            }
                            else
                            {
                                strShortNotice = "No";
                            }
                        }
                    }

                    // BriteRel.PTaxYearID must already hold the id for the year being
                    // created. It is read here, used for the new year row and every record, and
                    // written back unchanged below.
                    taxYearID = BriteRel.PTaxYearID;


                    // PeriodStart and PeriodEnd are both required. With either absent, its
                    // variable stays "" and DateTime.Parse throws FormatException here, before the
                    // year row is created. There is no catch at this point, so the exception
                    // leaves the method. The end date is passed before the start date.
                    RelateFunctions.AddPTaxAccountingYear(clientId, taxYearID, description,
                                                          DateTime.Parse(periodEnd),
                                                          DateTime.Parse(periodStart), BriteRel.StaffCode);
                    // TaxYear is the calendar year of PeriodEnd, not PeriodStart. Every year test
                    // below (>= 2009) and every save uses it. Example: a period from 2023-01-01 to
                    // 2023-12-31 gives 2023.
                    DateTime periodENDDate = DateTime.Parse(periodEnd);
                    BriteRel.TaxYear = periodENDDate.Year;
                    // The shared ids must be set before the section walk, because every save
                    // inside the walk reads BriteRel, not the parameters.
                    BriteRel.ClientID = clientId;
                    BriteRel.PTaxYearID = taxYearID;

                    // Each object is stamped with the same ids that the final save block and the
                    // per-row saves assign from BriteRel. Both were just set to clientId
                    // and taxYearID.
                    objPINFO.ClientID = clientId;
                    objPINFO.PTaxYearID = taxYearID;

                    // objSEMPI keeps these ids only until the end of the first TRADE. Each
                    // replacement object is stamped again inside the TRADE case, so every trade
                    // row carries the same client and year.
                    objSEMPI.ClientID = clientId;
                    objSEMPI.PTaxYearID = taxYearID;

                    objIRI.ClientID = clientId;
                    objIRI.PTaxYearID = taxYearID;

                    objEI.ClientID = clientId;
                    objEI.PTaxYearID = taxYearID;

                    objIOI.ClientID = clientId;
                    objIOI.PTaxYearID = taxYearID;

                    objCG.ClientID = clientId;
                    objCG.PTaxYearID = taxYearID;

                    objCA.ClientID = clientId;
                    objCA.PTaxYearID = taxYearID;

                    objPBI.ClientID = clientId;
                    objPBI.PTaxYearID = taxYearID;

                    objCD.ClientID = clientId;
                    objCD.PTaxYearID = taxYearID;

                    objPTC.ClientID = clientId;
                    objPTC.PTaxYearID = taxYearID;

                    objBCERT.ClientID = clientId;
                    objBCERT.PTaxYearID = taxYearID;

                    objFCERT.ClientID = clientId;
                    objFCERT.PTaxYearID = taxYearID;

                    objEiiCERT.ClientID = clientId;
                    objEiiCERT.PTaxYearID = taxYearID;

                    objTFees.ClientID = clientId;
                    objTFees.PTaxYearID = taxYearID;

                    objROR.ClientID = clientId;
                    objROR.PTaxYearID = taxYearID;

                    objDIR.ClientID = clientId;
                    objDIR.PTaxYearID = taxYearID;

                    objOFFSHF.ClientID = clientId;
                    objOFFSHF.PTaxYearID = taxYearID;

                    objOOFFSH.ClientID = clientId;
                    objOOFFSH.PTaxYearID = taxYearID;

                    objFB.ClientID = clientId;
                    objFB.PTaxYearID = taxYearID;

                    objFLP.ClientID = clientId;
                    objFLP.PTaxYearID = taxYearID;

                    objDP.ClientID = clientId;
                    objDP.PTaxYearID = taxYearID;

                    objELCS.ClientID = clientId;
                    objELCS.PTaxYearID = taxYearID;

                    objFI.ClientID = clientId;
                    objFI.PTaxYearID = taxYearID;

                    objPBP.ClientID = clientId;
                    objPBP.PTaxYearID = taxYearID;

                    objIU.ClientID = clientId;
                    objIU.PTaxYearID = taxYearID;

                    objCAPACQ.ClientID = clientId;
                    objCAPACQ.PTaxYearID = taxYearID;

                    objForeignCountry.ClientID = clientId;
                    objForeignCountry.PTaxYearID = taxYearID;

                    objPTaxWeek53Employment.ClientID = clientId;
                    objPTaxWeek53Employment.PTaxYearID = taxYearID;

                    objEii3A.ClientID = clientId;
                    objEii3A.PTaxYearID = taxYearID;

                    objFACC.ClientID = clientId;
                    objFACC.PTaxYearID = taxYearID;

                    objSELFIT.ClientID = clientId;
                    objSELFIT.PTaxYearID = taxYearID;

                    objSELFCGT.ClientID = clientId;
                    objSELFCGT.PTaxYearID = taxYearID;
                    // Trades are numbered 1, 2, 3 ... in document order. The same number is passed
                    // with each trade's qualifying certificates to tie them to that trade.
                    int tradeCounter1 = 1;



                    // The section switch has no default, so a section name not listed is passed
                    // over without error.
                    foreach (XmlNode childNode in tempNode.ChildNodes)
                    {
                        if (boolStop != true)
                        {
                            // LocalName drops any prefix, and the upper-cased form is compared
                            // with upper-case labels, so Personal, PERSONAL and personal all reach
                            // the same case below.
                            String nodeName = childNode.LocalName.ToUpper();
                            switch (nodeName)
                            {
                                // NOTE carries nothing to store.
                                case "NOTE":
                                    break;
                                case "PERSONAL":
                                    // PERSONAL children are matched one at a time. Each recognised
                                    // child passes its attributes to addPINFOTable or its own row
                                    // saver, and a child name the inner switch does not list is
                                    // passed over without effect.
                                    foreach (XmlNode personalNode in childNode.ChildNodes)
                                    {
                                        String personalNodeName = personalNode.LocalName.ToUpper();
                                        switch (personalNodeName)
                                        {
                                            case "DETAILS":
                                                // Values are trimmed before they are passed on, so
                                                // values from DETAILS reach addPINFOTable without
                                                // leading or trailing spaces. Example: " Dublin " is
                                                // passed as "Dublin".
                                                foreach (XmlAttribute personalAttribute in personalNode.Attributes)
                                                {
                                                    // Trimming writes back into the in-memory document.
                                                    // doc is never saved, so the file on disk keeps its
                                                    // original text.
                                                    if (personalAttribute.Value != null)
                                                    {
                                                        personalAttribute.Value = personalAttribute.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        personalAttribute.Value = "";
                                                    }
                                                    // Surname and FirstName are not passed to the
                                                    // personal-info table. Every other DETAILS attribute
                                                    // is.
                                                    if (personalAttribute.Name.ToUpper() != "SURNAME" && personalAttribute.Name.ToUpper() != "FIRSTNAME")
                                                    {
                                                        // The name is passed as it appears in the file, not
                                                        // upper-cased, so any handling of name case is left
                                                        // to addPINFOTable.
                                                        addPINFOTable(personalAttribute.Name, personalAttribute.Value);
                                                    }
                                                }

                                                // This counter is declared inside the DETAILS case,
                                                // so disclosures under a second DETAILS element
                                                // start again at row 1.
                                                int mandatoryDisclosureCounter = 1;
                                                // Each MANDATORYDISCLOSURE child becomes its own
                                                // row, numbered from 1 in document order. A fresh
                                                // object per element keeps values from one
                                                // disclosure out of the next.
                                                foreach (XmlNode mandatoryNode in personalNode.ChildNodes)
                                                {
                                                    // Only direct children named MANDATORYDISCLOSURE are
                                                    // taken. MANDATORYDISCLOSURE2 fails this exact
                                                    // comparison and is left for the second pass below.
                                                    if (mandatoryNode.LocalName.ToUpper() == "MANDATORYDISCLOSURE")
                                                    {
                                                        objPTaxMandatoryDisclosure = new clsPTaxMandatoryDisclosure();
                                                        objPTaxMandatoryDisclosure.initialValue();
                                                        foreach (XmlAttribute mandatoryAttribute in mandatoryNode.Attributes)
                                                        {
                                                            // Disclosure attributes are passed untrimmed, unlike
                                                            // the DETAILS attributes above, and their names keep
                                                            // their file case.
                                                            AddMandatoryDisclosureTable(mandatoryAttribute.Name, mandatoryAttribute.Value);
                                                        }
                                                        objPTaxMandatoryDisclosure.ClientID = BriteRel.ClientID;
                                                        objPTaxMandatoryDisclosure.PTaxYearID = BriteRel.PTaxYearID;
                                                        // The row is written as soon as its attributes are
                                                        // mapped, before later sections are read, so it
                                                        // stays in the database even if the import fails
                                                        // further on.
                                                        objPTaxMandatoryDisclosureDBL.SavePTaxMandatoryDisclosure(objPTaxMandatoryDisclosure, mandatoryDisclosureCounter, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        mandatoryDisclosureCounter = mandatoryDisclosureCounter + 1;
                                                    }
                                                }

                                                int mandatoryDisclosure2Counter = 1;
                                                // A second pass picks out MANDATORYDISCLOSURE2 with
                                                // its own counter, so both kinds are numbered from 1
                                                // regardless of how they are interleaved.
                                                foreach (XmlNode mandatoryNode in personalNode.ChildNodes)
                                                {
                                                    if (mandatoryNode.LocalName.ToUpper() == "MANDATORYDISCLOSURE2")
                                                    {
                                                        // Replacing the field for each element means
                                                        // objclsPTaxMandatoryDisclosure2 still holds the
                                                        // last saved disclosure when the loop ends.
                                                        objclsPTaxMandatoryDisclosure2 = new clsPTaxMandatoryDisclosure2();
                                                        objclsPTaxMandatoryDisclosure2.initialValue();
                                                        foreach (XmlAttribute mandatoryAttribute in mandatoryNode.Attributes)
                                                        {
                                                            AddMandatoryDisclosure2Table(mandatoryAttribute.Name, mandatoryAttribute.Value);
                                                        }
                                                        objclsPTaxMandatoryDisclosure2.ClientID = BriteRel.ClientID;
                                                        objclsPTaxMandatoryDisclosure2.PTaxYearID = BriteRel.PTaxYearID;
                                                        // The second kind is saved through its own
                                                        // data-layer object, with the same ids, connection
                                                        // string and tax year as the first kind.
                                                        objPTaxMandatoryDisclosureDBL2.SavePTaxMandatoryDisclosure2(objclsPTaxMandatoryDisclosure2, mandatoryDisclosure2Counter, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        mandatoryDisclosure2Counter = mandatoryDisclosure2Counter + 1;
                                                    }
                                                }
                                                break;
                                            // REASON attributes are trimmed and all passed on
                                            // under their own names. No attribute is filtered out
                                            // here, unlike DETAILS, MARITAL and INDICATORS.
                                            case "REASON":
                                                foreach (XmlAttribute personalAttribute in personalNode.Attributes)
                                                {
                                                    if (personalAttribute.Value != null)
                                                    {
                                                        personalAttribute.Value = personalAttribute.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        personalAttribute.Value = "";
                                                    }
                                                    addPINFOTable(personalAttribute.Name, personalAttribute.Value);
                                                }
                                                break;
                                            // MARITAL attributes are trimmed like the rest of
                                            // PERSONAL. One is dropped and one is renamed below,
                                            // and the rest pass through unchanged.
                                            case "MARITAL":
                                                foreach (XmlAttribute personalAttribute in personalNode.Attributes)
                                                {
                                                    if (personalAttribute.Value != null)
                                                    {
                                                        personalAttribute.Value = personalAttribute.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        personalAttribute.Value = "";
                                                    }
                                                    // StancesChange is not stored.
                                                    if (personalAttribute.Name.ToUpper() != "STANCESCHANGE")
                                                    {
                                                        if (personalAttribute.Name.Trim().ToUpper() == "DATEOFDEATH")
                                                        {
                                                            // DateOfDeath from MARITAL is stored under its own
                                                            // name plus "1", for example "dateOfDeath" becomes
                                                            // "dateOfDeath1". The original case of the name is
                                                            // kept.
                                                            addPINFOTable(personalAttribute.Name + "1", personalAttribute.Value);
                                                        }
                                                        else
                                                        {
                                                            // Every MARITAL attribute other than StancesChange
                                                            // and DateOfDeath reaches addPINFOTable under its
                                                            // file name.
                                                            addPINFOTable(personalAttribute.Name, personalAttribute.Value);
                                                        }
                                                    }
                                                }
                                                break;
                                            // INDICATORS attributes other than DetailsChanged go
                                            // to addPINFOTable under their own names, trimmed like
                                            // the other PERSONAL children.
                                            case "INDICATORS":
                                                foreach (XmlAttribute personalAttribute in personalNode.Attributes)
                                                {
                                                    if (personalAttribute.Value != null)
                                                    {
                                                        personalAttribute.Value = personalAttribute.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        personalAttribute.Value = "";
                                                    }
                                                    // DetailsChanged is not stored.
                                                    if (personalAttribute.Name.ToUpper() != "DETAILSCHANGED")
                                                    {
                                                        addPINFOTable(personalAttribute.Name, personalAttribute.Value);
                                                    }
                                                }
                                                break;
                                            case "AGENT":
                                                foreach (XmlAttribute personalAttribute in personalNode.Attributes)
                                                {
                                                    if (personalAttribute.Value != null)
                                                    {
                                                        personalAttribute.Value = personalAttribute.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        personalAttribute.Value = "";
                                                    }
                                                    // AgentTAIN is kept in strAgentTAIN, not passed to
                                                    // the personal-info table. This method does not save
                                                    // it.
                                                    if (personalAttribute.Name.ToUpper() == "AGENTTAIN")
                                                    {
                                                        // strAgentTAIN is a form field, so the value
                                                        // outlives this call. Other AGENT attributes go to
                                                        // addPINFOTable as usual.
                                                        strAgentTAIN = personalAttribute.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        addPINFOTable(personalAttribute.Name, personalAttribute.Value);
                                                    }
                                                }
                                                break;
                                            // The RESIDENCE element's own attributes go to
                                            // addPINFOTable. Its COUNTRYOFNATIONALITY children are
                                            // saved as separate numbered rows through
                                            // objResedentCountry.
                                            case "RESIDENCE":
                                                // Nationality rows are numbered from 0, unlike most
                                                // rows here, which start at 1.
                                                int residentCountryCounter = 0;
                                                // boolResidentCountry is reset for each nationality
                                                // element and set as soon as any attribute is
                                                // mapped. It decides whether that element is saved.
                                                bool boolResidentCountry = false;
                                                foreach (XmlAttribute personalAttribute in personalNode.Attributes)
                                                {
                                                    if (personalAttribute.Value != null)
                                                    {
                                                        personalAttribute.Value = personalAttribute.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        personalAttribute.Value = "";
                                                    }
                                                    addPINFOTable(personalAttribute.Name, personalAttribute.Value);
                                                }

                                                foreach (XmlNode nationalityNode in personalNode.ChildNodes)
                                                {
                                                    if (nationalityNode.LocalName.ToUpper() == "COUNTRYOFNATIONALITY")
                                                    {
                                                        boolResidentCountry = false;
                                                        objResedentCountry = new clsPTaxResedentCountry();
                                                        objResedentCountry.InitDatabaseField();
                                                        foreach (XmlAttribute nationalityAttribute in nationalityNode.Attributes)
                                                        {
                                                            if (nationalityAttribute.Value != null)
                                                            {
                                                                nationalityAttribute.Value = nationalityAttribute.Value.Trim();
                                                            }
                                                            else
                                                            {
                                                                nationalityAttribute.Value = "";
                                                            }
                                                            // The last argument is 0 for every nationality
                                                            // attribute. The row number is given to the save
                                                            // instead.
                                                            AddResedentCountry(nationalityAttribute.Name, nationalityAttribute.Value, 0);
                                                            boolResidentCountry = true;
                                                        }
                                                        // A COUNTRYOFNATIONALITY with no attributes is not
                                                        // saved and does not use up a number. Example:
                                                        // elements with, without and with attributes become
                                                        // rows 0 and 1.
                                                        if (boolResidentCountry)
                                                        {
                                                            PTaxResedentCountryDBL objResedentCountryDBL = new PTaxResedentCountryDBL();
                                                            objResedentCountry.ClientID = BriteRel.ClientID;
                                                            objResedentCountry.PTaxYearID = BriteRel.PTaxYearID;
                                                            // The counter is used as the row number before it is
                                                            // raised, so the first stored nationality is row 0,
                                                            // the second row 1, and so on.
                                                            objResedentCountryDBL.SavePTaxResedentCountry(objResedentCountry, BriteRel.ConnectionString, residentCountryCounter, BriteRel.TaxYear);
                                                            residentCountryCounter = residentCountryCounter + 1;
                                                        }
                                                        // Clearing the field after each element leaves
                                                        // objResedentCountry null once RESIDENCE has been
                                                        // handled.
                                                        objResedentCountry = null;
                                                    }
                                                }
                                                break;
                                            // NONRESIDENTDETAILS attributes are trimmed, and all
                                            // of them except Section1032 go to addPINFOTable under
                                            // their file names.
                                            case "NONRESIDENTDETAILS":
                                                foreach (XmlAttribute personalAttribute in personalNode.Attributes)
                                                {
                                                    if (personalAttribute.Value != null)
                                                    {
                                                        personalAttribute.Value = personalAttribute.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        personalAttribute.Value = "";
                                                    }
                                                    // Section1032 is not stored.
                                                    if (personalAttribute.Name.ToUpper() != "SECTION1032")
                                                    {
                                                        addPINFOTable(personalAttribute.Name, personalAttribute.Value);
                                                    }
                                                }
                                                break;
                                        }
                                    }
                                    break;
                                // tradeCounter1 is declared before the section walk, so trades are
                                // numbered across the whole document. Example: a second TRADE
                                // anywhere later in the file becomes row 2, whatever sections lie
                                // between.
                                case "TRADE":
                                    // The whole TRADE element is mapped into objSEMPI and saved at
                                    // once as row tradeCounter1. objSEMPI is not part of the final
                                    // save block, so trade data reaches the database only here.
                                    NewAddToTable("SelfEmployedIncome", childNode, 0);
                                    // A new data-layer object is created for each trade and kept
                                    // in a form field, which is declared at the foot of this
                                    // class.
                                    objSelfEmployedIncomeDBL = new PTaxSelfEmployedIncomeDBL();
                                    objSEMPI.ClientID = BriteRel.ClientID;
                                    objSEMPI.PTaxYearID = BriteRel.PTaxYearID;
                                    // The trade row is written before its qualifying certificates
                                    // are read. Those certificates are then tied to it through the
                                    // same tradeCounter1 value.
                                    objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSEMPI, BriteRel.ConnectionString, tradeCounter1, BriteRel.TaxYear);

                                    //Adding addtional details if trade is 'Food/Marine/Agriculture'
                                    int orderNoQualiCert = 0;
                                    // Only certificates inside TRADECAPITAL are looked for. A
                                    // FOODMARINEAGRICULTUREQUALYCERT placed directly under TRADE
                                    // is not read.
                                    foreach (XmlNode tradesNode in childNode.ChildNodes)
                                    {
                                        if (tradesNode.LocalName.ToUpper() == "TRADECAPITAL")
                                        {
                                            foreach (XmlNode certNode in tradesNode.ChildNodes)
                                            {
                                                if (certNode.LocalName.ToUpper() == "FOODMARINEAGRICULTUREQUALYCERT")
                                                {
                                                    foreach (XmlAttribute attribFoodAgriMarine in certNode.Attributes)
                                                    {
                                                        // Attribute names are upper-cased before they reach
                                                        // the helper, unlike most PERSONAL handlers, which
                                                        // pass names in their file case.
                                                        AddFoodMarineAgricultureQualyCert(attribFoodAgriMarine.Name.ToUpper(), attribFoodAgriMarine.Value);
                                                    }

                                                    // orderNoQualiCert is declared per TRADE element and
                                                    // raised before the save, so each trade's
                                                    // certificates run 1, 2, 3 on their own. Example:
                                                    // two certificates in trade 1 and one in trade 2
                                                    // give trade and order pairs (1,1), (1,2) and (2,1).
                                                    orderNoQualiCert = orderNoQualiCert + 1;
                                                    objqualifyingCert.ClientID = BriteRel.ClientID;
                                                    objqualifyingCert.PTaxYearID = BriteRel.PTaxYearID;
                                                    // tradeno is set on the object, and tradeCounter1 is
                                                    // also passed as the last save argument, so both
                                                    // carry the trade number.
                                                    objqualifyingCert.tradeno = tradeCounter1;
                                                    objqualifyingCertDBL.SavePTaxqualifyingCert(objqualifyingCert, orderNoQualiCert, BriteRel.ConnectionString, BriteRel.TaxYear, tradeCounter1);
                                                    // objqualifyingCert is reused across certificates
                                                    // and trades, so this reset is what clears one
                                                    // certificate's values before the next.
                                                    objqualifyingCert.initialValue();
                                                }
                                            }
                                        }
                                    }



                                    // Raising the counter only after the certificate loop means
                                    // the certificates above were saved with this trade's number.
                                    tradeCounter1 = tradeCounter1 + 1;
                                    // A fresh, stamped objSEMPI is created so that the next trade
                                    // starts with no values from this one.
                                    objSEMPI = new clsPTaxSelfEmployedIncome();
                                    objSEMPI.InitDatabaseField();
                                    objSEMPI.ClientID = clientId;
                                    objSEMPI.PTaxYearID = taxYearID;
                                    break;
                                // Inside this case the element name is always RENTAL, so this
                                // condition holds and the element's own attributes are read for
                                // every RENTAL section.
                                case "RENTAL":
                                    if (childNode.LocalName.ToUpper() == "RENTAL")
                                    {
                                        // The RENTAL element's own attributes go to AddIRITable
                                        // unchanged, before any child is read.
                                        foreach (XmlAttribute attribute2 in childNode.Attributes)
                                        {
                                            AddIRITable(attribute2.Name, attribute2.Value);
                                        }
                                    }

                                    // Each RENTAL child goes through exactly one of the three
                                    // branches below, and is then scanned again for self and
                                    // spouse relief children.
                                    foreach (XmlNode rentalNode in childNode.ChildNodes)
                                    {
                                        // Residential attributes are stored under "RESIDENTIAL_"
                                        // plus the upper-cased name, for example "amount" becomes
                                        // "RESIDENTIAL_AMOUNT". This keeps them apart from the
                                        // unprefixed attributes that RENTAL and its other children
                                        // pass to AddIRITable.
                                        if (rentalNode.LocalName.ToUpper() == "RESIDENTIAL")
                                        {
                                            foreach (XmlAttribute attribute2 in rentalNode.Attributes)
                                            {
                                                AddIRITable("RESIDENTIAL_" + attribute2.Name.ToUpper(), attribute2.Value);
                                            }

                                            // rrpCounter is declared per RESIDENTIAL element, so
                                            // tenancy rows restart at 1 for each one and run on
                                            // across all of its RENTALRELIEFSECTIONS97 children.
                                            int rrpCounter = 1;
                                            foreach (XmlNode rentalReliefNode in rentalNode.ChildNodes)
                                            {
                                                if (rentalReliefNode.LocalName.ToUpper() == "RENTALRELIEFSECTIONS97")
                                                {
                                                    foreach (XmlAttribute attributeRentalReliefSection in rentalReliefNode.Attributes)
                                                    {
                                                        // Attributes of RENTALRELIEFSECTIONS97 go to
                                                        // AddIRITable under their upper-cased names, with no
                                                        // residential prefix.
                                                        AddIRITable(attributeRentalReliefSection.Name.ToUpper(), attributeRentalReliefSection.Value);
                                                    }

                                                    foreach (XmlNode rentalReliefSectionNode in rentalReliefNode.ChildNodes)
                                                    {
                                                        if (rentalReliefSectionNode.LocalName.ToUpper() == "RESIDENTTENANCYDETAILS")
                                                        {
                                                            // A fresh relief-section object for each
                                                            // RESIDENTTENANCYDETAILS keeps one tenancy's values
                                                            // out of the next.
                                                            objPTaxRentalReliefSectionS97 = new clsPTaxRentalReliefSectionS97();
                                                            objPTaxRentalReliefSectionS97.InitDatabaseField();
                                                            foreach (XmlAttribute attributeRentalReliefSection in rentalReliefSectionNode.Attributes)
                                                            {
                                                                AddRentalReliefSectionS97Table(attributeRentalReliefSection.Name, attributeRentalReliefSection.Value);
                                                            }
                                                            objPTaxRentalReliefSectionS97.ClientID = BriteRel.ClientID;
                                                            objPTaxRentalReliefSectionS97.PTaxYearID = BriteRel.PTaxYearID;
                                                            // Each tenancy row is saved at once with rrpCounter
                                                            // as its order number. The counter is raised after
                                                            // the save, so rows run 1, 2, 3.
                                                            objPTaxRentalReliefSectionS97DBL.SavePTaxRentalReliefSectionS97DBL(objPTaxRentalReliefSectionS97, rrpCounter, BriteRel.ConnectionString, BriteRel.TaxYear);

                                                            rrpCounter = rrpCounter + 1;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (rentalNode.LocalName.ToUpper() == "RENTINCOMERRPRINFO")
                                        {
                                            // Only RENTINCOMERRPR children of RENTINCOMERRPRINFO
                                            // are read, and inside them only
                                            // RENTINCOMERRPRINFOLIST items are saved. Other
                                            // children are passed over.
                                            foreach (XmlNode childnode in rentalNode.ChildNodes)
                                            {
                                                if (childnode.LocalName.ToUpper() == "RENTINCOMERRPR")
                                                {
                                                    // rrprcounter restarts at 0 for each RENTINCOMERRPR
                                                    // and is incremented before each save. List items
                                                    // are therefore numbered 1, 2, 3 ... within each
                                                    // RENTINCOMERRPR.
                                                    int rrprcounter = 0;

                                                    foreach (XmlNode rrprlist in childnode.ChildNodes)
                                                    {
                                                        if (rrprlist.LocalName.ToUpper() == "RENTINCOMERRPRINFOLIST")
                                                        {
                                                            foreach (XmlAttribute attributeRentalReliefSection in rrprlist.Attributes)
                                                            {
                                                                // Names are upper-cased before the helper sees them,
                                                                // and values are passed untrimmed.
                                                                AddPTaxRRPRInfoList(attributeRentalReliefSection.Name.ToUpper(), attributeRentalReliefSection.Value);
                                                            }

                                                            rrprcounter = rrprcounter + 1;
                                                            objclsPTaxRRPRInfoList.ClientID = BriteRel.ClientID;
                                                            objclsPTaxRRPRInfoList.PTaxYearID = BriteRel.PTaxYearID;

                                                            // Two RENTINCOMERRPR elements each start their list
                                                            // at 1, so both lists save rows numbered from 1
                                                            // under the same ids and tax year.
                                                            objPTaxRRPRInfoList.SavePTaxRRPRInfoList(objclsPTaxRRPRInfoList, rrprcounter, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                            // objclsPTaxRRPRInfoList is reused across items, so
                                                            // this reset is what stops one item's values
                                                            // appearing in the next.
                                                            objclsPTaxRRPRInfoList.InitDatabaseField();

                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // For any other RENTAL child the attributes are
                                            // trimmed and then routed by name between the exempt
                                            // income and rental income helpers.
                                            foreach (XmlAttribute attributeRental in rentalNode.Attributes)
                                            {
                                                if (attributeRental.Value != null)
                                                {
                                                    attributeRental.Value = attributeRental.Value.Trim();
                                                }
                                                else
                                                {
                                                    attributeRental.Value = "";
                                                }


                                                // Rent-a-room attributes are split by name. Names
                                                // starting with RENTAROOMINCOME go only to
                                                // AddEITable. Other RENTAROOM names go to both
                                                // AddEITable and AddIRITable. Everything else goes
                                                // only to AddIRITable. The tests are on the
                                                // upper-cased name, so attribute case does not
                                                // matter.
                                                if (attributeRental.Name.ToUpper().StartsWith("RENTAROOM"))
                                                {
                                                    if (attributeRental.Name.ToUpper().StartsWith("RENTAROOMINCOME"))
                                                    {
                                                        // Names beginning with RENTAROOMINCOME reach only
                                                        // AddEITable. Example: rentaRoomIncomeSelf goes to
                                                        // AddEITable alone, while rentaRoomClaimed, which
                                                        // starts with RENTAROOM but not RENTAROOMINCOME,
                                                        // goes to both helpers.
                                                        AddEITable(attributeRental.Name, attributeRental.Value);
                                                    }
                                                    else
                                                    {
                                                        AddEITable(attributeRental.Name, attributeRental.Value);
                                                        AddIRITable(attributeRental.Name, attributeRental.Value);
                                                    }
                                                }
                                                else
                                                {
                                                    AddIRITable(attributeRental.Name, attributeRental.Value);
                                                }

                                            }
                                        }


                                        // This runs for every rental child, whichever branch above
                                        // handled it. Self and spouse relief and allowance
                                        // elements both go through NewAddToTable("RENTAL").
                                        foreach (XmlNode relistsection in rentalNode.ChildNodes)
                                        {
                                            // Self and spouse relief elements are looked for among
                                            // the children of the current RENTAL child, not among
                                            // RENTAL's direct children.
                                            if (relistsection.LocalName.ToUpper() == "SPECRELIEFCAPALLOWSELF")
                                            {
                                                // The self and spouse calls are identical here. This
                                                // code passes no marker to tell them apart, so any
                                                // difference comes from the element itself.
                                                NewAddToTable("RENTAL", relistsection, 0);
                                            }
                                            if (relistsection.LocalName.ToUpper() == "SPECRELIEFCAPALLOWSPOUSE")
                                            {
                                                NewAddToTable("RENTAL", relistsection, 0);
                                            }
                                        }


                                    }

                                    break;
                                // INVEST children are dispatched by upper-cased name. Four are
                                // renamed or routed here, and any other goes whole to
                                // NewAddToTable.
                                case "INVEST":
                                    foreach (XmlNode iinvestNode in childNode.ChildNodes)
                                    {
                                        String iinvestNodeName = iinvestNode.LocalName.ToUpper();
                                        switch (iinvestNodeName)
                                        {
                                            case "RETENTIONTAX":
                                                //IrishOtherIncomeTable
                                                foreach (XmlAttribute retTaxAttribute in iinvestNode.Attributes)
                                                {
                                                    if (retTaxAttribute.Value != null)
                                                    {
                                                        retTaxAttribute.Value = retTaxAttribute.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        retTaxAttribute.Value = "";
                                                    }
                                                    // Year-dependent naming uses
                                                    // BriteRel.TaxYear, the calendar year of
                                                    // PeriodEnd. From 2009 on, AmountSelf and
                                                    // AmountSpouse get the suffix "RT", for example
                                                    // "amountSelf" becomes "amountSelfRT". This keeps
                                                    // them apart from same-named attributes of other
                                                    // INVEST and OTHERIRISH children, which AddIOITable
                                                    // also receives.
                                                    if (BriteRel.TaxYear >= 2009)
                                                    {
                                                        if (retTaxAttribute.Name.ToUpper() == "AMOUNTSELF"
                                                                  ||
                                                                  retTaxAttribute.Name.ToUpper() == "AMOUNTSPOUSE")
                                                        {
                                                            AddIOITable(retTaxAttribute.Name + "RT", retTaxAttribute.Value);
                                                        }
                                                        else
                                                        {
                                                            AddIOITable(retTaxAttribute.Name, retTaxAttribute.Value);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // Before 2009 the retention-tax attributes are not
                                                        // renamed. Instead they go through the generic
                                                        // mapping for IrishOtherIncome.
                                                        NewAddToTable("IrishOtherIncome", iinvestNode.Attributes);
                                                    }
                                                }
                                                break;

                                            case "SAVINGACCOUNTS":
                                                foreach (XmlAttribute retTaxAttribute in iinvestNode.Attributes)
                                                {
                                                    if (retTaxAttribute.Value != null)
                                                    {
                                                        retTaxAttribute.Value = retTaxAttribute.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        retTaxAttribute.Value = "";
                                                    }
                                                    // The year test reads BriteRel.TaxYear, which was
                                                    // set from PeriodEnd before the walk, so a period
                                                    // ending in 2009 or later takes the suffix form.
                                                    if (BriteRel.TaxYear >= 2009)
                                                    {
                                                        // From 2009 every savings-account attribute gets the
                                                        // suffix "SA". Before 2009 only AmountSelf and
                                                        // AmountSpouse are renamed, with the prefix "sav".
                                                        // Example: "amountSelf" becomes "amountSelfSA" for
                                                        // 2010 and "savamountSelf" for 2008.
                                                        AddIOITable(retTaxAttribute.Name + "SA", retTaxAttribute.Value);
                                                    }
                                                    else
                                                    {
                                                        // Before 2009, names other than AmountSelf and
                                                        // AmountSpouse pass unchanged. Example: for 2008 an
                                                        // attribute named taxSelf stays taxSelf.
                                                        if (retTaxAttribute.Name.ToUpper() == "AMOUNTSELF"
                                                                  ||
                                                                  retTaxAttribute.Name.ToUpper() == "AMOUNTSPOUSE")
                                                        {
                                                            AddIOITable("sav" + retTaxAttribute.Name, retTaxAttribute.Value);
                                                        }
                                                        else
                                                        {
                                                            AddIOITable(retTaxAttribute.Name, retTaxAttribute.Value);
                                                        }
                                                    }
                                                }
                                                break;
                                            case "SSIACLAWBACK":
                                                // SSIA clawback data goes to the charges-deductions
                                                // mapping, not the investment-income one.
                                                NewAddToTable("CharegsDeductions", iinvestNode, 0);
                                                break;
                                            // Example: for 2012, amountSelf becomes amountSelfGD
                                            // and grossREITSelf stays grossREITSelf. For 2008,
                                            // amountSelf becomes grdisamountSelf and grossREITSelf
                                            // passes unchanged.
                                            case "GROSSDISTRIBUTIONS":
                                                foreach (XmlAttribute retTaxAttribute in iinvestNode.Attributes)
                                                {
                                                    if (retTaxAttribute.Value != null)
                                                    {
                                                        retTaxAttribute.Value = retTaxAttribute.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        retTaxAttribute.Value = "";
                                                    }
                                                    if (BriteRel.TaxYear >= 2009)
                                                    {
                                                        // From 2009, GrossREITSelf and GrossREITSpouse keep
                                                        // their names and every other attribute gets the
                                                        // suffix "GD". Before 2009 only AmountSelf and
                                                        // AmountSpouse change, with the prefix "grdis".
                                                        if (retTaxAttribute.Name.ToUpper() == "GROSSREITSELF"
                                                                  ||
                                                                  retTaxAttribute.Name.ToUpper() == "GROSSREITSPOUSE")
                                                        {
                                                            AddIOITable(retTaxAttribute.Name, retTaxAttribute.Value);
                                                        }
                                                        else
                                                        {
                                                            AddIOITable(retTaxAttribute.Name + "GD", retTaxAttribute.Value);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (retTaxAttribute.Name.ToUpper() == "AMOUNTSELF"
                                                                  ||
                                                                  retTaxAttribute.Name.ToUpper() == "AMOUNTSPOUSE")
                                                        {
                                                            AddIOITable("grdis" + retTaxAttribute.Name, retTaxAttribute.Value);
                                                        }
                                                        else
                                                        {
                                                            AddIOITable(retTaxAttribute.Name, retTaxAttribute.Value);
                                                        }
                                                    }
                                                }
                                                break;
                                            default:
                                                // Unlisted INVEST children are handed whole to
                                                // NewAddToTable, unlike the OTHERIRISH default,
                                                // which passes attributes only.
                                                NewAddToTable("IrishOtherIncome", iinvestNode, 0);
                                                break;
                                        }
                                    }
                                    break;
                                // These counters live for one PAYE element and are shared by the
                                // PENSIONS-nested handlers and the handlers in the default branch
                                // below. Each is incremented before its save, so rows run from 1.
                                // Example: an election inside PENSIONS followed by one directly
                                // under PAYE become rows 1 and 2.
                                case "PAYE":
                                    int deferPmtCounter = 0;
                                    int electionSectionCounter = 0;
                                    int foreignEarningCounter = 0;
                                    int week53EmploymentCounter = 0;
                                    // employmentCounter is used only by EMPLOYMENTS elements
                                    // directly under PAYE, and it restarts at 0 for each PAYE
                                    // section.
                                    int employmentCounter = 0;
                                    // Each PAYE child is dispatched by upper-cased name.
                                    // DIRECTORSHIP, EMPLOYMENTS and PENSIONS have case labels, and
                                    // all other names fall to the default branch.
                                    foreach (XmlNode payeNode in childNode.ChildNodes)
                                    {
                                        String payeNodeName = payeNode.LocalName.ToUpper();
                                        switch (payeNodeName)
                                        {
                                            case "DIRECTORSHIP":
                                                // A fresh object per directorship keeps one
                                                // directorship's fields out of the next.
                                                objDIR = null;
                                                objDIR = new clsPTaxDirectorships();
                                                objDIR.InitDatabaseField();
                                                // The ids are set before the attributes are mapped
                                                // here, the reverse of most handlers in this method.
                                                objDIR.ClientID = BriteRel.ClientID;
                                                objDIR.PTaxYearID = BriteRel.PTaxYearID;
                                                foreach (XmlAttribute xmldirectorships in payeNode.Attributes)
                                                {
                                                    if (xmldirectorships.Value != null)
                                                    {
                                                        xmldirectorships.Value = xmldirectorships.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        xmldirectorships.Value = "";
                                                    }
                                                    AddDirTable(xmldirectorships.Name, xmldirectorships.Value);
                                                }
                                                // This save takes no order number, unlike the other
                                                // row saves in this method.
                                                objDirectorshipDBL.NewSaveDirectorshipsRecords(objDIR, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                break;
                                            case "EMPLOYMENTS":
                                                objPTaxEmployment = new clsPTaxEmployment();
                                                objPTaxEmployment.InitDatabaseField();
                                                // employmentCounter is incremented before the save,
                                                // so employments are rows 1, 2, 3 ... in document
                                                // order. A fresh object per element keeps one
                                                // employment's fields out of the next.
                                                employmentCounter = employmentCounter + 1;
                                                foreach (XmlAttribute attribute in payeNode.Attributes)
                                                {
                                                    if (attribute.Value != null)
                                                    {
                                                        attribute.Value = attribute.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        attribute.Value = "";
                                                    }
                                                    // The last argument is 0 for every employment
                                                    // attribute. The row number goes to the save
                                                    // instead.
                                                    AddEmploymentTable(attribute.Name, attribute.Value, 0);
                                                }
                                                objPTaxEmployment.ClientID = BriteRel.ClientID;
                                                objPTaxEmployment.PTaxYearID = BriteRel.PTaxYearID;
                                                objPTaxEmploymentDBL.SavePTaxEmployment(objPTaxEmployment, employmentCounter, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                break;
                                            // Each of the following loops searches the PENSIONS
                                            // children for one element name and stops at the first
                                            // match. Only the first EXPENSES, BENEFITINKIND,
                                            // SOCIALWELFAREPEN and so on is read, and any repeat
                                            // of the same name is passed over. The DIRECTORSHIP
                                            // search further down has no break, so every
                                            // directorship inside PENSIONS is saved.
                                            case "PENSIONS":
                                                foreach (XmlNode pensionNode in payeNode.ChildNodes)
                                                {
                                                    if (pensionNode.LocalName.ToUpper() == "EXPENSES")
                                                    {
                                                        foreach (XmlAttribute pensionAttribute in pensionNode.Attributes)
                                                        {
                                                            if (pensionAttribute.Value != null)
                                                            {
                                                                pensionAttribute.Value = pensionAttribute.Value.Trim();
                                                            }
                                                            else
                                                            {
                                                                pensionAttribute.Value = "";
                                                            }
                                                            // EXPENSES attributes go to AddPBPTable under their
                                                            // file names, so they share one set of keys with the
                                                            // other unprefixed pension blocks below.
                                                            AddPBPTable(pensionAttribute.Name, pensionAttribute.Value);
                                                        }

                                                        // flatRateCounter starts again at 0 for the EXPENSES
                                                        // element and is incremented before each save, so
                                                        // flat-rate rows are 1, 2, 3 ...
                                                        // objclsPTaxFlatRateExpense is reused and is reset
                                                        // before each FLATRATETYPE is filled.
                                                        int flatRateCounter = 0;
                                                        foreach (XmlNode flatRateNode in pensionNode.ChildNodes)
                                                        {
                                                            if (flatRateNode.LocalName.ToUpper() == "FLATRATETYPE")
                                                            {
                                                                objclsPTaxFlatRateExpense.InitDatabaseField();
                                                                foreach (XmlAttribute flatRateAttribute in flatRateNode.Attributes)
                                                                {
                                                                    if (flatRateAttribute.Value != null)
                                                                    {
                                                                        flatRateAttribute.Value = flatRateAttribute.Value.Trim();
                                                                    }
                                                                    else
                                                                    {
                                                                        flatRateAttribute.Value = "";
                                                                    }
                                                                    AddFlatRate(flatRateAttribute.Name, flatRateAttribute.Value);
                                                                }


                                                                objclsPTaxFlatRateExpense.ClientID = BriteRel.ClientID;
                                                                objclsPTaxFlatRateExpense.PTaxYearID = BriteRel.PTaxYearID;

                                                                flatRateCounter = flatRateCounter + 1;
                                                                // flatRateCounter is declared per EXPENSES element,
                                                                // so a second PENSIONS element in the same PAYE
                                                                // section restarts flat-rate rows at 1.
                                                                objPTaxFlatRateExpenseDBL.SavePTaxFlatRateExpense(objclsPTaxFlatRateExpense, flatRateCounter, BriteRel.ConnectionString, BriteRel.TaxYear);


                                                            }
                                                        }
                                                        break;
                                                    }
                                                }

                                                //Adding FOREIGN EARNINGS DEDUCTION CLAIMED AMOUNT
                                                foreach (XmlNode pensionNode in payeNode.ChildNodes)
                                                {
                                                    // The claimed foreign earnings amount is one set of
                                                    // attributes passed to AddPBPTable. It is separate
                                                    // from the deduction rows handled further down.
                                                    if (pensionNode.LocalName.ToUpper() == "FOREIGNEARNINGSDEDUCTIONCLAIMEDAMOUNT")
                                                    {
                                                        foreach (XmlAttribute pensionAttribute in pensionNode.Attributes)
                                                        {
                                                            if (pensionAttribute.Value != null)
                                                            {
                                                                pensionAttribute.Value = pensionAttribute.Value.Trim();
                                                            }
                                                            else
                                                            {
                                                                pensionAttribute.Value = "";
                                                            }
                                                            AddPBPTable(pensionAttribute.Name, pensionAttribute.Value);
                                                        }
                                                        break;
                                                    }
                                                }

                                                //Adding Benefit in kind

                                                foreach (XmlNode pensionNode in payeNode.ChildNodes)
                                                {
                                                    // Benefit-in-kind attributes go to AddPBPTable
                                                    // without a prefix.
                                                    if (pensionNode.LocalName.ToUpper() == "BENEFITINKIND")
                                                    {
                                                        foreach (XmlAttribute pensionAttribute in pensionNode.Attributes)
                                                        {
                                                            if (pensionAttribute.Value != null)
                                                            {
                                                                pensionAttribute.Value = pensionAttribute.Value.Trim();
                                                            }
                                                            else
                                                            {
                                                                pensionAttribute.Value = "";
                                                            }
                                                            AddPBPTable(pensionAttribute.Name, pensionAttribute.Value);
                                                        }
                                                        break;
                                                    }
                                                }

                                                //Adding social welfare

                                                foreach (XmlNode pensionNode in payeNode.ChildNodes)
                                                {
                                                    if (pensionNode.LocalName.ToUpper() == "SOCIALWELFAREPEN")
                                                    {
                                                        foreach (XmlAttribute pensionAttribute in pensionNode.Attributes)
                                                        {
                                                            if (pensionAttribute.Value != null)
                                                            {
                                                                pensionAttribute.Value = pensionAttribute.Value.Trim();
                                                            }
                                                            else
                                                            {
                                                                pensionAttribute.Value = "";
                                                            }
                                                            // SOCIALWELFAREPEN, EMPLOYMENTPEN and PAYETAXPEN
                                                            // attributes are prefixed with their element name,
                                                            // for example "amountSelf" becomes
                                                            // "SOCIALWELFAREPENamountSelf". This keeps
                                                            // same-named attributes of the three elements apart
                                                            // in objPBP. The other pension blocks pass names
                                                            // unprefixed into the same object.
                                                            AddPBPTable("SOCIALWELFAREPEN" + pensionAttribute.Name, pensionAttribute.Value);
                                                        }
                                                        break;
                                                    }
                                                }


                                                //Adding employment
                                                foreach (XmlNode pensionNode in payeNode.ChildNodes)
                                                {
                                                    // Example: amountSelf here is passed as
                                                    // EMPLOYMENTPENamountSelf, so it does not share a
                                                    // key with the SOCIALWELFAREPEN attribute of the
                                                    // same name.
                                                    if (pensionNode.LocalName.ToUpper() == "EMPLOYMENTPEN")
                                                    {
                                                        foreach (XmlAttribute pensionAttribute in pensionNode.Attributes)
                                                        {
                                                            if (pensionAttribute.Value != null)
                                                            {
                                                                pensionAttribute.Value = pensionAttribute.Value.Trim();
                                                            }
                                                            else
                                                            {
                                                                pensionAttribute.Value = "";
                                                            }
                                                            AddPBPTable("EMPLOYMENTPEN" + pensionAttribute.Name, pensionAttribute.Value);
                                                        }
                                                        break;
                                                    }
                                                }

                                                //Lumpsum from relevant pension scheme
                                                foreach (XmlNode pensionNode in payeNode.ChildNodes)
                                                {
                                                    // Lump-sum attributes keep their file names when
                                                    // passed to AddPBPTable.
                                                    if (pensionNode.LocalName.ToUpper() == "LUMPSUMRELEVANTPENSION")
                                                    {
                                                        foreach (XmlAttribute pensionAttribute in pensionNode.Attributes)
                                                        {
                                                            if (pensionAttribute.Value != null)
                                                            {
                                                                pensionAttribute.Value = pensionAttribute.Value.Trim();
                                                            }
                                                            else
                                                            {
                                                                pensionAttribute.Value = "";
                                                            }
                                                            AddPBPTable(pensionAttribute.Name, pensionAttribute.Value);
                                                        }
                                                        break;
                                                    }
                                                }
                                                //Adding PAYE Tax
                                                foreach (XmlNode pensionNode in payeNode.ChildNodes)
                                                {
                                                    // The PAYETAXPEN prefix works like the two above.
                                                    // Each prefix is upper-case, while the attribute
                                                    // part keeps its file case.
                                                    if (pensionNode.LocalName.ToUpper() == "PAYETAXPEN")
                                                    {
                                                        foreach (XmlAttribute pensionAttribute in pensionNode.Attributes)
                                                        {
                                                            if (pensionAttribute.Value != null)
                                                            {
                                                                pensionAttribute.Value = pensionAttribute.Value.Trim();
                                                            }
                                                            else
                                                            {
                                                                pensionAttribute.Value = "";
                                                            }
                                                            AddPBPTable("PAYETAXPEN" + pensionAttribute.Name, pensionAttribute.Value);
                                                        }
                                                        break;
                                                    }
                                                }

                                                // CONVERTIBLE SECURITIES
                                                foreach (XmlNode pensionNode in payeNode.ChildNodes)
                                                {
                                                    // Convertible securities attributes go to
                                                    // AddPBPTable unprefixed, and only the first such
                                                    // element inside PENSIONS is read.
                                                    if (pensionNode.LocalName.ToUpper() == "CONVERTIBLESECURITIES")
                                                    {
                                                        foreach (XmlAttribute pensionAttribute in pensionNode.Attributes)
                                                        {
                                                            if (pensionAttribute.Value != null)
                                                            {
                                                                pensionAttribute.Value = pensionAttribute.Value.Trim();
                                                            }
                                                            else
                                                            {
                                                                pensionAttribute.Value = "";
                                                            }
                                                            AddPBPTable(pensionAttribute.Name, pensionAttribute.Value);
                                                        }
                                                        break;
                                                    }
                                                }

                                                // Share options
                                                foreach (XmlNode pensionNode in payeNode.ChildNodes)
                                                {
                                                    // Share option attributes go to AddPBPTable
                                                    // unprefixed, and only the first SHAREOPTIONS
                                                    // element inside PENSIONS is read.
                                                    if (pensionNode.LocalName.ToUpper() == "SHAREOPTIONS")
                                                    {
                                                        foreach (XmlAttribute pensionAttribute in pensionNode.Attributes)
                                                        {
                                                            if (pensionAttribute.Value != null)
                                                            {
                                                                pensionAttribute.Value = pensionAttribute.Value.Trim();
                                                            }
                                                            else
                                                            {
                                                                pensionAttribute.Value = "";
                                                            }
                                                            AddPBPTable(pensionAttribute.Name, pensionAttribute.Value);
                                                        }
                                                        break;
                                                    }
                                                }


                                                // Only the first ELECTIONUNDERSECTION128A inside
                                                // PENSIONS is saved. It takes the next number from
                                                // electionSectionCounter, which the PAYE-level
                                                // handler also uses.
                                                foreach (XmlNode pensionNode in payeNode.ChildNodes)
                                                {
                                                    if (pensionNode.LocalName.ToUpper() == "ELECTIONUNDERSECTION128A")
                                                    {
                                                        objELCS = new clsPTaxElectionSection();
                                                        objELCS.InitDatabaseField();
                                                        electionSectionCounter = electionSectionCounter + 1;
                                                        foreach (XmlAttribute pensionAttribute in pensionNode.Attributes)
                                                        {
                                                            if (pensionAttribute.Value != null)
                                                            {
                                                                pensionAttribute.Value = pensionAttribute.Value.Trim();
                                                            }
                                                            else
                                                            {
                                                                pensionAttribute.Value = "";
                                                            }
                                                            AddELCSTable(pensionAttribute.Name, pensionAttribute.Value, 0);
                                                        }
                                                        objELCS.ClientID = BriteRel.ClientID;
                                                        objELCS.PTaxYearID = BriteRel.PTaxYearID;
                                                        // This save takes the counter first and the object
                                                        // second, unlike most of the row saves here.
                                                        objElectionSectionDBL.SaveElectionSectionRecords(electionSectionCounter, objELCS, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        break;
                                                    }
                                                }


                                                foreach (XmlNode pensionNode in payeNode.ChildNodes)
                                                {
                                                    if (pensionNode.LocalName.ToUpper() == "FOREIGNEARNINGSDEDUCTIONDETAILS")
                                                    {
                                                        // Each FOREIGNEARNINGSDEDUCTION child becomes a row.
                                                        // The object is reset before and after each one, so
                                                        // values never pass from one row to the next.
                                                        // OrderNo is set to the same number that is passed
                                                        // to the save.
                                                        objForeignCountry = new clsPTaxForeignEarningDeduction();
                                                        objForeignCountry.InitDatabaseField();
                                                        foreach (XmlNode childnode in pensionNode.ChildNodes)
                                                        {
                                                            if (childnode.LocalName.ToUpper() == "FOREIGNEARNINGSDEDUCTION")
                                                            {
                                                                objForeignCountry.InitDatabaseField();
                                                                foreignEarningCounter = foreignEarningCounter + 1;
                                                                foreach (XmlAttribute foreignAttributes in childnode.Attributes)
                                                                {
                                                                    if (foreignAttributes.Value != null)
                                                                    {
                                                                        foreignAttributes.Value = foreignAttributes.Value.Trim();
                                                                    }
                                                                    else
                                                                    {
                                                                        foreignAttributes.Value = "";
                                                                    }
                                                                    AddForeignEarningDeductionTable(foreignAttributes.Name, foreignAttributes.Value, 0);
                                                                }
                                                                objForeignCountry.ClientID = BriteRel.ClientID;
                                                                objForeignCountry.PTaxYearID = BriteRel.PTaxYearID;
                                                                // The PAYE-level path further down passes the
                                                                // counter to the save but does not assign OrderNo.
                                                                objForeignCountry.OrderNo = foreignEarningCounter;
                                                                objForeignEarningDBL.SaveForeignEarningDeduction(objForeignCountry, foreignEarningCounter, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                                objForeignCountry.InitDatabaseField();
                                                            }
                                                        }
                                                        break;
                                                    }
                                                }


                                                // Directorships inside PENSIONS are handled the same
                                                // way as DIRECTORSHIP elements directly under PAYE.
                                                // Each one gets a fresh object stamped with the
                                                // current ids. No order number is passed to this
                                                // save.
                                                foreach (XmlNode pensionNode in payeNode.ChildNodes)
                                                {
                                                    // There is no break after a match, so the search
                                                    // goes on through every PENSIONS child and saves
                                                    // each directorship it finds.
                                                    if (pensionNode.LocalName.ToUpper() == "DIRECTORSHIP")
                                                    {
                                                        objDIR = null;
                                                        objDIR = new clsPTaxDirectorships();
                                                        objDIR.InitDatabaseField();
                                                        objDIR.ClientID = BriteRel.ClientID;
                                                        objDIR.PTaxYearID = BriteRel.PTaxYearID;
                                                        foreach (XmlAttribute xmldirectorships in pensionNode.Attributes)
                                                        {
                                                            if (xmldirectorships.Value != null)
                                                            {
                                                                xmldirectorships.Value = xmldirectorships.Value.Trim();
                                                            }
                                                            else
                                                            {
                                                                xmldirectorships.Value = "";
                                                            }
                                                            AddDirTable(xmldirectorships.Name, xmldirectorships.Value);
                                                        }
                                                        objDirectorshipDBL.NewSaveDirectorshipsRecords(objDIR, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                    }
                                                }
                                                break;
                                            default:
                                                // PAYE children not matched by name above come here.
                                                // DEFERREDPAYMENT, FOREIGNEARNINGSDEDUCTIONDETAILS,
                                                // WEEK53EMPLOYMENTDETAILS and
                                                // ELECTIONUNDERSECTION128A are saved as numbered
                                                // rows. Anything else has only its attributes handed
                                                // to NewAddToTable("PayeBikPension"), and its child
                                                // elements are not read.
                                                if (payeNode.LocalName.ToUpper() == "DEFERREDPAYMENT")
                                                {
                                                    // A fresh object for each DEFERREDPAYMENT element
                                                    // keeps one payment's fields out of the next.
                                                    objDP = new clsPTaxDeferredPayment();
                                                    objDP.InitDatabaseField();
                                                    // deferPmtCounter is raised before the save, so
                                                    // deferred payments are rows 1, 2, 3 within one PAYE
                                                    // section.
                                                    deferPmtCounter = deferPmtCounter + 1;
                                                    foreach (XmlAttribute defAttribute in payeNode.Attributes)
                                                    {
                                                        if (defAttribute.Value != null)
                                                        {
                                                            defAttribute.Value = defAttribute.Value.Trim();
                                                        }
                                                        else
                                                        {
                                                            defAttribute.Value = "";
                                                        }
                                                        AddDEFPTable(defAttribute.Name, defAttribute.Value, 0);
                                                    }

                                                    // A new data-layer object is created for each
                                                    // deferred payment and goes out of scope after the
                                                    // save.
                                                    PTaxDeferredPaymentDBL objPTaxDeferredPaymentDBL = new PTaxDeferredPaymentDBL();
                                                    objDP.ClientID = BriteRel.ClientID;
                                                    objDP.PTaxYearID = BriteRel.PTaxYearID;
                                                    objPTaxDeferredPaymentDBL.SaveDeferredPaymentRecords(deferPmtCounter, objDP, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                }
                                                else if (payeNode.LocalName.ToUpper() == "FOREIGNEARNINGSDEDUCTIONDETAILS")
                                                {
                                                    // The object is created once for the whole details
                                                    // element. InitDatabaseField runs before each
                                                    // FOREIGNEARNINGSDEDUCTION is filled, which is what
                                                    // keeps the rows separate.
                                                    objForeignCountry = new clsPTaxForeignEarningDeduction();
                                                    foreach (XmlNode childnode in payeNode.ChildNodes)
                                                    {
                                                        // Only FOREIGNEARNINGSDEDUCTION children are
                                                        // counted. Other children of the details element are
                                                        // passed over without using a number.
                                                        if (childnode.LocalName.ToUpper() == "FOREIGNEARNINGSDEDUCTION")
                                                        {
                                                            objForeignCountry.InitDatabaseField();
                                                            // foreignEarningCounter continues from any rows
                                                            // already saved from inside PENSIONS in this PAYE
                                                            // element.
                                                            foreignEarningCounter = foreignEarningCounter + 1;
                                                            foreach (XmlAttribute foreignAttributes in childnode.Attributes)
                                                            {
                                                                if (foreignAttributes.Value != null)
                                                                {
                                                                    foreignAttributes.Value = foreignAttributes.Value.Trim();
                                                                }
                                                                else
                                                                {
                                                                    foreignAttributes.Value = "";
                                                                }
                                                                AddForeignEarningDeductionTable(foreignAttributes.Name, foreignAttributes.Value, 0);
                                                            }
                                                            objForeignCountry.ClientID = BriteRel.ClientID;
                                                            objForeignCountry.PTaxYearID = BriteRel.PTaxYearID;
                                                            objForeignEarningDBL.SaveForeignEarningDeduction(objForeignCountry, foreignEarningCounter, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        }
                                                    }
                                                }
                                                else if (payeNode.LocalName.ToUpper() == "WEEK53EMPLOYMENTDETAILS")
                                                {
                                                    // The same pattern as foreign earnings: one object,
                                                    // reset before each WEEK53EMPLOYMENT child is
                                                    // filled, with rows numbered from 1.
                                                    objPTaxWeek53Employment = new clsPTaxWeek53Employment();
                                                    foreach (XmlNode childnode in payeNode.ChildNodes)
                                                    {
                                                        // Only WEEK53EMPLOYMENT children are counted and
                                                        // saved, and any other child is passed over.
                                                        if (childnode.LocalName.ToUpper() == "WEEK53EMPLOYMENT")
                                                        {
                                                            objPTaxWeek53Employment.InitDatabaseField();
                                                            // week53EmploymentCounter lives for one PAYE
                                                            // section, so two WEEK53EMPLOYMENTDETAILS elements
                                                            // in it continue one numbering. Example: two rows in
                                                            // the first and one in the second give rows 1, 2 and
                                                            // 3.
                                                            week53EmploymentCounter = week53EmploymentCounter + 1;
                                                            foreach (XmlAttribute foreignAttributes in childnode.Attributes)
                                                            {
                                                                if (foreignAttributes.Value != null)
                                                                {
                                                                    foreignAttributes.Value = foreignAttributes.Value.Trim();
                                                                }
                                                                else
                                                                {
                                                                    foreignAttributes.Value = "";
                                                                }
                                                                AddWeek53EmploymentTable(foreignAttributes.Name, foreignAttributes.Value, 0);
                                                            }
                                                            objPTaxWeek53Employment.ClientID = BriteRel.ClientID;
                                                            objPTaxWeek53Employment.PTaxYearID = BriteRel.PTaxYearID;
                                                            objPTaxWeek53EmploymentDBl.SavePTaxWeek53Employment(objPTaxWeek53Employment, week53EmploymentCounter, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        }
                                                    }

                                                }


                                                else if (payeNode.LocalName.ToUpper() == "ELECTIONUNDERSECTION128A")
                                                {
                                                    objELCS = new clsPTaxElectionSection();
                                                    objELCS.InitDatabaseField();
                                                    // This shares electionSectionCounter with the
                                                    // PENSIONS-nested election, so the two kinds never
                                                    // reuse a row number within one PAYE element.
                                                    electionSectionCounter = electionSectionCounter + 1;
                                                    foreach (XmlAttribute defAttribute in payeNode.Attributes)
                                                    {
                                                        if (defAttribute.Value != null)
                                                        {
                                                            defAttribute.Value = defAttribute.Value.Trim();
                                                        }
                                                        else
                                                        {
                                                            defAttribute.Value = "";
                                                        }
                                                        AddELCSTable(defAttribute.Name, defAttribute.Value, 0);
                                                    }
                                                    objELCS.ClientID = BriteRel.ClientID;
                                                    objELCS.PTaxYearID = BriteRel.PTaxYearID;
                                                    objElectionSectionDBL.SaveElectionSectionRecords(electionSectionCounter, objELCS, BriteRel.ConnectionString, BriteRel.TaxYear);


                                                }
                                                else
                                                {
                                                    // Only attributes are mapped for an unlisted PAYE
                                                    // child.
                                                    NewAddToTable("PayeBikPension", payeNode.Attributes);
                                                }
                                                break;
                                        }
                                    }
                                    break;
                                case "OTHERIRISH":
                                    // Both counters live for one OTHERIRISH section, start at 0
                                    // and are raised after their saves.
                                    int investUndertakingCounter = 0;
                                    int realEstateCounter = 0;
                                    foreach (XmlNode otherIrishNode in childNode.ChildNodes)
                                    {
                                        String otherIrishNodeName = otherIrishNode.LocalName.ToUpper();
                                        switch (otherIrishNodeName)
                                        {
                                            case "FEES":
                                                foreach (XmlAttribute otherIrishAttribute in otherIrishNode.Attributes)
                                                {
                                                    if (otherIrishAttribute.Value != null)
                                                    {
                                                        otherIrishAttribute.Value = otherIrishAttribute.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        otherIrishAttribute.Value = "";
                                                    }
                                                    // From 2009 fee attributes keep their names. Before
                                                    // 2009 AmountSelf and AmountSpouse get the prefix
                                                    // "fee", for example "feeamountSelf".
                                                    if (BriteRel.TaxYear >= 2009)
                                                    {
                                                        // For 2009 and later no fee attribute is renamed, so
                                                        // a fee AmountSelf reaches AddIOITable under the
                                                        // same key as any other unrenamed AmountSelf passed
                                                        // in the same import.
                                                        AddIOITable(otherIrishAttribute.Name, otherIrishAttribute.Value);
                                                    }
                                                    else if (otherIrishAttribute.Name.ToUpper() == "AMOUNTSELF" || otherIrishAttribute.Name.ToUpper() == "AMOUNTSPOUSE")
                                                    {
                                                        AddIOITable("fee" + otherIrishAttribute.Name, otherIrishAttribute.Value);
                                                    }
                                                    else
                                                    {
                                                        AddIOITable(otherIrishAttribute.Name, otherIrishAttribute.Value);
                                                    }
                                                }
                                                break;
                                            // Example: amountSpouse becomes
                                            // S811BIncomeamountSpouse for any tax year, and other
                                            // attributes keep their names.
                                            case "S811BINCOME":
                                                foreach (XmlAttribute otherIrishAttribute in otherIrishNode.Attributes)
                                                {
                                                    if (otherIrishAttribute.Value != null)
                                                    {
                                                        otherIrishAttribute.Value = otherIrishAttribute.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        otherIrishAttribute.Value = "";
                                                    }
                                                    // S811BINCOME renames AmountSelf and AmountSpouse
                                                    // with the prefix "S811BIncome" in every year. There
                                                    // is no year test here.
                                                    if (otherIrishAttribute.Name.ToUpper() == "AMOUNTSELF" || otherIrishAttribute.Name.ToUpper() == "AMOUNTSPOUSE")
                                                    {
                                                        AddIOITable("S811BIncome" + otherIrishAttribute.Name, otherIrishAttribute.Value);
                                                    }
                                                    else
                                                    {
                                                        AddIOITable(otherIrishAttribute.Name, otherIrishAttribute.Value);
                                                    }
                                                }
                                                break;
                                            // Example: for 2008, otherSelf becomes untaxotherSelf.
                                            // From 2009 it stays otherSelf.
                                            case "UNTAXED":
                                                foreach (XmlAttribute otherIrishAttribute in otherIrishNode.Attributes)
                                                {
                                                    if (otherIrishAttribute.Value != null)
                                                    {
                                                        otherIrishAttribute.Value = otherIrishAttribute.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        otherIrishAttribute.Value = "";
                                                    }
                                                    // From 2009 untaxed attributes keep their names.
                                                    // Before 2009 OtherSelf and OtherSpouse get the
                                                    // prefix "untax".
                                                    if (BriteRel.TaxYear >= 2009)
                                                    {
                                                        AddIOITable(otherIrishAttribute.Name, otherIrishAttribute.Value);
                                                    }
                                                    else if (otherIrishAttribute.Name.ToUpper() == "OTHERSELF" || otherIrishAttribute.Name.ToUpper() == "OTHERSPOUSE")
                                                    {
                                                        AddIOITable("untax" + otherIrishAttribute.Name, otherIrishAttribute.Value);
                                                    }
                                                    else
                                                    {
                                                        AddIOITable(otherIrishAttribute.Name, otherIrishAttribute.Value);
                                                    }
                                                }
                                                break;
                                            case "NOTSHOWNELSEWHERE":
                                                foreach (XmlAttribute otherIrishAttribute in otherIrishNode.Attributes)
                                                {
                                                    if (otherIrishAttribute.Value != null)
                                                    {
                                                        otherIrishAttribute.Value = otherIrishAttribute.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        otherIrishAttribute.Value = "";
                                                    }
                                                    // These four names get the prefix "nse" in every
                                                    // year, for example "nseamountSelf". This keeps them
                                                    // apart from the plain AmountSelf and
                                                    // DescriptionSelf that other sections pass to
                                                    // AddIOITable.
                                                    if (otherIrishAttribute.Name.ToUpper() == "AMOUNTSELF"
                                                        || otherIrishAttribute.Name.ToUpper() == "DESCRIPTIONSELF"
                                                        || otherIrishAttribute.Name.ToUpper() == "AMOUNTSPOUSE"
                                                        || otherIrishAttribute.Name.ToUpper() == "DESCRIPTIONSPOUSE")
                                                    {
                                                        AddIOITable("nse" + otherIrishAttribute.Name, otherIrishAttribute.Value);
                                                    }
                                                    else
                                                    {
                                                        AddIOITable(otherIrishAttribute.Name, otherIrishAttribute.Value);
                                                    }
                                                }
                                                break;
                                            // Patent rights attributes are trimmed and passed on
                                            // unchanged in every year.
                                            case "PATRIGHTSCAPSUMS":
                                                foreach (XmlAttribute otherIrishAttribute in otherIrishNode.Attributes)
                                                {
                                                    if (otherIrishAttribute.Value != null)
                                                    {
                                                        otherIrishAttribute.Value = otherIrishAttribute.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        otherIrishAttribute.Value = "";
                                                    }
                                                    AddIOITable(otherIrishAttribute.Name, otherIrishAttribute.Value);
                                                }
                                                break;
                                            case "INVESTMENTUNDERTAKINGS":
                                                // Investment undertaking rows are numbered from 0,
                                                // because the counter is incremented after the save.
                                                // A fresh object per element, cleared afterwards,
                                                // keeps rows apart.
                                                objIU = new clsPTaxInvestmentUndertakings();
                                                objIU.InitDatabaseField();
                                                foreach (XmlAttribute attribute in otherIrishNode.Attributes)
                                                {
                                                    if (attribute.Value != null)
                                                    {
                                                        attribute.Value = attribute.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        attribute.Value = "";
                                                    }
                                                    AddIUTable(attribute.Name, attribute.Value);
                                                }
                                                objIU.ClientID = BriteRel.ClientID;
                                                objIU.PTaxYearID = BriteRel.PTaxYearID;
                                                objInvestmentUndertakingsDBL.SaveInvestmentUndertakingsRecords(investUndertakingCounter, objIU, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                investUndertakingCounter = investUndertakingCounter + 1;
                                                objIU = null;
                                                break;
                                            // A fresh object for each ESTATEFUNDS element, and the
                                            // field is set to null after its save.
                                            case "ESTATEFUNDS":
                                                objRealEstateFunds = new clsPTAXRealEstateFunds();
                                                objRealEstateFunds.InitDatabaseField();
                                                foreach (XmlAttribute attribute in otherIrishNode.Attributes)
                                                {
                                                    if (attribute.Value != null)
                                                    {
                                                        attribute.Value = attribute.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        attribute.Value = "";
                                                    }
                                                    // 0 is passed as the helper's last argument for
                                                    // every attribute, and the row number goes to the
                                                    // save.
                                                    AddRealEstateFunds(attribute.Name, attribute.Value, 0);
                                                }
                                                objRealEstateFunds.ClientID = BriteRel.ClientID;
                                                objRealEstateFunds.PTaxYearID = BriteRel.PTaxYearID;
                                                // Real estate fund rows are numbered from 0 the same
                                                // way, with their own counter for each OTHERIRISH
                                                // element.
                                                objRealEstateFundsDBL.SaveRealEstateFunds(realEstateCounter, objRealEstateFunds, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                realEstateCounter = realEstateCounter + 1;
                                                objRealEstateFunds = null;
                                                break;
                                            // Unlisted OTHERIRISH children have only their
                                            // attributes mapped, and their child elements are not
                                            // read.
                                            default:
                                                NewAddToTable("IrishOtherIncome", otherIrishNode.Attributes);
                                                break;
                                        }
                                    }
                                    break;
                                // foreignEmploymentTransBorderCounter lives for one UKFOREIGN
                                // section and is raised before its save, so trans-border rows
                                // start at 1.
                                case "UKFOREIGN":
                                    int foreignEmploymentTransBorderCounter = 0;

                                    foreach (XmlNode foreignNode in childNode.ChildNodes)
                                    {
                                        String foreignNodeName = foreignNode.LocalName.ToUpper();
                                        switch (foreignNodeName)
                                        {
                                            // These attributes are passed untrimmed, unlike most
                                            // PAYE and PERSONAL attributes.
                                            case "FOREIGNACCOUNTDETAILS":
                                                foreach (XmlAttribute foreignAccountDetAttr in foreignNode.Attributes)
                                                {
                                                    // The attributes of FOREIGNACCOUNTDETAILS itself go
                                                    // into objFACC. That object is saved once, in the
                                                    // final block, with row number 0.
                                                    AddForeignAccountDetails(foreignAccountDetAttr.Name, foreignAccountDetAttr.Value);
                                                }


                                                // These counters are declared inside this case, so
                                                // pairing and row numbers restart at 1 for each
                                                // FOREIGNACCOUNTDETAILS element. Accounts, life
                                                // policies, offshore funds and other offshore funds
                                                // each pair on their own raw counter and keep their
                                                // own row counter.
                                                int foreignCounter = 1;
                                                int foreignAccountsCounter = 1;
                                                int foreignLifePoliciesCounter = 1;
                                                int offShoreFundsCounter = 1;

                                                int actualFgCounter = 0;
                                                int actualForeignLifePolicyCounter = 0;
                                                int actualOffShoreFundCounter = 0;
                                                int actualOtherOFFShoreFundCounter = 0;

                                                foreach (XmlNode foreignIncomeNode in foreignNode.ChildNodes)
                                                {
                                                    String foreignIncomeName = foreignIncomeNode.LocalName.ToUpper();
                                                    switch (foreignIncomeName)
                                                    {
                                                        case "FOREIGNACCOUNTS":
                                                            // FOREIGNACCOUNTS elements are consumed in pairs.
                                                            // foreignAccountsCounter counts elements from 1, and
                                                            // only on an odd count is a fresh objFB created and
                                                            // actualFgCounter advanced. The second element of a
                                                            // pair is added into the same object. Example: four
                                                            // elements give row 1 from elements 1 and 2 and row
                                                            // 2 from elements 3 and 4. Three elements give row 1
                                                            // from elements 1 and 2 and row 2 from element 3
                                                            // alone. NewAddToTable receives the raw count (1, 2,
                                                            // 3, 4 ...), while the save receives the pair
                                                            // number.
                                                            if ((foreignAccountsCounter % 2) != 0)
                                                            {
                                                                objFB = new clsPTaxForeignAccounts();
                                                                objFB.InitDatabaseField();
                                                                actualFgCounter = actualFgCounter + 1;
                                                            }
                                                            NewAddToTable("ForeignBank", foreignIncomeNode, foreignAccountsCounter);
                                                            objFB.ClientID = BriteRel.ClientID;
                                                            objFB.PTaxYearID = BriteRel.PTaxYearID;
                                                            // The save runs after every element, not once per
                                                            // pair. A paired row is therefore written after its
                                                            // first element and written again, under the same
                                                            // row number, after its second.
                                                            objForeignAccountsDBL.SaveForeignAccountsRecords(objFB, BriteRel.ConnectionString, actualFgCounter, BriteRel.TaxYear);

                                                            foreignAccountsCounter = foreignAccountsCounter + 1;
                                                            break;
                                                        // Life policies pair the same way as foreign
                                                        // accounts: odd counts start a new object and row.
                                                        // Example: five LIFEPOLICIES elements give 1, 1, 2,
                                                        // 2 and 3 as the row number passed to each save.
                                                        case "LIFEPOLICIES":
                                                            if ((foreignLifePoliciesCounter % 2) != 0)
                                                            {
                                                                objFLP = new clsPTaxForeignLifePolicies();
                                                                objFLP.InitDatabaseField();
                                                                actualForeignLifePolicyCounter = actualForeignLifePolicyCounter + 1;
                                                            }
                                                            NewAddToTable("ForeignLifePolicies", foreignIncomeNode, foreignLifePoliciesCounter);
                                                            objFLP.ClientID = BriteRel.ClientID;
                                                            objFLP.PTaxYearID = BriteRel.PTaxYearID;
                                                            // The argument order differs here. This save and the
                                                            // offshore-fund save take the tax year before the
                                                            // connection string, while the account and
                                                            // other-offshore saves take it after.
                                                            objForeignLifePoliciesDBL.SaveForeignLifePoliciesRecords(objFLP, actualForeignLifePolicyCounter, BriteRel.TaxYear, BriteRel.ConnectionString);
                                                            foreignLifePoliciesCounter = foreignLifePoliciesCounter + 1;
                                                            break;
                                                        // Offshore funds pair on offShoreFundsCounter. Here
                                                        // too NewAddToTable receives the raw element count,
                                                        // while the save receives the pair number.
                                                        case "OFFSHOREFUNDS":
                                                            if ((offShoreFundsCounter % 2) != 0)
                                                            {
                                                                objOFFSHF = new clsPTaxOffShoreFunds();
                                                                objOFFSHF.InitDatabaseField();
                                                                actualOffShoreFundCounter = actualOffShoreFundCounter + 1;
                                                            }
                                                            NewAddToTable("OffShoreFunds", foreignIncomeNode, offShoreFundsCounter);
                                                            objOFFSHF.ClientID = BriteRel.ClientID;
                                                            objOFFSHF.PTaxYearID = BriteRel.PTaxYearID;
                                                            objOffShoreFundsDBL.SaveOffShoreFundsRecords(objOFFSHF, actualOffShoreFundCounter, BriteRel.TaxYear, BriteRel.ConnectionString);
                                                            offShoreFundsCounter = offShoreFundsCounter + 1;
                                                            break;
                                                        case "OTHEROFFSHOREFUNDS":
                                                            // Other offshore funds pair on foreignCounter, not
                                                            // on a counter named after them. Any change to the
                                                            // odd/even rule has to be made in all four cases to
                                                            // keep them alike.
                                                            if ((foreignCounter % 2) != 0)
                                                            {
                                                                objOOFFSH = new clsPTaxOtherOffShoreFunds();
                                                                objOOFFSH.InitDatabaseField();
                                                                actualOtherOFFShoreFundCounter = actualOtherOFFShoreFundCounter + 1;
                                                            }
                                                            NewAddToTable("OtherOffShore", foreignIncomeNode, foreignCounter);
                                                            objOOFFSH.ClientID = BriteRel.ClientID;
                                                            objOOFFSH.PTaxYearID = BriteRel.PTaxYearID;
                                                            // The row number here is
                                                            // actualOtherOFFShoreFundCounter, which advances
                                                            // only when foreignCounter is odd.
                                                            objOtherOffShoreFundsDBL.SaveOtherOffShoreFundsRecords(objOOFFSH, actualOtherOFFShoreFundCounter, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                            foreignCounter = foreignCounter + 1;
                                                            break;
                                                    }
                                                }
                                                break;

                                            case "FOREIGNEMPLOYMENTTRANSBORDERRELIEFINFO":
                                                objPTaxForeignEmpTransBorder = new clsPTaxForeignEmpTransBorder();
                                                objPTaxForeignEmpTransBorder.initialValue();
                                                // The trans-border object is filled through
                                                // NewAddToTable from this element's attributes. It
                                                // is saved with a counter that runs from 1 within
                                                // one UKFOREIGN element.
                                                NewAddToTable("FOREIGNEMPLOYMENTTRANSBORDERRELIEFINFO", foreignNode.Attributes);
                                                objPTaxForeignEmpTransBorder.ClientID = BriteRel.ClientID;
                                                objPTaxForeignEmpTransBorder.PTaxYearID = BriteRel.PTaxYearID;
                                                foreignEmploymentTransBorderCounter = foreignEmploymentTransBorderCounter + 1;
                                                objPTaxForeignEmpTransBorderDBL.SaveForeignEmpTransBorderRecords(objPTaxForeignEmpTransBorder, foreignEmploymentTransBorderCounter, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                // Clearing the field after the save leaves it null
                                                // once the element has been handled.
                                                objPTaxForeignEmpTransBorder = null;
                                                break;
                                            default:
                                                // Unlisted UKFOREIGN children have only their
                                                // attributes mapped. They are saved once, through
                                                // objFI, at the end.
                                                NewAddToTable("ForeignIncome", foreignNode.Attributes);
                                                break;
                                        }
                                    }
                                    break;
                                case "EXEMPT":
                                    // The whole EXEMPT element is mapped. objEI also receives
                                    // rent-a-room attributes from RENTAL, and both reach the
                                    // database in the single final save.
                                    NewAddToTable("ExemptIncome", childNode, 0);
                                    break;
                                // childCounter and childCounterFilm are declared for the whole
                                // ALLOWANCES section and reused as position counters by several
                                // child handlers. Each handler that uses childCounter resets it
                                // before reading an element.
                                case "ALLOWANCES":
                                    int childCounter = 1;
                                    int childCounterFilm = 1;

                                    foreach (XmlAttribute allowAttribute in childNode.Attributes)
                                    {
                                        // Attributes of ALLOWANCES itself go to AddPTCTable before
                                        // any child is read.
                                        AddPTCTable(allowAttribute.Name, allowAttribute.Value);
                                    }

                                    foreach (XmlNode allowNode in childNode.ChildNodes)
                                    {
                                        String allowancesName = allowNode.LocalName.ToUpper();
                                        switch (allowancesName)
                                        {
                                            // BESFILMRELIEF attributes go to AddPTCTable. Its
                                            // children are certificates of four kinds, told apart
                                            // by the name of each attribute's owner element.
                                            case "BESFILMRELIEF":
                                                foreach (XmlAttribute attributeBES in allowNode.Attributes)
                                                {
                                                    AddPTCTable(attributeBES.Name, attributeBES.Value);
                                                }

                                                int besCertCounter = 1;
                                                int filmCertCounter = 1;
                                                int eiiCertCounter = 1;
                                                int eii3ACertCounter = 1;
                                                // The four certificate counters are declared here,
                                                // so numbering restarts at 1 for each BESFILMRELIEF
                                                // element.
                                                foreach (XmlNode bescertNode in allowNode.ChildNodes)
                                                {
                                                    // Both position counters are reset for every child
                                                    // element, so the first-attribute rule applies
                                                    // afresh to each certificate.
                                                    childCounter = 1;
                                                    childCounterFilm = 1;
                                                    // OwnerElement is the element being read, so each
                                                    // test below is in effect a test on bescertNode's
                                                    // name, and each child matches at most one of them.
                                                    foreach (XmlAttribute TempAttrib in bescertNode.Attributes)
                                                    {
                                                        if (TempAttrib.OwnerElement.LocalName.ToString().ToUpper() == "BESCERT")
                                                        {
                                                            // For a BESCERT element the attribute order decides
                                                            // what is kept. childCounter starts at 1, so the
                                                            // first attribute is added and the counter moves
                                                            // past 1. After that, an attribute named SPOUSE is
                                                            // always added and sets the counter back so that the
                                                            // attribute right after it is added too. Example:
                                                            // attributes a, b, spouse, c, d add a, spouse and c.
                                                            // b and d are passed over.
                                                            if (childCounter == 1)
                                                            {
                                                                AddBCERTTable(TempAttrib.Name, TempAttrib.Value);
                                                            }

                                                            if (TempAttrib.Name.ToString().ToUpper() == "SPOUSE")
                                                            {
                                                                childCounter = 0;
                                                                AddBCERTTable(TempAttrib.Name, TempAttrib.Value);
                                                            }
                                                            childCounter = childCounter + 1;
                                                        }

                                                        if (TempAttrib.OwnerElement.LocalName.ToString().ToUpper() == "FILMCERT")
                                                        {
                                                            // FILMCERT follows the same first-attribute and
                                                            // after-SPOUSE rule as BESCERT, using its own
                                                            // counter, childCounterFilm.
                                                            if (childCounterFilm == 1)
                                                            {
                                                                AddFCERTTable(TempAttrib.Name, TempAttrib.Value);
                                                            }

                                                            if (TempAttrib.Name.ToString().ToUpper() == "SPOUSE")
                                                            {
                                                                childCounterFilm = 0;
                                                                AddFCERTTable(TempAttrib.Name, TempAttrib.Value);
                                                            }
                                                            childCounterFilm = childCounterFilm + 1;
                                                        }

                                                        if (TempAttrib.OwnerElement.LocalName.ToString().ToUpper() == "EIICERT")
                                                        {

                                                            // EIICERT and EII3ACERT attributes are all added,
                                                            // with no position rule.
                                                            AddEiiCERTTable(TempAttrib.Name, TempAttrib.Value);
                                                        }
                                                        if (TempAttrib.OwnerElement.LocalName.ToString().ToUpper() == "EII3ACERT")
                                                        {

                                                            AddEii3ACERTTable(TempAttrib.Name, TempAttrib.Value);
                                                        }
                                                    }

                                                    objBCERT.ClientID = BriteRel.ClientID;
                                                    objBCERT.PTaxYearID = BriteRel.PTaxYearID;
                                                    // besCertCounter and filmCertCounter advance once
                                                    // for every child element of BESFILMRELIEF, whatever
                                                    // its name. Each pass replaces objBCERT and objFCERT
                                                    // with newly initialised objects, so no certificate
                                                    // carries values into the next.
                                                    objBESCertDBL.SaveBESCert2008Records(besCertCounter, objBCERT, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                    objBCERT = new clsPTaxBESCert();
                                                    objBCERT.InitDatabaseField();
                                                    besCertCounter = besCertCounter + 1;

                                                    objFCERT.ClientID = BriteRel.ClientID;
                                                    objFCERT.PTaxYearID = BriteRel.PTaxYearID;
                                                    objFilmCertDBL.SaveFilmCert2008Records(filmCertCounter, objFCERT, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                    objFCERT = new clsPTaxFilmCert();
                                                    objFCERT.InitDatabaseField();
                                                    filmCertCounter = filmCertCounter + 1;

                                                    // The EII and EII3A counters advance only for their
                                                    // own element names. Their objects are reused and
                                                    // reset with InitDatabaseField after each save, not
                                                    // replaced.
                                                    if (bescertNode.LocalName.ToUpper() == "EIICERT")
                                                    {
                                                        objEiiCERT.ClientID = BriteRel.ClientID;
                                                        objEiiCERT.PTaxYearID = BriteRel.PTaxYearID;
                                                        objEiiCertDBL.SaveEiiCert2011Records(eiiCertCounter, objEiiCERT, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        objEiiCERT.InitDatabaseField();
                                                        eiiCertCounter = eiiCertCounter + 1;
                                                    }
                                                    if (bescertNode.LocalName.ToUpper() == "EII3ACERT")
                                                    {
                                                        objEii3A.ClientID = BriteRel.ClientID;
                                                        objEii3A.PTaxYearID = BriteRel.PTaxYearID;
                                                        objEII3ACertDBL.SavePTaxEii3ACertRecords(objEii3A, eii3ACertCounter, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        objEii3A.InitDatabaseField();
                                                        eii3ACertCounter = eii3ACertCounter + 1;
                                                    }

                                                }

                                                break;
                                            case "TUITIONFEES":
                                                // childCounterTFees numbers rows from 1 per
                                                // TUITIONFEES element. childCounter is the shared
                                                // position counter and is reset for each detail
                                                // element.
                                                int childCounterTFees = 1;
                                                foreach (XmlNode tffeesNode in allowNode.ChildNodes)
                                                {
                                                    childCounter = 1;
                                                    foreach (XmlAttribute attributeTutionFees in tffeesNode.Attributes)
                                                    {
                                                        if (attributeTutionFees.OwnerElement.LocalName.ToString().ToUpper() == "TUITIONFEESDTL")
                                                        {
                                                            // TUITIONFEESDTL uses the same position rule as the
                                                            // BES certificates. The first attribute is added,
                                                            // and so is any NAMEOFSTUDENT or PARTTIMECOURSE
                                                            // attribute together with the attribute right after
                                                            // it. Example: course, fee, nameOfStudent, amount
                                                            // adds course, nameOfStudent and amount.
                                                            if (childCounter == 1)
                                                            {
                                                                AddTutionFeesTable(attributeTutionFees.Name, attributeTutionFees.Value);
                                                            }
                                                            if (attributeTutionFees.Name.ToString().ToUpper() == "NAMEOFSTUDENT")
                                                            {
                                                                childCounter = 0;
                                                                AddTutionFeesTable(attributeTutionFees.Name, attributeTutionFees.Value);
                                                            }
                                                            if (attributeTutionFees.Name.ToString().ToUpper() == "PARTTIMECOURSE")
                                                            {
                                                                childCounter = 0;
                                                                AddTutionFeesTable(attributeTutionFees.Name, attributeTutionFees.Value);
                                                            }
                                                            childCounter = childCounter + 1;
                                                        }
                                                    }
                                                    objTFees.ClientID = BriteRel.ClientID;
                                                    objTFees.PTaxYearID = BriteRel.PTaxYearID;
                                                    // Each child element of TUITIONFEES becomes a row
                                                    // numbered from 1 in document order. objTFees is
                                                    // replaced after the save and is not part of the
                                                    // final save block, so tuition fees reach the
                                                    // database only here.
                                                    objTutionFeesDBL.SaveTutionFeesRecords(childCounterTFees, objTFees, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                    objTFees = new clsPTaxTutionFees();
                                                    objTFees.InitDatabaseField();
                                                    childCounterTFees = childCounterTFees + 1;
                                                }
                                                break;
                                            case "INCAPACITATEDCHILDALLOW":
                                                // The element's own attributes go to AddPTCTable
                                                // before its child rows are read.
                                                foreach (XmlAttribute attributeSPCreditDet in allowNode.Attributes)
                                                {
                                                    AddPTCTable(attributeSPCreditDet.Name, attributeSPCreditDet.Value);
                                                }

                                                // Each child element of INCAPACITATEDCHILDALLOW
                                                // becomes a row numbered from 1. Only attributes
                                                // whose owner is INCAPACITATEDCHILDS are added. The
                                                // object is replaced after each save.
                                                int refNo = 1;

                                                foreach (XmlNode icAllowNode in allowNode.ChildNodes)
                                                {
                                                    foreach (XmlAttribute xmlicAttribute in icAllowNode.Attributes)
                                                    {
                                                        if (xmlicAttribute.OwnerElement.LocalName.ToString().ToUpper() == "INCAPACITATEDCHILDS")
                                                        {
                                                            AddChildDOB(xmlicAttribute.Name, xmlicAttribute.Value);
                                                        }
                                                    }

                                                    // The ids are set after the child's attributes are
                                                    // mapped, just before the save.
                                                    objTempPersonalCreditChild.ClientID = BriteRel.ClientID;
                                                    objTempPersonalCreditChild.PTaxYearID = BriteRel.PTaxYearID;
                                                    // refNo is passed as the row number. The fresh
                                                    // object made after the save is the one the next
                                                    // child works with.
                                                    objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objTempPersonalCreditChild, refNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                    objTempPersonalCreditChild = new clsPTaxPersonalTaxCreditsChild();
                                                    objTempPersonalCreditChild.initialValue();
                                                    refNo = refNo + 1;
                                                }
                                                break;

                                            case "MEDICALINSURANCESELF":
                                                // medicalInsuranceChildCounter numbers the rows this
                                                // pass fetches and saves, from 1 per
                                                // MEDICALINSURANCESELF element.
                                                int medicalInsuranceChildCounter = 1;
                                                foreach (XmlNode mdiNode in allowNode.ChildNodes)
                                                {
                                                    childCounter = 1;
                                                    // Row n is read back from the database before the
                                                    // element's values are added. Fields the XML does
                                                    // not carry therefore keep what is stored for that
                                                    // row instead of being blanked. The values are added
                                                    // with the "Self" marker.
                                                    objPTaxMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(medicalInsuranceChildCounter, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                    foreach (XmlAttribute attributeMedInsurance in mdiNode.Attributes)
                                                    {
                                                        // Only attributes whose owner is MEDICALINSURANCE,
                                                        // and only the five names tested below, are added.
                                                        // Any other attribute still advances childCounter,
                                                        // so the position passed for a later attribute
                                                        // counts every attribute before it.
                                                        if (attributeMedInsurance.OwnerElement.LocalName.ToString().ToUpper() == "MEDICALINSURANCE")
                                                        {
                                                            if (attributeMedInsurance.Name.ToString().ToUpper() == "AMTGROSSPREMIUM")
                                                            {
                                                                // Example: attributes name, months and amtPaid on
                                                                // one MEDICALINSURANCE element get positions 1, 2
                                                                // and 3, and each is passed with its own position.
                                                                AddMedicalInsuranceTable(attributeMedInsurance.Name, attributeMedInsurance.Value, "Self", childCounter);
                                                            }

                                                            if (attributeMedInsurance.Name.ToString().ToUpper() == "AMTPAID")
                                                            {
                                                                AddMedicalInsuranceTable(attributeMedInsurance.Name, attributeMedInsurance.Value, "Self", childCounter);
                                                            }

                                                            if (attributeMedInsurance.Name.ToString().ToUpper() == "ISCHILD")
                                                            {
                                                                AddMedicalInsuranceTable(attributeMedInsurance.Name, attributeMedInsurance.Value, "Self", childCounter);
                                                            }

                                                            if (attributeMedInsurance.Name.ToString().ToUpper() == "MONTHS")
                                                            {
                                                                AddMedicalInsuranceTable(attributeMedInsurance.Name, attributeMedInsurance.Value, "Self", childCounter);
                                                            }

                                                            if (attributeMedInsurance.Name.ToString().ToUpper() == "NAME")
                                                            {
                                                                AddMedicalInsuranceTable(attributeMedInsurance.Name, attributeMedInsurance.Value, "Self", childCounter);
                                                            }
                                                            childCounter = childCounter + 1;
                                                        }
                                                    }
                                                    objPTaxMedicalInsuranceRelief.ClientID = BriteRel.ClientID;
                                                    objPTaxMedicalInsuranceRelief.PTaxYearID = BriteRel.PTaxYearID;
                                                    // The Import variant of the save is used here. The
                                                    // fresh object created after it is overwritten by
                                                    // the fetch at the top of the next pass, so it
                                                    // matters only when the loop ends.
                                                    objMedicalInsuranceReliefDBL.SavePTaxMedicalInsuranceReliefRecordsImport(medicalInsuranceChildCounter, objPTaxMedicalInsuranceRelief, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                    objPTaxMedicalInsuranceRelief = new clsPTaxMedicalInsuranceRelief();
                                                    objPTaxMedicalInsuranceRelief.InitDatabaseField();
                                                    medicalInsuranceChildCounter = medicalInsuranceChildCounter + 1;
                                                }
                                                break;

                                            case "MEDICALINSURANCESPOUSE":
                                                int medicalInsuranceSpouseChildCounter = 1;
                                                foreach (XmlNode mdiNode in allowNode.ChildNodes)
                                                {
                                                    childCounter = 1;
                                                    // The spouse pass fetches and saves with the same
                                                    // row numbers from 1 and the same key arguments as
                                                    // the self pass. Row 1 here is therefore read back
                                                    // after the self pass has saved row 1, and the
                                                    // spouse values are added on top with the "Spouse"
                                                    // marker.
                                                    objPTaxMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(medicalInsuranceSpouseChildCounter, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                    foreach (XmlAttribute attributeMedInsurance in mdiNode.Attributes)
                                                    {
                                                        if (attributeMedInsurance.OwnerElement.LocalName.ToString().ToUpper() == "MEDICALINSURANCE")
                                                        {
                                                            if (attributeMedInsurance.Name.ToString().ToUpper() == "AMTGROSSPREMIUM")
                                                            {
                                                                AddMedicalInsuranceTable(attributeMedInsurance.Name, attributeMedInsurance.Value, "Spouse", childCounter);
                                                            }

                                                            if (attributeMedInsurance.Name.ToString().ToUpper() == "AMTPAID")
                                                            {
                                                                AddMedicalInsuranceTable(attributeMedInsurance.Name, attributeMedInsurance.Value, "Spouse", childCounter);
                                                            }

                                                            if (attributeMedInsurance.Name.ToString().ToUpper() == "ISCHILD")
                                                            {
                                                                AddMedicalInsuranceTable(attributeMedInsurance.Name, attributeMedInsurance.Value, "Spouse", childCounter);
                                                            }

                                                            if (attributeMedInsurance.Name.ToString().ToUpper() == "MONTHS")
                                                            {
                                                                AddMedicalInsuranceTable(attributeMedInsurance.Name, attributeMedInsurance.Value, "Spouse", childCounter);
                                                            }

                                                            if (attributeMedInsurance.Name.ToString().ToUpper() == "NAME")
                                                            {
                                                                AddMedicalInsuranceTable(attributeMedInsurance.Name, attributeMedInsurance.Value, "Spouse", childCounter);
                                                            }
                                                            childCounter = childCounter + 1;
                                                        }
                                                    }
                                                    objPTaxMedicalInsuranceRelief.ClientID = BriteRel.ClientID;
                                                    objPTaxMedicalInsuranceRelief.PTaxYearID = BriteRel.PTaxYearID;
                                                    objMedicalInsuranceReliefDBL.SavePTaxMedicalInsuranceReliefRecordsImport(medicalInsuranceSpouseChildCounter, objPTaxMedicalInsuranceRelief, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                    objPTaxMedicalInsuranceRelief = new clsPTaxMedicalInsuranceRelief();
                                                    objPTaxMedicalInsuranceRelief.InitDatabaseField();
                                                    medicalInsuranceSpouseChildCounter = medicalInsuranceSpouseChildCounter + 1;
                                                }
                                                break;


                                            case "MORTGAGEINTERESTTAXCREDIT":
                                                // The counter is declared per
                                                // MORTGAGEINTERESTTAXCREDIT element, so a second
                                                // such element fetches and overlays rows from 1
                                                // again.
                                                int mortgageInterestTaxCounter = 1;
                                                foreach (XmlNode mdiNode in allowNode.ChildNodes)
                                                {
                                                    // The mortgage interest rows use the same
                                                    // fetch-then-overlay pattern, numbered from 1. Only
                                                    // attributes whose owner is PROPERTYLIST are
                                                    // applied.
                                                    objMortgageInterest = objMortgageInterestDBL.FetchPTaxMortgageInterest(mortgageInterestTaxCounter, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                    foreach (XmlAttribute attributeMI in mdiNode.Attributes)
                                                    {
                                                        if (attributeMI.OwnerElement.LocalName.ToString().ToUpper() == "PROPERTYLIST")
                                                        {
                                                            AddMortgageInterestTable(attributeMI.Name, attributeMI.Value);

                                                        }
                                                    }

                                                    objMortgageInterest.ClientID = BriteRel.ClientID;
                                                    objMortgageInterest.PTaxYearID = BriteRel.PTaxYearID;
                                                    // After the save the object is cleared with
                                                    // initialValue, and the next pass then replaces the
                                                    // field with a new fetch.
                                                    objMortgageInterestDBL.SavePTaxMortgageInterest(objMortgageInterest, mortgageInterestTaxCounter, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                    objMortgageInterest.initialValue();
                                                    mortgageInterestTaxCounter = mortgageInterestTaxCounter + 1;
                                                }
                                                break;

                                            // SUREALLOWANCE is one set of attributes passed
                                            // untrimmed to AddPTCTable. It has no rows of its own.
                                            case "SUREALLOWANCE":
                                                foreach (XmlAttribute attributeSure in allowNode.Attributes)
                                                {
                                                    AddPTCTable(attributeSure.Name, attributeSure.Value);
                                                }
                                                break;
                                            // The EII allowance's own attributes go to
                                            // AddPTCTable. Its children are share and certificate
                                            // lists, each saved as numbered rows.
                                            case "EIIALLOWANCE":
                                                foreach (XmlAttribute attributeEii in allowNode.Attributes)
                                                {
                                                    AddPTCTable(attributeEii.Name, attributeEii.Value);
                                                }

                                                // These counters are declared per EIIALLOWANCE
                                                // element, so every list restarts at 1 for each one.
                                                int certsYearBeforeCounter = 1;
                                                int certsThreeYearsBeforeCounter = 1;
                                                int sharesCurrentYearCounter = 1;
                                                int sharesAfterBudgetCounter = 1;
                                                int sharesSevenYearsCounter = 1;
                                                // This counter starts at 0 but is incremented before
                                                // the save, so these rows also start at 1, like the
                                                // other EII share lists.
                                                int sharesThreeMonthsCounter = 0;
                                                foreach (XmlNode eiiNode in allowNode.ChildNodes)
                                                {
                                                    String eiiNodeName = eiiNode.LocalName.ToUpper();
                                                    switch (eiiNodeName)
                                                    {
                                                        // A fresh object for each element, which is saved at
                                                        // once and then set to null.
                                                        case "CERTSYEARBEFORE":
                                                            objPTaxCertsyearbefore = new clsPTaxCertsyearbefore();
                                                            objPTaxCertsyearbefore.initialValue();
                                                            foreach (XmlAttribute attributeCerts in eiiNode.Attributes)
                                                            {
                                                                AddCertsYearBeforeTable(attributeCerts.Name, attributeCerts.Value);
                                                            }
                                                            objPTaxCertsyearbefore.ClientID = BriteRel.ClientID;
                                                            objPTaxCertsyearbefore.PTaxYearID = BriteRel.PTaxYearID;
                                                            // This save takes the counter first and the object
                                                            // second, while the three-years-before save below
                                                            // takes them the other way round.
                                                            objPTaxCertsyearbeforeDBL.SaveCertsyearbeforeRecords(certsYearBeforeCounter, objPTaxCertsyearbefore, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                            certsYearBeforeCounter = certsYearBeforeCounter + 1;
                                                            objPTaxCertsyearbefore = null;
                                                            break;
                                                        case "CERTSTHREEYEARSBEFORE":
                                                            objPTaxCertsthreeyearsbefore = new clsPTaxCertsthreeyearsbefore();
                                                            objPTaxCertsthreeyearsbefore.initialValue();
                                                            foreach (XmlAttribute attributeCerts in eiiNode.Attributes)
                                                            {
                                                                AddCertsThreeYearsBeforeTable(attributeCerts.Name, attributeCerts.Value);
                                                            }
                                                            objPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
                                                            objPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
                                                            objPTaxCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objPTaxCertsthreeyearsbefore, certsThreeYearsBeforeCounter, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                            certsThreeYearsBeforeCounter = certsThreeYearsBeforeCounter + 1;
                                                            objPTaxCertsthreeyearsbefore = null;
                                                            break;
                                                        case "SHARESISSUEDINCURRENTYEAR":
                                                            objPTaxSharesissuedincurrentyear = new clsPTaxSharesissuedincurrentyear();
                                                            objPTaxSharesissuedincurrentyear.initialValue();
                                                            foreach (XmlAttribute attributeShares in eiiNode.Attributes)
                                                            {
                                                                AddSharesIssuedInCurrentYearTable(attributeShares.Name, attributeShares.Value);
                                                            }
                                                            objPTaxSharesissuedincurrentyear.ClientID = BriteRel.ClientID;
                                                            objPTaxSharesissuedincurrentyear.PTaxYearID = BriteRel.PTaxYearID;
                                                            objPTaxSharesissuedincurrentyearDBL.SavePTaxSharesissuedincurrentyear(objPTaxSharesissuedincurrentyear, sharesCurrentYearCounter, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                            sharesCurrentYearCounter = sharesCurrentYearCounter + 1;
                                                            objPTaxSharesissuedincurrentyear = null;
                                                            break;
                                                        case "SHARESISSUEDINCURRENTYEARAFTERBUDGET":
                                                            objclsPTaxSharesissuedincurrentyearafterbudget = new clsPTaxSharesissuedincurrentyearafterbudget();
                                                            objclsPTaxSharesissuedincurrentyearafterbudget.initialValue();
                                                            foreach (XmlAttribute attributeShares in eiiNode.Attributes)
                                                            {
                                                                AddSharesissuedincurrentyearafterbudgetTable(attributeShares.Name, attributeShares.Value);
                                                            }
                                                            objclsPTaxSharesissuedincurrentyearafterbudget.ClientID = BriteRel.ClientID;
                                                            objclsPTaxSharesissuedincurrentyearafterbudget.PTaxYearID = BriteRel.PTaxYearID;
                                                            objPTaxSharesissuedincurrentyearafterbudgetDBL.SavePTaxSharesissuedincurrentyearafterbudget(objclsPTaxSharesissuedincurrentyearafterbudget, sharesAfterBudgetCounter, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                            sharesAfterBudgetCounter = sharesAfterBudgetCounter + 1;
                                                            objclsPTaxSharesissuedincurrentyearafterbudget = null;
                                                            break;
                                                        case "SHARESISSUEDINCURRENTYEARSHELDMINSEVENYEARS":
                                                        // Both spellings of the element name lead to the
                                                        // same handling.
                                                        case "SHARESISSUEDINCURRENTYEARHELDMINSEVENYEARS":
                                                            // One counter serves both spellings, so a mix of the
                                                            // two forms one numbered list.
                                                            objSharesissuedincurrentyearsheldminsevenyears = new clsSharesissuedincurrentyearsheldminsevenyears();
                                                            objSharesissuedincurrentyearsheldminsevenyears.initialValue();
                                                            foreach (XmlAttribute attributeShares in eiiNode.Attributes)
                                                            {
                                                                AddSharescurrentyearsheldminsevenyearTable(attributeShares.Name, attributeShares.Value);
                                                            }
                                                            objSharesissuedincurrentyearsheldminsevenyears.ClientID = BriteRel.ClientID;
                                                            objSharesissuedincurrentyearsheldminsevenyears.PTaxYearID = BriteRel.PTaxYearID;
                                                            objSharesissuedincurrentyearsheldminsevenyearsDBL.SavePTaxSharesissuedincurrentyearsheldminsevenyears(objSharesissuedincurrentyearsheldminsevenyears, sharesSevenYearsCounter, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                            sharesSevenYearsCounter = sharesSevenYearsCounter + 1;
                                                            objSharesissuedincurrentyearsheldminsevenyears = null;
                                                            break;
                                                        case "SHARESISSUEDTHREEMONTHSBEFORE":
                                                            foreach (XmlAttribute attributeShares in eiiNode.Attributes)
                                                            {
                                                                AddSharesissuedthreemonthsbeforeTable(attributeShares.Name, attributeShares.Value);
                                                            }
                                                            sharesThreeMonthsCounter = sharesThreeMonthsCounter + 1;
                                                            objSharesissuedthreemonthsbefore.ClientID = BriteRel.ClientID;
                                                            objSharesissuedthreemonthsbefore.PTaxYearID = BriteRel.PTaxYearID;
                                                            objSharesissuedthreemonthsbeforeDBL.SavePTaxSharesissuedthreemonthsbefore(objSharesissuedthreemonthsbefore, sharesThreeMonthsCounter, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                            // objSharesissuedthreemonthsbefore is reused, so
                                                            // this reset is what clears its values before the
                                                            // next element.
                                                            objSharesissuedthreemonthsbefore.initialValue();
                                                            break;
                                                    }
                                                }
                                                break;

                                            // Of the credit cases that follow, only this one trims
                                            // its values before mapping.
                                            case "PERSONALTAXCREDIT":
                                                foreach (XmlAttribute attributePTC in allowNode.Attributes)
                                                {
                                                    if (attributePTC.Value != null)
                                                    {
                                                        attributePTC.Value = attributePTC.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        attributePTC.Value = "";
                                                    }
                                                    // "amount" in any case is stored as
                                                    // "amtpersonaltaxcredit", so it does not collide
                                                    // with the amount attributes of other credits in the
                                                    // same table.
                                                    if (attributePTC.Name.ToUpper() == "AMOUNT")
                                                    {
                                                        AddPTCTable("amtpersonaltaxcredit", attributePTC.Value);
                                                    }
                                                    else
                                                    {
                                                        AddPTCTable(attributePTC.Name, attributePTC.Value);
                                                    }
                                                }
                                                break;
                                            case "WIDOWEDPARENTCREDIT":
                                                foreach (XmlAttribute attributePTC in allowNode.Attributes)
                                                {
                                                    // This match is case-sensitive: only an attribute
                                                    // spelt exactly "amount" becomes
                                                    // "amtwidowedparentcredit". Any other spelling
                                                    // passes through under its own name.
                                                    if (attributePTC.Name == "amount")
                                                    {
                                                        AddPTCTable("amtwidowedparentcredit", attributePTC.Value);
                                                    }
                                                    else
                                                    {
                                                        AddPTCTable(attributePTC.Name, attributePTC.Value);
                                                    }
                                                }
                                                break;
                                            case "AGETAXCREDIT":
                                                foreach (XmlAttribute attributePTC in allowNode.Attributes)
                                                {
                                                    // As with the widowed parent credit, only an exact
                                                    // "amount" becomes "amtagetaxcredit".
                                                    if (attributePTC.Name == "amount")
                                                    {
                                                        AddPTCTable("amtagetaxcredit", attributePTC.Value);
                                                    }
                                                    else
                                                    {
                                                        AddPTCTable(attributePTC.Name, attributePTC.Value);
                                                    }
                                                }
                                                break;
                                            // Example: an attribute named Claim becomes
                                            // claimfamilytaxcredit, because this test upper-cases
                                            // the name first.
                                            case "ONEPARENT":
                                                foreach (XmlAttribute attributePTC in allowNode.Attributes)
                                                {
                                                    if (attributePTC.Name.ToUpper() == "CLAIM")
                                                    {

                                                        // "claim" in any case is stored as
                                                        // "claimfamilytaxcredit".
                                                        AddPTCTable("claimfamilytaxcredit", attributePTC.Value);
                                                    }
                                                    else
                                                    {

                                                        AddPTCTable(attributePTC.Name, attributePTC.Value);
                                                    }
                                                }
                                                break;
                                            // The whole element, children included, goes to the
                                            // generic personal tax credit mapping.
                                            case "PAYEALLOWANCE":
                                                NewAddToTable("PersonalTaxCredit", allowNode, 0);
                                                break;
                                            case "MEDINSURANCE":
                                                // Only MEDINSURANCE's attributes are mapped, not its
                                                // child elements.
                                                NewAddToTable("PersonalTaxCredit", allowNode.Attributes);
                                                break;
                                            // Home loan interest is handed whole to the charges
                                            // and deductions mapping with index 0.
                                            case "HOMELOANS":
                                                NewAddToTable("CharegsDeductions", allowNode, 0);
                                                break;
                                            case "RETIREMENTANNUITYRELIEF":
                                                // The attributes of RETIREMENTANNUITYRELIEF itself
                                                // go to AddCDTable before any child is looked at.
                                                foreach (XmlAttribute attributePTC in allowNode.Attributes)
                                                {
                                                    AddCDTable(attributePTC.Name, attributePTC.Value);
                                                }
                                                // Each child is read attribute by attribute in
                                                // document order, so what is copied depends on the
                                                // order described below.
                                                foreach (XmlNode xmlNode in allowNode.ChildNodes)
                                                {
                                                    foreach (XmlAttribute xmlAttribute in xmlNode.Attributes)
                                                    {
                                                        // The SPOUSE attribute of each child decides where
                                                        // the child's own children go. With "false", each
                                                        // grandchild element is handed whole to
                                                        // NewAddToTable("CharegsDeductions"). With "true",
                                                        // each grandchild attribute is stored under its name
                                                        // plus "spouse". Comparison is case-insensitive on
                                                        // both name and value. The grandchildren are handled
                                                        // at the moment the SPOUSE attribute is reached. A
                                                        // child with no SPOUSE attribute has only its own
                                                        // attributes copied.
                                                        if (xmlAttribute.Name.ToUpper() == "SPOUSE" && xmlAttribute.Value.ToUpper() == "FALSE")
                                                        {
                                                            foreach (XmlNode xmlSubAnnuityNode in xmlNode.ChildNodes)
                                                            {
                                                                NewAddToTable("CharegsDeductions", xmlSubAnnuityNode, 0);
                                                            }
                                                            // With SPOUSE set to true or false, the attribute
                                                            // itself is not copied. A SPOUSE with any other
                                                            // value falls through and is copied like an ordinary
                                                            // attribute.
                                                            continue;
                                                        }
                                                        if (xmlAttribute.Name.ToUpper() == "SPOUSE" && xmlAttribute.Value.ToUpper() == "TRUE")
                                                        {
                                                            foreach (XmlNode xmlSubAnnuityNode in xmlNode.ChildNodes)
                                                            {
                                                                foreach (XmlAttribute xmlSpouseAnnuityNode in xmlSubAnnuityNode.Attributes)
                                                                {
                                                                    // SELFEMPINCOME does not follow the suffix rule: it
                                                                    // becomes "spouseempincome". Every other attribute
                                                                    // has "spouse" appended, for example "amount"
                                                                    // becomes "amountspouse".
                                                                    if (xmlSpouseAnnuityNode.Name.ToUpper() == "SELFEMPINCOME")
                                                                    {
                                                                        // Example: with spouse true, amount becomes
                                                                        // amountspouse and selfEmpIncome becomes
                                                                        // spouseempincome.
                                                                        AddCDTable("spouseempincome", xmlSpouseAnnuityNode.Value);
                                                                        continue;
                                                                    }
                                                                    AddCDTable(xmlSpouseAnnuityNode.Name + "spouse", xmlSpouseAnnuityNode.Value);
                                                                }
                                                            }
                                                            continue;
                                                        }

                                                        // Attributes of the child other than SPOUSE go to
                                                        // AddCDTable under their own names.
                                                        AddCDTable(xmlAttribute.Name, xmlAttribute.Value);
                                                    }
                                                }
                                                break;
                                            // The four loan interest kinds all go to the same
                                            // charges and deductions mapping with index 0.
                                            case "LOANINTEREST":
                                                NewAddToTable("CharegsDeductions", allowNode, 0);
                                                break;
                                            case "LOANINTERESTPARTNERSHIP":
                                                NewAddToTable("CharegsDeductions", allowNode, 0);
                                                break;
                                            case "LOANINTERESTFARM":
                                                NewAddToTable("CharegsDeductions", allowNode, 0);
                                                break;
                                            case "LOANINTERESTNONFARM":
                                                NewAddToTable("CharegsDeductions", allowNode, 0);
                                                break;

                                            case "SINGLEPERSONCHILDCARERCREDITSELF":
                                                // Single person child carer rows are numbered from
                                                // 0, because the counter is incremented after the
                                                // save. Each child element gives a row, and the
                                                // object is replaced after each save.
                                                int childCounterCreditSelfChild = 0;

                                                foreach (XmlNode scpcNode in allowNode.ChildNodes)
                                                {
                                                    // childCounter is the section-wide position counter,
                                                    // reset here for each child.
                                                    childCounter = 1;
                                                    foreach (XmlAttribute attributeSPCredit in scpcNode.Attributes)
                                                    {
                                                        if (attributeSPCredit.OwnerElement.LocalName.ToString().ToUpper() == "SINGLEPERSONCHILDCARERCREDIT")
                                                        {
                                                            // The position passed counts only attributes whose
                                                            // owner is SINGLEPERSONCHILDCARERCREDIT, starting at
                                                            // 1 for each element.
                                                            AddSinglePersonChildCreditTable(attributeSPCredit.Name, attributeSPCredit.Value, "Self", childCounter);
                                                            childCounter = childCounter + 1;
                                                        }
                                                    }
                                                    objPTaxSinglePersonChildCredit.ClientID = BriteRel.ClientID;
                                                    objPTaxSinglePersonChildCredit.PTaxYearID = BriteRel.PTaxYearID;
                                                    objSinglePersonChildCreditDBL.SaveSinglePersonTaxCreditChild(objPTaxSinglePersonChildCredit, childCounterCreditSelfChild, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                    objPTaxSinglePersonChildCredit = new clsPTaxSinglePersonChildCredit();
                                                    objPTaxSinglePersonChildCredit.initialValue();
                                                    childCounterCreditSelfChild = childCounterCreditSelfChild + 1;
                                                }
                                                break;
                                            // Only STAYSPEND children are saved. The counter
                                            // starts at 0 and is raised before each save, so self
                                            // rows run 1, 2, 3.
                                            case "STAYSPENDSSELF":
                                                int ssStaySpendSelfCounter = 0;
                                                foreach (XmlNode staySpend in allowNode.ChildNodes)
                                                {
                                                    if (staySpend.LocalName.ToUpper() == "STAYSPEND")
                                                    {
                                                        foreach (XmlAttribute oldAgeSupplementaryContri in staySpend.Attributes)
                                                        {
                                                            AddStaySpend(oldAgeSupplementaryContri.Name, oldAgeSupplementaryContri.Value);
                                                        }
                                                        // The indicator marks the row as self or spouse.
                                                        // Self and spouse each number their rows from 1 with
                                                        // separate counters, so the indicator is what keeps
                                                        // the two sets apart.
                                                        AddStaySpend("indicator", "self");
                                                        ssStaySpendSelfCounter = ssStaySpendSelfCounter + 1;
                                                        objclsPTAXStaySpends.ClientID = BriteRel.ClientID;
                                                        objclsPTAXStaySpends.PTaxYearID = BriteRel.PTaxYearID;
                                                        objPTaxStaySpendsDBL.SavePTaxStaySpend(objclsPTAXStaySpends, ssStaySpendSelfCounter, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        // objclsPTAXStaySpends is reused, so this reset
                                                        // keeps one stay-spend's values out of the next.
                                                        objclsPTAXStaySpends.initialValue();
                                                    }


                                                }
                                                break;
                                            // Example: two self stay-spends and one spouse
                                            // stay-spend give the rows self 1, self 2 and spouse
                                            // 1.
                                            case "STAYSPENDSSPOUSE":
                                                int ssStaySpendSpouseCounter = 0;
                                                foreach (XmlNode staySpend in allowNode.ChildNodes)
                                                {
                                                    if (staySpend.LocalName.ToUpper() == "STAYSPEND")
                                                    {
                                                        foreach (XmlAttribute oldAgeSupplementaryContri in staySpend.Attributes)
                                                        {
                                                            AddStaySpend(oldAgeSupplementaryContri.Name, oldAgeSupplementaryContri.Value);
                                                        }
                                                        AddStaySpend("indicator", "spouse");
                                                        ssStaySpendSpouseCounter = ssStaySpendSpouseCounter + 1;
                                                        objclsPTAXStaySpends.ClientID = BriteRel.ClientID;
                                                        objclsPTAXStaySpends.PTaxYearID = BriteRel.PTaxYearID;
                                                        objPTaxStaySpendsDBL.SavePTaxStaySpend(objclsPTAXStaySpends, ssStaySpendSpouseCounter, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        objclsPTAXStaySpends.initialValue();
                                                    }
                                                }
                                                break;
                                            case "SCIALLOWANCE":
                                                // sciCounter is raised for every child element of
                                                // SCIALLOWANCE, whatever its name.
                                                // sciInvestmentCounter is raised only for seven-year
                                                // elements.
                                                int sciCounter = 1;

                                                int sciInvestmentCounter = 0;

                                                foreach (XmlNode sciNode in allowNode.ChildNodes)
                                                {
                                                    // This first pass saves a row for each child element
                                                    // of SCIALLOWANCE, numbered from 1. Only attributes
                                                    // whose owner is SCIINVESTMENTS are added, and a
                                                    // fresh object is used each time.
                                                    objPTaxSCIinvestments = new clsPTaxSCIinvestments();
                                                    objPTaxSCIinvestments.initialValue();
                                                    foreach (XmlAttribute attributeSCIA in sciNode.Attributes)
                                                    {
                                                        if (attributeSCIA.OwnerElement.LocalName.ToString().ToUpper() == "SCIINVESTMENTS")
                                                        {
                                                            AddSCIinvestmentsTable(attributeSCIA.Name, attributeSCIA.Value);
                                                        }
                                                    }
                                                    objPTaxSCIinvestments.ClientID = BriteRel.ClientID;
                                                    objPTaxSCIinvestments.PTaxYearID = BriteRel.PTaxYearID;
                                                    objPTaxSCIinvestmentsDBL.SavePTaxSCIinvestments(objPTaxSCIinvestments, sciCounter, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                    sciCounter = sciCounter + 1;
                                                    objPTaxSCIinvestments = null;
                                                }

                                                foreach (XmlNode sciNode in allowNode.ChildNodes)
                                                {
                                                    // The second pass picks out the seven-year
                                                    // investments, numbered from 1 with their own
                                                    // counter. The object is reused and reset after each
                                                    // save.
                                                    if (sciNode.LocalName.ToUpper() == "SCIINVESTMENTSSEVENYEARS")
                                                    {
                                                        foreach (XmlAttribute attributeSCIA in sciNode.Attributes)
                                                        {
                                                            AddSCIinvestmentssevenyearsTable(attributeSCIA.Name, attributeSCIA.Value);
                                                        }
                                                        sciInvestmentCounter = sciInvestmentCounter + 1;

                                                        objSCIinvestmentssevenyears.ClientID = BriteRel.ClientID;
                                                        objSCIinvestmentssevenyears.PTaxYearID = BriteRel.PTaxYearID;
                                                        objSCIinvestmentssevenyearsDBL.SavePTaxSCIinvestmentssevenyears(objSCIinvestmentssevenyears, sciInvestmentCounter, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        objSCIinvestmentssevenyears.initialValue();

                                                    }

                                                }
                                                break;

                                            // The rent credit's own attributes go to AddPTCTable,
                                            // and each ADDRESSLIST child becomes its own row.
                                            case "RENTTAXCREDIT":
                                                int rentTaxCounter = 0;
                                                foreach (XmlAttribute attributeSCIA in allowNode.Attributes)
                                                {
                                                    AddPTCTable(attributeSCIA.Name, attributeSCIA.Value);
                                                }
                                                foreach (XmlNode relistsection in allowNode.ChildNodes)
                                                {
                                                    if (relistsection.LocalName.ToUpper() == "ADDRESSLIST")
                                                    {
                                                        foreach (XmlAttribute attributeRentOtherRelief in relistsection.Attributes)
                                                        {
                                                            AddRenttaxAddrlistTable(attributeRentOtherRelief.Name, attributeRentOtherRelief.Value);
                                                        }
                                                        // Address list rows are numbered from 1, and the
                                                        // reused object is reset after each save.
                                                        rentTaxCounter = rentTaxCounter + 1;
                                                        objRenttaxAddrlist.ClientID = BriteRel.ClientID;
                                                        objRenttaxAddrlist.PTaxYearID = BriteRel.PTaxYearID;
                                                        objRenttaxAddrlistDB.SavePTaxRenttaxAddrlist(objRenttaxAddrlist, rentTaxCounter, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        objRenttaxAddrlist.initialValue();
                                                    }
                                                }
                                                break;
                                            default:
                                                // This test is case-sensitive on the element name,
                                                // unlike the upper-cased switch above. Only
                                                // "NonResidentLandlord" goes to the rental-income
                                                // mapping, and any other unlisted allowance goes to
                                                // the personal tax credit mapping.
                                                if (allowNode.LocalName == "NonResidentLandlord")
                                                {
                                                    NewAddToTable("IrishRentalIncome", allowNode, 0);
                                                }
                                                else
                                                {
                                                    NewAddToTable("PersonalTaxCredit", allowNode, 0);
                                                }
                                                break;
                                        }
                                    }
                                    break;
                                // The whole element goes to the property incentive mapping and is
                                // saved once in the final block.
                                case "PROPERTYINCENTIVES":
                                    NewAddToTable("PropertyBasedIncentive", childNode, 0);
                                    break;

                                // connectedPersonCounter restarts at 0 for each CAPITALGAINS
                                // element and is raised before each save.
                                case "CAPITALGAINS":
                                    int connectedPersonCounter = 0;

                                    foreach (XmlNode relistsection in childNode.ChildNodes)
                                    {
                                        if (relistsection.LocalName.ToUpper() == "CONNECTEDPERSONTOLOSS")
                                        {
                                            objConnectedPerson = null;
                                            objConnectedPerson = new clsPTAXConnectedPerson();
                                            objConnectedPerson.initialValue();
                                            // Connected-person rows are numbered from 1 in
                                            // document order, with a fresh object each time.
                                            connectedPersonCounter = connectedPersonCounter + 1;
                                            foreach (XmlAttribute attributeOtherIrishOtherRelief in relistsection.Attributes)
                                            {
                                                if (attributeOtherIrishOtherRelief.Value != null)
                                                {
                                                    attributeOtherIrishOtherRelief.Value = attributeOtherIrishOtherRelief.Value.Trim();
                                                }
                                                else
                                                {
                                                    attributeOtherIrishOtherRelief.Value = "";
                                                }
                                                AddConnectedPersonToLoss(attributeOtherIrishOtherRelief.Name, attributeOtherIrishOtherRelief.Value, 0);
                                            }
                                            objConnectedPerson.ClientID = BriteRel.ClientID;
                                            objConnectedPerson.PTaxYearID = BriteRel.PTaxYearID;
                                            objConnectedPersonDBL.SaveConnectedPersonRecords(objConnectedPerson, connectedPersonCounter, BriteRel.ConnectionString, BriteRel.TaxYear);
                                        }
                                    }
                                    // After the connected persons are saved, the whole
                                    // CAPITALGAINS element is also handed to the generic mapping.
                                    NewAddToTable("CapitalGains", childNode, 0);
                                    break;
                                case "HIGHINCOME":
                                    // HIGHINCOME data is mapped into the restriction-of-reliefs
                                    // record.
                                    NewAddToTable("RestrictionofReliefs", childNode, 0);
                                    break;
                                case "CHARGESDEDUCTIONS":
                                    // The whole element is mapped first. Interest-paid deductions
                                    // are then saved as their own rows, numbered from 1, with the
                                    // reused object reset after each save.
                                    NewAddToTable("CharegsDeductions", childNode, 0);

                                    //Interest paid Deduction from tax
                                    int interestPaidTaxDeductionCounter1 = 0;
                                    foreach (XmlNode chargesDeductionsTaxDeducNode in childNode.ChildNodes)
                                    {
                                        if (chargesDeductionsTaxDeducNode.LocalName.ToUpper() == "INTERESTPAIDTAXDEDUCTION")
                                        {
                                            foreach (XmlAttribute intPaidTaxDedAttributes in chargesDeductionsTaxDeducNode.Attributes)
                                            {
                                                // Attributes are passed untrimmed, unlike in the
                                                // connected-person handler above.
                                                AddInterestPaidTaxDeductionTable(intPaidTaxDedAttributes.Name, intPaidTaxDedAttributes.Value);
                                            }
                                            interestPaidTaxDeductionCounter1 = interestPaidTaxDeductionCounter1 + 1;
                                            objInterestPaidTaxDeduction.ClientID = BriteRel.ClientID;
                                            objInterestPaidTaxDeduction.PTaxYearID = BriteRel.PTaxYearID;
                                            objxInterestPaidTaxDeductionDBL.SavePTaxInterestPaidTaxDeduction(objInterestPaidTaxDeduction, interestPaidTaxDeductionCounter1, BriteRel.ConnectionString, BriteRel.TaxYear);
                                            objInterestPaidTaxDeduction.initialValue();

                                        }
                                    }


                                    break;
                                // Each remaining section is handed whole to NewAddToTable, for a
                                // single-record object that the final block saves.
                                case "CHARGEABLEASSETS":
                                    NewAddToTable("ChargeableAssets", childNode, 0);
                                    break;
                                case "CAPITALACQUISITIONS":
                                    NewAddToTable("CapitalAcquisitions", childNode, 0);
                                    break;
                                case "SELFASSESSMENTIT":
                                    NewAddToTable("SelfAssessmentIT", childNode, 0);
                                    break;
                                case "SELFASSESSMENTCGT":
                                    NewAddToTable("SelfAssessmentCGT", childNode, 0);
                                    break;
                            }


                        }
                    }
                }
            }

            // The single-record objects are saved here, once, after the whole file has been
            // walked. Several sections add into the same object, for example AddIOITable is called
            // from both INVEST and OTHERIRISH. Saving earlier would write a partly filled record.
            // Objects saved per row during the walk, such as trades, tuition fees and
            // certificates, are not saved again here.
            if (!boolExit)
            {
                // Nothing in this method groups the saves into one unit. If a save here throws,
                // the rows already written during the walk and by earlier saves in this block stay
                // written, and the saves after it do not run.
                try
                {
                    // The data-layer objects for personal info and rental income are created here.
                    // The other ones used in this block are form fields.
                    PTaxPersonalInfoDBL objPersonalInfoDBL = new PTaxPersonalInfoDBL();
                    // The ids come from BriteRel, which were set to clientId and taxYearID
                    // when the year was created. Every save below depends on them still holding
                    // this import's values.
                    objPINFO.ClientID = BriteRel.ClientID;
                    objPINFO.PTaxYearID = BriteRel.PTaxYearID;
                    objPersonalInfoDBL.SavePersonalInfoRecords(objPINFO, BriteRel.ConnectionString, BriteRel.TaxYear);

                    objEI.ClientID = BriteRel.ClientID;
                    objEI.PTaxYearID = BriteRel.PTaxYearID;
                    objExemptIncomeDBL.SaveExemptIncomeRecords(objEI, BriteRel.ConnectionString, BriteRel.TaxYear);

                    PTaxIrishRentalIncomeDBL objIrishRentalIncomeDBL1 = new PTaxIrishRentalIncomeDBL();
                    objIRI.ClientID = BriteRel.ClientID;
                    objIRI.PTaxYearID = BriteRel.PTaxYearID;
                    objIrishRentalIncomeDBL1.SaveIrishRentalIncomeRecords(objIRI, BriteRel.ConnectionString, BriteRel.TaxYear);


                    objIOI.ClientID = BriteRel.ClientID;
                    objIOI.PTaxYearID = BriteRel.PTaxYearID;
                    objIrishOtherIncomeDBL.SaveIrishOtherIncomeRecords(objIOI, BriteRel.ConnectionString, BriteRel.TaxYear);

                    objCG.ClientID = BriteRel.ClientID;
                    objCG.PTaxYearID = BriteRel.PTaxYearID;
                    // The capital gains save takes the tax year before the connection string, as
                    // does the charges and deductions save.
                    objCapitalGainsDBL.SaveCapitalGainsRecords(objCG, BriteRel.TaxYear, BriteRel.ConnectionString);

                    objCA.ClientID = BriteRel.ClientID;
                    objCA.PTaxYearID = BriteRel.PTaxYearID;
                    objChargeableAssetsDBL.SaveChargeableAssetsRecords(objCA, BriteRel.ConnectionString, BriteRel.TaxYear);

                    objPBI.ClientID = BriteRel.ClientID;
                    objPBI.PTaxYearID = BriteRel.PTaxYearID;
                    objPropertyBasedIncentiveDBL.SavePropertyBasedIncentiveRecords(objPBI, BriteRel.ConnectionString, BriteRel.TaxYear);

                    objCD.ClientID = BriteRel.ClientID;
                    objCD.PTaxYearID = BriteRel.PTaxYearID;
                    objChargesDeductionDBL.SaveChargesDeductionRecords(objCD, BriteRel.TaxYear, BriteRel.ConnectionString);

                    objPTC.ClientID = BriteRel.ClientID;
                    objPTC.PTaxYearID = BriteRel.PTaxYearID;
                    objPersonalTaxCreditsDBL.SavePersonalTaxCreditsRecords(objPTC, BriteRel.ConnectionString, BriteRel.TaxYear);

                    objROR.ClientID = BriteRel.ClientID;
                    objROR.PTaxYearID = BriteRel.PTaxYearID;
                    objRestrictionofReliefsDBL.SaveRestrictionofReliefsRecords(objROR, BriteRel.ConnectionString, BriteRel.TaxYear);

                    objFI.ClientID = BriteRel.ClientID;
                    objFI.PTaxYearID = BriteRel.PTaxYearID;
                    objForeignIncomeDBL.SaveForeignIncomeRecords(objFI, BriteRel.ConnectionString, BriteRel.TaxYear);

                    objPBP.ClientID = BriteRel.ClientID;
                    objPBP.PTaxYearID = BriteRel.PTaxYearID;
                    objPayeBikPensionsDBL.SavePayeBikPensionsRecords(objPBP, BriteRel.ConnectionString, BriteRel.TaxYear);

                    // Capital Acquisitions
                    objCAPACQ.ClientID = BriteRel.ClientID;
                    objCAPACQ.PTaxYearID = BriteRel.PTaxYearID;
                    objCapitalAcquisitionsDBL.SaveCapitalAcquisitionsRecords(objCAPACQ, BriteRel.ConnectionString, BriteRel.TaxYear);

                    objSELFIT.ClientID = BriteRel.ClientID;
                    objSELFIT.PTaxYearID = BriteRel.PTaxYearID;
                    objSelfAssessmentDBL.SaveSelfAssessmentRecords(objSELFIT, BriteRel.TaxYear, BriteRel.ConnectionString);

                    objSELFCGT.ClientID = BriteRel.ClientID;
                    objSELFCGT.PTaxYearID = BriteRel.PTaxYearID;
                    objSelfAssessmentCGTDBL.SaveSelfAssessmentCGTRecords(objSELFCGT, BriteRel.ConnectionString, BriteRel.TaxYear);

                    objFACC.ClientID = BriteRel.ClientID;
                    objFACC.PTaxYearID = BriteRel.PTaxYearID;
                    // objFACC is saved with row number 0, the only row it has.
                    objFCC_DBL.SaveForeignAccountDetailsRecords(objFACC, BriteRel.ConnectionString, 0, BriteRel.TaxYear);

                }
                catch (SqlException ex)
                {
                    // The error is reported and then swallowed: the method returns normally, and
                    // the short-notice save below still runs.
                    MessageBox.Show("SqlException caught.  Problem updating the database: "
                        + ex.Message + Environment.NewLine + ex.StackTrace);


                }
                catch (Exception exep)
                {
                    // Any other failure during the final saves is reported the same way and does
                    // not stop the short-notice step.
                    MessageBox.Show("General Exception caught. " + exep.Message + Environment.NewLine + exep.StackTrace);
                }
            }

            // Only "Yes" writes a short-notice row. "No" writes nothing. strShortNotice is a
            // field, and this method assigns it only when the root element carries
            // ShortNoaRequested.
            if (strShortNotice.Trim().ToUpper() == "YES")
            {
                // Re-stamps the shared ids with this import's values before the short-notice save
                // reads them.
                BriteRel.ClientID = clientId;
                BriteRel.PTaxYearID = taxYearID;
                // A new short-notice object is made here, and only ShortNotice and the ids are set
                // on it.
                clsPTaxRequestForShortNotice objShortNotice = new clsPTaxRequestForShortNotice();
                objShortNotice.InitDatabaseField();
                objShortNotice.ShortNotice = "Yes";
                objShortNotice.ClientID = BriteRel.ClientID;
                objShortNotice.PTaxYearID = BriteRel.PTaxYearID;
                // This save is outside the try block, so an exception here leaves the method
                // without a message box.
                objRequestForShortNoticeDBL.SaveRequestForShortNoticeRecords(objShortNotice, BriteRel.ConnectionString, BriteRel.TaxYear);
            }
        }
        /// <summary>
        /// Holds the MANDATORYDISCLOSURE2 row being filled. It is replaced for each such element in
        /// the DETAILS pass.
        /// </summary>
        private clsPTaxMandatoryDisclosure2 objclsPTaxMandatoryDisclosure2;
        /// <summary>
        /// Replaced for each SHARESISSUEDINCURRENTYEARAFTERBUDGET element and set to null after its
        /// save.
        /// </summary>
        private clsPTaxSharesissuedincurrentyearafterbudget objclsPTaxSharesissuedincurrentyearafterbudget;
        /// <summary>
        /// Filled from the FOREIGNACCOUNTDETAILS attributes and saved once, as row 0, in the final
        /// block.
        /// </summary>
        private clsPTaxForeignAccountDetails objFACC;
        /// <summary>
        /// Takes the attributes of unlisted UKFOREIGN children for the single final save.
        /// </summary>
        private clsPTaxForeignIncome objFI;
        /// <summary>
        /// Replaced for each CERTSTHREEYEARSBEFORE element and set to null after its save.
        /// </summary>
        private clsPTaxCertsthreeyearsbefore objPTaxCertsthreeyearsbefore;
        /// <summary>
        /// Replaced for each CERTSYEARBEFORE element and set to null after its save.
        /// </summary>
        private clsPTaxCertsyearbefore objPTaxCertsyearbefore;
        /// <summary>
        /// Created for each trans-border relief element, saved with a counter from 1, then set to
        /// null.
        /// </summary>
        private clsPTaxForeignEmpTransBorder objPTaxForeignEmpTransBorder;
        /// <summary>
        /// Replaced for each MANDATORYDISCLOSURE element and saved at once.
        /// </summary>
        private clsPTaxMandatoryDisclosure objPTaxMandatoryDisclosure;
        /// <summary>
        /// Replaced for each RESIDENTTENANCYDETAILS element under RENTALRELIEFSECTIONS97.
        /// </summary>
        private clsPTaxRentalReliefSectionS97 objPTaxRentalReliefSectionS97;
        /// <summary>
        /// Replaced for each SCIALLOWANCE child, saved, then set to null.
        /// </summary>
        private clsPTaxSCIinvestments objPTaxSCIinvestments;
        /// <summary>
        /// Replaced for each SHARESISSUEDINCURRENTYEAR element, saved, then set to null.
        /// </summary>
        private clsPTaxSharesissuedincurrentyear objPTaxSharesissuedincurrentyear;
        /// <summary>
        /// Recreated for each TRADE before the trade row is saved.
        /// </summary>
        private PTaxSelfEmployedIncomeDBL objSelfEmployedIncomeDBL;
    }
}
