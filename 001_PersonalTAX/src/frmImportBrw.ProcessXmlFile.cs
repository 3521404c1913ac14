/*
 * Imports one Form 11 XML file as a new tax year for a client. The FORM11 element's sections are
 * walked in document order, and each attribute is routed, often under a renamed field, into one of
 * the form's business objects. List-like rows such as trades, employments and certificates are
 * numbered and saved as soon as their element is read. Single-record objects collect values across
 * the whole walk and are saved together at the end. Every save reads the shared BriteRel client,
 * tax-year ID and tax year, so those must be set first. Follow-ups run only after a save without
 * exception.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Xml;
using DevExpress.XtraGrid;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PT_BusinessLayer;
using PT_WinDataLayer;

namespace Personal_TAX
{
    public partial class frmImportBrw : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Reads filename and, if it holds a FORM11 element, adds a new tax year for clientId and
        /// fills it. The code value is written into the grid row held in
        /// currentRowSelectedInGridControl. Results reach the user through messages, the grid and
        /// the database, not through a return value. Whether rollover runs afterwards comes from
        /// the form field boolRollover, not from a parameter. The import is refused when the client
        /// already has a year with the same label.
        /// </summary>
        void ProcessXmlFile(String filename, int clientId, string code, bool boolWithFigures)
        {
            // Every business object is replaced and cleared before parsing. The helpers set only
            // the fields the file names, and these objects are form fields that outlive one call.
            // Without this reset, a second import in the same form would carry values from the
            // previous file into this client's new year.
            objPINFO = new clsPTaxPersonalInfo();
            objPINFO.InitDatabaseField();
            objSEMPI = new clsPTaxSelfEmployedIncome();
            objSEMPI.InitDatabaseField();
            objIRI = new clsPTaxIrishRentalIncome();
            objIRI.InitDatabaseField();
            objEI = new clsPTaxExemptIncome();
            objEI.InitDatabaseField();
            objIOI = new clsPTaxIrishOtherIncome();
            objIOI.InitDatabaseField();
            objCG = new clsPTaxCapitalGains();
            objCG.InitDatabaseField();
            objCA = new clsPTaxChargeableAssets();
            objCA.InitDatabaseField();
            objPBI = new clsPTaxPropertyBasedIncentive();
            objPBI.InitDatabaseField();
            objCD = new clsPTaxChargesDeduction();
            objCD.InitDatabaseField();
            objPTC = new clsPTaxPersonalTaxCredits();
            objPTC.InitDatabaseField();
            objBCERT = new clsPTaxBESCert();
            objBCERT.InitDatabaseField();
            objFCERT = new clsPTaxFilmCert();
            objFCERT.InitDatabaseField();
            objEiiCERT = new clsPTaxEiiCert();
            objEiiCERT.InitDatabaseField();
            objTFees = new clsPTaxTutionFees();
            objTFees.InitDatabaseField();
            objROR = new clsPTaxRestrictionofReliefs();
            objROR.InitDatabaseField();
            objDIR = new clsPTaxDirectorships();
            objDIR.InitDatabaseField();
            objOFFSHF = new clsPTaxOffShoreFunds();
            objOFFSHF.InitDatabaseField();
            objOOFFSH = new clsPTaxOtherOffShoreFunds();
            objOOFFSH.InitDatabaseField();
            objFB = new clsPTaxForeignAccounts();
            objFB.InitDatabaseField();
            objFLP = new clsPTaxForeignLifePolicies();
            objFLP.InitDatabaseField();
            objDP = new clsPTaxDeferredPayment();
            objDP.InitDatabaseField();
            objELCS = new clsPTaxElectionSection();
            objELCS.InitDatabaseField();
            objFI = new clsPTaxForeignIncome();
            objFI.InitDatabaseField();
            objPBP = new clsPTaxPayeBikPensions();
            objPBP.InitDatabaseField();
            objIU = new clsPTaxInvestmentUndertakings();
            objIU.InitDatabaseField();
            objCAPACQ = new clsPTaxCapitalAcquisitions();
            objCAPACQ.InitDatabaseField();
            objSELFIT = new clsPTaxSelfAssessment();
            objSELFIT.InitDatabaseField();
            objSELFCGT = new clsPTaxSelfAssessmentCGT();
            objSELFCGT.InitDatabaseField();
            objEii3A = new clsPTaxEII3ACert();
            objEii3A.InitDatabaseField();
            // arCapitalGainsTaxation is read back and saved after the walk. Clearing it here keeps
            // entries from an earlier import away from this client.
            arCapitalGainsTaxation.Clear();
            // The child-credit and single-person objects are reset with initialValue rather than
            // InitDatabaseField. Both are also rebuilt after each row they save further down, so
            // these instances serve only the first row of each list.
            objTempPersonalCreditChild = new clsPTaxPersonalTaxCreditsChild();
            objTempPersonalCreditChild.initialValue();
            objPTaxMedicalInsuranceRelief = new clsPTaxMedicalInsuranceRelief();
            objPTaxMedicalInsuranceRelief.InitDatabaseField();
            objPTaxSinglePersonChildCredit = new clsPTaxSinglePersonChildCredit();
            objPTaxSinglePersonChildCredit.initialValue();
            objForeignCountry = new clsPTaxForeignEarningDeduction();
            objForeignCountry.InitDatabaseField();
            objPTaxWeek53Employment = new clsPTaxWeek53Employment();
            objPTaxWeek53Employment.InitDatabaseField();
            objFACC = new clsPTaxForeignAccountDetails();
            objFACC.InitDatabaseField();
            objMortgageInterest = new clsPTaxMortgageInterest();
            objMortgageInterest.initialValue();
            // saveFailed is set only by the catch blocks of the end-of-walk save. Together with
            // attributeCount, it decides whether the follow-up work at the end runs.
            bool saveFailed = false;
            currentClientID = clientId;
            // attributeCount is zeroed here, and nothing in this method raises it. If the helpers
            // it calls leave it at zero, the completion message, the Imported mark in the grid and
            // all the follow-ups are skipped.
            attributeCount = 0;
            // The bar restarts from empty for each file, and each handled top-level section moves
            // it one Step.
            progressBar.Value = 0;
            progressBar.Visible = true;
            XmlDocument objXML = new XmlDocument();
            // A null XmlResolver stops the document from fetching any external DTD or entity the
            // file refers to while it loads.
            objXML.XmlResolver = null;
            // Any load failure, from a missing file to malformed XML, lands in the bare catch. The
            // user sees one fixed message, and the method returns before any tax year or row is
            // written.
            try
            {
                objXML.Load(filename);
            }
            catch
            {
                objXML = null;
                RelateMessage.MsgError("Cannot open f11,Error in selected File");
                return;
            }
            // done turns true only once a FORM11 element has produced a new tax year, and it alone
            // decides whether the end-of-walk save runs. error is set only by the duplicate-year
            // check below, which returns straight after.
            bool done = false;
            bool error = false;
            // Only top-level nodes are scanned, so the FORM11 element must be the document root.
            // The XML declaration and any comments fail the name test and are passed over. The
            // test upper-cases LocalName, so any letter case and any namespace prefix match.
            foreach (XmlNode form in objXML.ChildNodes)
            {
                if (form.LocalName.ToUpper() == "FORM11")
                {
                    // pe and ps hold the raw periodEnd and periodStart text, and strSY holds the
                    // year label. For example, a period end in year N gives "Tax Year N", which is
                    // the label the duplicate check and the new year row use.
                    string pe = "";
                    string ps = "";
                    string strSY = "";
                    // Attribute names are compared after upper-casing, so periodEnd, PERIODEND and
                    // PeriodEnd all match. DateTime.Parse reads the text with the current culture
                    // and throws on text it cannot read. Nothing in this method catches that
                    // exception.
                    foreach (XmlAttribute attr in form.Attributes)
                    {
                        if (attr.Name.ToUpper() == "PERIODEND")
                        {
                            DateTime t = DateTime.Parse(attr.Value);
                            pe = attr.Value;
                            strSY = "Tax Year " + t.Year;
                        }
                        else
                        {

                            if (attr.Name.ToUpper() == "PERIODSTART")
                            {
                                ps = attr.Value;
                            }
                        }
                        // strShortNotice is a form field. When the attribute is absent, it keeps
                        // whatever value it already held; when present, only the text true in any
                        // letter case gives Yes.
                        if (attr.Name.ToUpper() == "SHORTNOAREQUESTED")
                        {
                            if (attr.Value.ToUpper() == "TRUE")
                            {
                                strShortNotice = "Yes";
                            }
                            else
                            {
                                strShortNotice = "No";
                            }
                        }
                    }

                    // max stays 0 when the client has no tax years yet. Later, a non-zero max
                    // tells the PPSN step to take the number from the stored client instead of the
                    // file.
                    int max = 0;
                    // The new year's ID is 1 for a client with no years; otherwise it is one past
                    // the largest existing ID. For example, GetMaxYearID returning 3 gives 4. A
                    // year whose label already exists aborts the import with a message before
                    // anything is written.
                    if (!RelateFunctions.IsTaxYearExist(clientId))
                    {
                        taxYearID = 1;
                    }
                    else
                    {
                        if (RelateFunctions.IsYearExist(clientId, strSY) > 0)
                        {
                            error = true;
                            RelateMessage.MsgInformation("That tax return already exists");
                        }
                        else
                        {
                            max = RelateFunctions.GetMaxYearID(clientId);
                            taxYearID = max + 1;
                        }
                    }
                    // AddPTaxAccountingYear creates the year row before any section is read,
                    // because every later save is keyed by this client and taxYearID. Both pe and
                    // ps must hold readable dates. A file without periodStart leaves ps empty and
                    // DateTime.Parse throws, and a file without periodEnd fails the same way.
                    if (!error)
                    {
                        RelateFunctions.AddPTaxAccountingYear(clientId, taxYearID, strSY, (DateTime.Parse(pe)), (DateTime.Parse(ps)), BriteRel.StaffCode);

                        DateTime dt = DateTime.Parse(pe);
                        // BriteRel.TaxYear comes from the year of the period end. Every save below
                        // receives it, and the INVEST and OTHERIRISH branches use it to choose
                        // different field names before 2009 and from 2009 on.
                        BriteRel.TaxYear = dt.Year;
                    }
                    else
                    {
                        return;
                    }

                    // From here on, every save reads BriteRel.ClientID, PTaxYearID and TaxYear, so
                    // all three are set before the first section is read. done is set in the same
                    // step, so the end-of-walk save runs even when the FORM11 element has no
                    // sections.
                    BriteRel.ClientID = clientId;
                    BriteRel.PTaxYearID = taxYearID;
                    done = true;

                    // Stamping the single-record objects now keeps them tied to this client and
                    // year while they collect fields. The end-of-walk save stamps them again from
                    // BriteRel, which holds the same values.
                    objPINFO.ClientID = clientId;
                    objPINFO.PTaxYearID = taxYearID;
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
                    objSELFIT.ClientID = clientId;
                    objSELFIT.PTaxYearID = taxYearID;
                    objSELFCGT.ClientID = clientId;
                    objSELFCGT.PTaxYearID = taxYearID;
                    objForeignCountry.ClientID = clientId;
                    objForeignCountry.PTaxYearID = taxYearID;
                    objPTaxWeek53Employment.ClientID = clientId;
                    objPTaxWeek53Employment.PTaxYearID = taxYearID;
                    objEii3A.ClientID = clientId;
                    objEii3A.PTaxYearID = taxYearID;
                    objFACC.ClientID = clientId;
                    objFACC.PTaxYearID = taxYearID;

                    // tradeNo numbers trades from 1 in file order. It also tells each qualifying
                    // certificate which trade it belongs to.
                    int tradeNo = 1;

                    // Sections are handled in document order, one case per element name compared
                    // in upper case. NOTE and any unlisted name are passed over without touching
                    // the progress bar.
                    foreach (XmlNode level1 in form.ChildNodes)
                    {
                        if (!error)
                        {
                            // The client code is written into the row held in
                            // currentRowSelectedInGridControl once for every top-level node, with
                            // the same value each time.
                            gridView2.SetRowCellValue(currentRowSelectedInGridControl, "Client Code", code);
                            switch (level1.LocalName.ToUpper())
                            {
                                case "NOTE":
                                    break;
                                // PERSONAL's child elements feed the personal-info record, whose
                                // fields collect here and are saved once after the walk. Only the
                                // disclosure and nationality rows inside it are saved as they are
                                // read.
                                case "PERSONAL":
                                    foreach (XmlNode level2 in level1.ChildNodes)
                                    {
                                        switch (level2.LocalName.ToUpper())
                                        {
                                            case "DETAILS":
                                                // The null check and Trim write the cleaned value
                                                // back into the loaded XmlDocument, so later reads
                                                // of the same attribute see the trimmed text; the
                                                // file on disk is not touched. The same pattern
                                                // recurs in most branches below, while branches
                                                // without it pass values on untrimmed.
                                                foreach (XmlAttribute attr2 in level2.Attributes)
                                                {
                                                    if (attr2.Value != null)
                                                    {
                                                        attr2.Value = attr2.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        attr2.Value = "";
                                                    }
                                                    // For a client who already had tax years (max is
                                                    // non-zero), the PPSN from the stored client
                                                    // replaces the file's value. A first-year client
                                                    // keeps the file's PPSN. Surname and firstname are
                                                    // never copied from DETAILS.
                                                    if (attr2.Name.ToUpper() == "PPSNSELF")
                                                    {
                                                        if (max != 0)
                                                        {
                                                            attr2.Value = RelateFunctions.GetClientPPSNSelf(clientId);
                                                        }
                                                        addPINFOTable(attr2.Name, attr2.Value);
                                                    }
                                                    else if (attr2.Name.ToUpper() != "SURNAME" && attr2.Name.ToUpper() != "FIRSTNAME")
                                                    {
                                                        addPINFOTable(attr2.Name, attr2.Value);
                                                    }
                                                }

                                                // MandatoryDisclosure rows are numbered from 1 in
                                                // file order. The shared object is cleared with
                                                // initialValue after each save, so the next row
                                                // starts empty. A second pass does the same for
                                                // MandatoryDisclosure2 with its own numbering, so
                                                // the two kinds may be interleaved in the file.
                                                int disclosureNo = 0;
                                                foreach (XmlNode level3 in level2.ChildNodes)
                                                {
                                                    if (level3.LocalName.ToUpper() == "MANDATORYDISCLOSURE")
                                                    {
                                                        foreach (XmlAttribute attr3 in level3.Attributes)
                                                            AddMandatoryDisclosure(attr3.Name, attr3.Value);

                                                        // The number is advanced before the save, so the
                                                        // first disclosure is saved as 1. The record takes
                                                        // the client and year from BriteRel, which was set
                                                        // above.
                                                        disclosureNo++;
                                                        objclsPTaxMandatoryDisclosure.ClientID = BriteRel.ClientID;
                                                        objclsPTaxMandatoryDisclosure.PTaxYearID = BriteRel.PTaxYearID;
                                                        objPTaxMandatoryDisclosureDBL.SavePTaxMandatoryDisclosure(objclsPTaxMandatoryDisclosure, disclosureNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        objclsPTaxMandatoryDisclosure.initialValue();
                                                    }
                                                }

                                                int disclosure2No = 0;
                                                foreach (XmlNode level3 in level2.ChildNodes)
                                                {
                                                    if (level3.LocalName.ToUpper() == "MANDATORYDISCLOSURE2")
                                                    {
                                                        foreach (XmlAttribute attr3 in level3.Attributes)
                                                            AddMandatoryDisclosure2(attr3.Name, attr3.Value);

                                                        disclosure2No++;
                                                        objclsPTaxMandatoryDisclosure2.ClientID = BriteRel.ClientID;
                                                        objclsPTaxMandatoryDisclosure2.PTaxYearID = BriteRel.PTaxYearID;
                                                        objPTaxMandatoryDisclosureDBL2.SavePTaxMandatoryDisclosure2(objclsPTaxMandatoryDisclosure2, disclosure2No, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        objclsPTaxMandatoryDisclosure2.initialValue();
                                                    }
                                                }
                                                break;
                                            // Reason attributes are trimmed and stored under their
                                            // own names, with no exclusions.
                                            case "REASON":
                                                foreach (XmlAttribute attr2 in level2.Attributes)
                                                {
                                                    if (attr2.Value != null)
                                                    {
                                                        attr2.Value = attr2.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        attr2.Value = "";
                                                    }
                                                    addPINFOTable(attr2.Name, attr2.Value);
                                                }
                                                break;
                                            case "MARITAL":
                                                foreach (XmlAttribute attr2 in level2.Attributes)
                                                {
                                                    if (attr2.Value != null)
                                                    {
                                                        attr2.Value = attr2.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        attr2.Value = "";
                                                    }
                                                    // StancesChange is dropped. DateOfDeath is stored
                                                    // under its name plus 1, so dateOfDeath becomes
                                                    // dateOfDeath1 and is handled apart from any
                                                    // attribute named plain DateOfDeath.
                                                    if (attr2.Name.ToUpper() != "STANCESCHANGE")
                                                    {
                                                        if (attr2.Name.Trim().ToUpper() == "DATEOFDEATH")
                                                        {
                                                            addPINFOTable(attr2.Name + "1", attr2.Value);
                                                        }
                                                        else
                                                        {
                                                            addPINFOTable(attr2.Name, attr2.Value);
                                                        }
                                                    }
                                                }
                                                break;
                                            // All Indicators attributes except DetailsChanged go
                                            // to personal info under their own names.
                                            case "INDICATORS":
                                                foreach (XmlAttribute attr2 in level2.Attributes)
                                                {
                                                    if (attr2.Value != null)
                                                    {
                                                        attr2.Value = attr2.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        attr2.Value = "";
                                                    }
                                                    if (attr2.Name.ToUpper() != "DETAILSCHANGED")
                                                    {
                                                        addPINFOTable(attr2.Name, attr2.Value);
                                                    }
                                                }
                                                break;
                                            case "AGENT":
                                                foreach (XmlAttribute attr2 in level2.Attributes)
                                                {
                                                    if (attr2.Value != null)
                                                    {
                                                        attr2.Value = attr2.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        attr2.Value = "";
                                                    }
                                                    // The agent's TAIN is held in strAgentTAIN rather
                                                    // than personal info. At the end, it is stored
                                                    // through SetAgentstainnumber only if
                                                    // GetAgentstainnumber returns blank.
                                                    if (attr2.Name.ToUpper() == "AGENTTAIN")
                                                    {
                                                        strAgentTAIN = attr2.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        addPINFOTable(attr2.Name, attr2.Value);
                                                    }
                                                }
                                                break;
                                            case "RESIDENCE":
                                                // countryNo numbers nationality rows from 0. An
                                                // element with no attributes leaves countryAdded
                                                // false, so it saves nothing and uses up no number.
                                                // For example, three elements where the middle one
                                                // is empty save rows 0 and 1. objResedentCountry is
                                                // rebuilt for each element and dropped after it, so
                                                // no values pass between rows.
                                                int countryNo = 0;
                                                bool countryAdded = false;
                                                foreach (XmlAttribute attr2 in level2.Attributes)
                                                {
                                                    if (attr2.Value != null)
                                                    {
                                                        attr2.Value = attr2.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        attr2.Value = "";
                                                    }
                                                    addPINFOTable(attr2.Name, attr2.Value);
                                                }
                                                foreach (XmlNode level3 in level2.ChildNodes)
                                                {
                                                    if (level3.LocalName.ToUpper() == "COUNTRYOFNATIONALITY")
                                                    {
                                                        countryAdded = false;
                                                        objResedentCountry = new clsPTaxResedentCountry();
                                                        objResedentCountry.InitDatabaseField();
                                                        foreach (XmlAttribute attr3 in level3.Attributes)
                                                        {
                                                            if (attr3.Value != null)
                                                            {
                                                                attr3.Value = attr3.Value.Trim();
                                                            }
                                                            else
                                                            {
                                                                attr3.Value = "";
                                                            }
                                                            AddResedentCountry(attr3.Name, attr3.Value, 0);
                                                            countryAdded = true;
                                                        }
                                                        if (countryAdded)
                                                        {
                                                            // A new data-layer object is made for each
                                                            // nationality row. The save receives countryNo as
                                                            // the row number, along with BriteRel.TaxYear.
                                                            PT_WinDataLayer.PTaxResedentCountryDBL objResedentCountryDBL = new PT_WinDataLayer.PTaxResedentCountryDBL();
                                                            objResedentCountry.ClientID = BriteRel.ClientID;
                                                            objResedentCountry.PTaxYearID = BriteRel.PTaxYearID;
                                                            objResedentCountryDBL.SavePTaxResedentCountry(objResedentCountry, BriteRel.ConnectionString, countryNo, BriteRel.TaxYear);
                                                            countryNo++;
                                                        }
                                                        objResedentCountry = null;
                                                    }
                                                }
                                                break;
                                            // Section1032 is the one non-resident detail left out;
                                            // all others go to personal info.
                                            case "NONRESIDENTDETAILS":
                                                foreach (XmlAttribute attr2 in level2.Attributes)
                                                {
                                                    if (attr2.Value != null)
                                                    {
                                                        attr2.Value = attr2.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        attr2.Value = "";
                                                    }
                                                    if (attr2.Name.ToUpper() != "SECTION1032")
                                                    {
                                                        addPINFOTable(attr2.Name, attr2.Value);
                                                    }
                                                }
                                                break;
                                            // Any other PERSONAL child is handed whole to
                                            // NewAddToTable for the personal-info record.
                                            default:
                                                NewAddToTable("PersonalInfo", level2, 0);
                                                break;
                                        }
                                    }
                                    // Each handled section moves the progress bar by one Step,
                                    // whatever number of rows it wrote.
                                    progressBar.Increment(progressBar.Step);
                                    break;
                                // A trade's own fields are filled into objSEMPI from the whole
                                // node and saved straight away as trade number tradeNo, before its
                                // certificates are read. Each qualifying certificate under
                                // TradeCapital is then saved with its own number and the trade's
                                // number.
                                case "TRADE":
                                    NewAddToTable("SelfEmployedIncome", level1, 0);
                                    objSelfEmployedIncomeDBL = new PT_WinDataLayer.PTaxSelfEmployedIncomeDBL();
                                    objSEMPI.ClientID = BriteRel.ClientID;
                                    objSEMPI.PTaxYearID = BriteRel.PTaxYearID;
                                    objSelfEmployedIncomeDBL.SaveSelfEmployedIncomeRecords(objSEMPI, BriteRel.ConnectionString, tradeNo, BriteRel.TaxYear);
                                    // certNo restarts at 0 for each trade and advances before each
                                    // save, so every trade's certificates are numbered from 1. For
                                    // example, two trades with two certificates each save
                                    // certificates 1 and 2 under trade 1, and again under trade 2.
                                    // Attribute names are upper-cased before they reach
                                    // AddFoodMarineAgricultureQualyCert.
                                    int certNo = 0;
                                    foreach (XmlNode level2 in level1.ChildNodes)
                                    {
                                        if (level2.LocalName.ToUpper() == "TRADECAPITAL")
                                        {
                                            foreach (XmlNode level3 in level2.ChildNodes)
                                            {
                                                if (level3.LocalName.ToUpper() == "FOODMARINEAGRICULTUREQUALYCERT")
                                                {
                                                    foreach (XmlAttribute attr3 in level3.Attributes)
                                                        AddFoodMarineAgricultureQualyCert(attr3.Name.ToUpper(), attr3.Value);

                                                    certNo++;
                                                    objqualifyingCert.ClientID = BriteRel.ClientID;
                                                    objqualifyingCert.PTaxYearID = BriteRel.PTaxYearID;
                                                    objqualifyingCert.tradeno = tradeNo;
                                                    objqualifyingCertDBL.SavePTaxqualifyingCert(objqualifyingCert, certNo, BriteRel.ConnectionString, BriteRel.TaxYear, tradeNo);
                                                    // initialValue clears the shared certificate object,
                                                    // so the next certificate, in this trade or the
                                                    // next, starts empty.
                                                    objqualifyingCert.initialValue();
                                                }
                                            }
                                        }
                                    }
                                    tradeNo++;
                                    // A fresh objSEMPI, stamped with this client and year,
                                    // replaces the saved one. The next trade therefore starts with
                                    // no fields from this one.
                                    objSEMPI = new clsPTaxSelfEmployedIncome();
                                    objSEMPI.InitDatabaseField();
                                    objSEMPI.ClientID = clientId;
                                    objSEMPI.PTaxYearID = taxYearID;
                                    progressBar.Increment(progressBar.Step);
                                    break;
                                // The RENTAL element's own attributes go to the rental-income
                                // record untrimmed. That record collects values across the walk
                                // and is saved at the end.
                                case "RENTAL":
                                    foreach (XmlAttribute attr2 in level1.Attributes)
                                        AddIRITable(attr2.Name, attr2.Value);

                                    foreach (XmlNode level2 in level1.ChildNodes)
                                    {
                                        if (level2.LocalName.ToUpper() == "RESIDENTIAL")
                                        {
                                            // Residential attributes are stored under RESIDENTIAL_
                                            // plus the upper-cased name, so amount becomes
                                            // RESIDENTIAL_AMOUNT. This keeps them apart from
                                            // same-named attributes on RENTAL itself.
                                            foreach (XmlAttribute attr2 in level2.Attributes)
                                                AddIRITable("RESIDENTIAL_" + attr2.Name.ToUpper(), attr2.Value);

                                            foreach (XmlNode level3 in level2.ChildNodes)
                                            {
                                                if (level3.LocalName.ToUpper() == "RENTALRELIEFSECTIONS97")
                                                {
                                                    // RentalReliefSectionS97 attributes go to the rental
                                                    // record itself, upper-cased and untrimmed. Its
                                                    // ResidentTenancyDetails children become separate
                                                    // rows.
                                                    foreach (XmlAttribute attr3 in level3.Attributes)
                                                        AddIRITable(attr3.Name.ToUpper(), attr3.Value);

                                                    // Resident tenancies are numbered from 1 within each
                                                    // RentalReliefSectionS97 element and saved as they
                                                    // are read. InitDatabaseField clears the shared
                                                    // object for the next tenancy.
                                                    int tenancyNo = 0;
                                                    foreach (XmlNode level4 in level3.ChildNodes)
                                                    {
                                                        if (level4.LocalName.ToUpper() == "RESIDENTTENANCYDETAILS")
                                                        {
                                                            foreach (XmlAttribute attr4 in level4.Attributes)
                                                                AddResidentTenancyDetails(attr4.Name.ToUpper(), attr4.Value);

                                                            tenancyNo++;
                                                            objclsPTaxRentalReliefSectionS97.ClientID = BriteRel.ClientID;
                                                            objclsPTaxRentalReliefSectionS97.PTaxYearID = BriteRel.PTaxYearID;
                                                            objPTaxRentalReliefSectionS97DBL.SavePTaxRentalReliefSectionS97DBL(objclsPTaxRentalReliefSectionS97, tenancyNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                            objclsPTaxRentalReliefSectionS97.InitDatabaseField();
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else if (level2.LocalName.ToUpper() == "RENTINCOMERRPRINFO")
                                        {
                                            foreach (XmlNode level3 in level2.ChildNodes)
                                            {
                                                if (level3.LocalName.ToUpper() == "RENTINCOMERRPR")
                                                {
                                                    // listNo restarts at 1 for every RentIncomeRRPR
                                                    // element, so each group's list rows are numbered on
                                                    // their own.
                                                    int listNo = 0;
                                                    foreach (XmlNode level4 in level3.ChildNodes)
                                                    {
                                                        if (level4.LocalName.ToUpper() == "RENTINCOMERRPRINFOLIST")
                                                        {
                                                            foreach (XmlAttribute attr4 in level4.Attributes)
                                                                AddPTaxRRPRInfoList(attr4.Name.ToUpper(), attr4.Value);

                                                            listNo++;
                                                            objclsPTaxRRPRInfoList.ClientID = BriteRel.ClientID;
                                                            objclsPTaxRRPRInfoList.PTaxYearID = BriteRel.PTaxYearID;
                                                            objPTaxRRPRInfoList.SavePTaxRRPRInfoList(objclsPTaxRRPRInfoList, listNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                            objclsPTaxRRPRInfoList.InitDatabaseField();
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Any other rental child is trimmed and split by name.
                                            // Names starting RENTAROOMINCOME go only to exempt
                                            // income. Other RENTAROOM names go to both exempt
                                            // income and rental income. All remaining names go to
                                            // rental income alone.
                                            foreach (XmlAttribute attr2 in level2.Attributes)
                                            {
                                                if (attr2.Value != null)
                                                {
                                                    attr2.Value = attr2.Value.Trim();
                                                }
                                                else
                                                {
                                                    attr2.Value = "";
                                                }
                                                if (attr2.Name.ToUpper().StartsWith("RENTAROOM"))
                                                {
                                                    if (attr2.Name.ToUpper().StartsWith("RENTAROOMINCOME"))
                                                    {
                                                        AddEITable(attr2.Name, attr2.Value);
                                                    }
                                                    else
                                                    {
                                                        AddEITable(attr2.Name, attr2.Value);
                                                        AddIRITable(attr2.Name, attr2.Value);
                                                    }
                                                }
                                                else
                                                {
                                                    AddIRITable(attr2.Name, attr2.Value);
                                                }
                                            }
                                        }

                                        // This scan runs for every rental child, including
                                        // Residential and RentIncomeRRPRInfo. It sends any
                                        // SpecReliefCapAllowSelf or SpecReliefCapAllowSpouse
                                        // grandchild whole to NewAddToTable under the RENTAL key.
                                        foreach (XmlNode level3 in level2.ChildNodes)
                                        {
                                            if (level3.LocalName.ToUpper() == "SPECRELIEFCAPALLOWSELF")
                                            {
                                                NewAddToTable("RENTAL", level3, 0);
                                            }
                                            if (level3.LocalName.ToUpper() == "SPECRELIEFCAPALLOWSPOUSE")
                                            {
                                                NewAddToTable("RENTAL", level3, 0);
                                            }
                                        }
                                    }
                                    progressBar.Increment(progressBar.Step);
                                    break;
                                // These counters live for one PAYE element and are shared across
                                // branches. i numbers deferred payments; i2 numbers section 128A
                                // elections, whether nested in PENSIONS or directly under PAYE; i3
                                // numbers foreign earnings deductions from either place; i4
                                // numbers both employments and week-53 employments. For example,
                                // two EMPLOYMENTS followed by one WEEK53EMPLOYMENT save
                                // employments 1 and 2 and the week-53 row as 3.
                                case "PAYE":
                                    int i = 0;
                                    int i2 = 0;
                                    int i3 = 0;
                                    int i4 = 0;
                                    foreach (XmlNode level2 in level1.ChildNodes)
                                    {
                                        // Each directorship gets a fresh object, so no field
                                        // carries over, and is saved straight away.
                                        // NewSaveDirectorshipsRecords takes no row number.
                                        if (level2.LocalName.ToUpper() == "DIRECTORSHIP")
                                        {
                                            objDIR = null;
                                            objDIR = new clsPTaxDirectorships();
                                            objDIR.InitDatabaseField();
                                            foreach (XmlAttribute attr2 in level2.Attributes)
                                            {
                                                if (attr2.Value != null)
                                                {
                                                    attr2.Value = attr2.Value.Trim();
                                                }
                                                else
                                                {
                                                    attr2.Value = "";
                                                }
                                                AddDirTable(attr2.Name, attr2.Value);
                                            }
                                            objDIR.ClientID = BriteRel.ClientID;
                                            objDIR.PTaxYearID = BriteRel.PTaxYearID;
                                            objDirectorshipDBL.NewSaveDirectorshipsRecords(objDIR, BriteRel.ConnectionString, BriteRel.TaxYear);
                                        }

                                        else if (level2.LocalName.ToUpper() == "EMPLOYMENTS")
                                        {
                                            // One EMPLOYMENTS element is one employment row. It
                                            // takes the next i4, so the numbering runs on into any
                                            // week-53 rows below.
                                            objPTaxEmployment = new clsPTaxEmployment();
                                            objPTaxEmployment.InitDatabaseField();
                                            i4++;

                                            foreach (XmlAttribute attr2 in level2.Attributes)
                                            {
                                                if (attr2.Value != null)
                                                {
                                                    attr2.Value = attr2.Value.Trim();
                                                }
                                                else
                                                {
                                                    attr2.Value = "";
                                                }
                                                AddEmploymentTable(attr2.Name, attr2.Value, 0);
                                            }
                                            objPTaxEmployment.ClientID = BriteRel.ClientID;
                                            objPTaxEmployment.PTaxYearID = BriteRel.PTaxYearID;
                                            objEmploymentDBL.SavePTaxEmployment(objPTaxEmployment, i4, BriteRel.ConnectionString, BriteRel.TaxYear);
                                        }

                                        else if (level2.LocalName.ToUpper() == "PENSIONS")
                                        {
                                            #region pension 

                                            // PENSIONS is scanned once for each kind of child.
                                            // Most passes handle only the first child of their
                                            // name and then break, so a second Expenses or
                                            // BenefitInKind element under the same PENSIONS is not
                                            // read. The Directorship pass at the end handles every
                                            // match.
                                            foreach (XmlNode level3 in level2.ChildNodes)
                                            {
                                                if (level3.LocalName.ToUpper() == "EXPENSES")
                                                {
                                                    foreach (XmlAttribute attr2 in level3.Attributes)
                                                    {
                                                        if (attr2.Value != null)
                                                        {
                                                            attr2.Value = attr2.Value.Trim();
                                                        }
                                                        else
                                                        {
                                                            attr2.Value = "";
                                                        }
                                                        AddPBPTable(attr2.Name, attr2.Value);
                                                    }

                                                    // Flat-rate expense types under Expenses are
                                                    // numbered from 1. The shared object is cleared
                                                    // before each one is filled.
                                                    int count = 0;

                                                    foreach (XmlNode level4 in level3.ChildNodes)
                                                    {
                                                        if (level4.LocalName.ToUpper() == "FLATRATETYPE")
                                                        {
                                                            objclsPTaxFlatRateExpense.InitDatabaseField();
                                                            foreach (XmlAttribute attr4 in level4.Attributes)
                                                            {
                                                                if (attr4.Value != null)
                                                                {
                                                                    attr4.Value = attr4.Value.Trim();
                                                                }
                                                                else
                                                                {
                                                                    attr4.Value = "";
                                                                }
                                                                AddFlatRate(attr4.Name, attr4.Value);
                                                            }
                                                            objclsPTaxFlatRateExpense.ClientID = BriteRel.ClientID;
                                                            objclsPTaxFlatRateExpense.PTaxYearID = BriteRel.PTaxYearID;
                                                            // count advances before the save, so the first
                                                            // flat-rate type is saved as 1. count restarts for
                                                            // each PENSIONS element.
                                                            count++;
                                                            objPTaxFlatRateExpenseDBL.SavePTaxFlatRateExpense(objclsPTaxFlatRateExpense, count, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        }
                                                    }
                                                    break;
                                                }
                                            }

                                            // The claimed foreign earnings deduction amount,
                                            // benefit in kind, lump sum, convertible securities
                                            // and share options all go to the PAYE record under
                                            // their bare attribute names.
                                            foreach (XmlNode level3 in level2.ChildNodes)
                                            {
                                                if (level3.LocalName.ToUpper() == "FOREIGNEARNINGSDEDUCTIONCLAIMEDAMOUNT")
                                                {
                                                    foreach (XmlAttribute attr2 in level3.Attributes)
                                                    {
                                                        if (attr2.Value != null)
                                                        {
                                                            attr2.Value = attr2.Value.Trim();
                                                        }
                                                        else
                                                        {
                                                            attr2.Value = "";
                                                        }
                                                        AddPBPTable(attr2.Name, attr2.Value);
                                                    }
                                                    break;
                                                }
                                            }

                                            foreach (XmlNode level3 in level2.ChildNodes)
                                            {
                                                if (level3.LocalName.ToUpper() == "BENEFITINKIND")
                                                {
                                                    foreach (XmlAttribute attr2 in level3.Attributes)
                                                    {
                                                        if (attr2.Value != null)
                                                        {
                                                            attr2.Value = attr2.Value.Trim();
                                                        }
                                                        else
                                                        {
                                                            attr2.Value = "";
                                                        }
                                                        AddPBPTable(attr2.Name, attr2.Value);
                                                    }
                                                    break;
                                                }
                                            }

                                            // SocialWelfarePen, EmploymentPen and PayeTaxPen
                                            // attributes are stored with the element name as a
                                            // prefix, so amountSelf under SocialWelfarePen becomes
                                            // SOCIALWELFAREPENamountSelf. This keeps the three
                                            // sets apart in the PAYE record.
                                            foreach (XmlNode level3 in level2.ChildNodes)
                                            {
                                                if (level3.LocalName.ToUpper() == "SOCIALWELFAREPEN")
                                                {
                                                    foreach (XmlAttribute attr2 in level3.Attributes)
                                                    {
                                                        if (attr2.Value != null)
                                                        {
                                                            attr2.Value = attr2.Value.Trim();
                                                        }
                                                        else
                                                        {
                                                            attr2.Value = "";
                                                        }
                                                        AddPBPTable("SOCIALWELFAREPEN" + attr2.Name, attr2.Value);
                                                    }
                                                    break;
                                                }
                                            }

                                            foreach (XmlNode level3 in level2.ChildNodes)
                                            {
                                                if (level3.LocalName.ToUpper() == "EMPLOYMENTPEN")
                                                {
                                                    foreach (XmlAttribute attr2 in level3.Attributes)
                                                    {
                                                        if (attr2.Value != null)
                                                        {
                                                            attr2.Value = attr2.Value.Trim();
                                                        }
                                                        else
                                                        {
                                                            attr2.Value = "";
                                                        }
                                                        AddPBPTable("EMPLOYMENTPEN" + attr2.Name, attr2.Value);
                                                    }
                                                    break;
                                                }
                                            }

                                            foreach (XmlNode level3 in level2.ChildNodes)
                                            {
                                                if (level3.LocalName.ToUpper() == "LUMPSUMRELEVANTPENSION")
                                                {
                                                    foreach (XmlAttribute attr2 in level3.Attributes)
                                                    {
                                                        if (attr2.Value != null)
                                                        {
                                                            attr2.Value = attr2.Value.Trim();
                                                        }
                                                        else
                                                        {
                                                            attr2.Value = "";
                                                        }
                                                        AddPBPTable(attr2.Name, attr2.Value);
                                                    }
                                                    break;
                                                }
                                            }

                                            foreach (XmlNode level3 in level2.ChildNodes)
                                            {
                                                if (level3.LocalName.ToUpper() == "PAYETAXPEN")
                                                {
                                                    foreach (XmlAttribute attr2 in level3.Attributes)
                                                    {
                                                        if (attr2.Value != null)
                                                        {
                                                            attr2.Value = attr2.Value.Trim();
                                                        }
                                                        else
                                                        {
                                                            attr2.Value = "";
                                                        }
                                                        AddPBPTable("PAYETAXPEN" + attr2.Name, attr2.Value);
                                                    }
                                                    break;
                                                }
                                            }

                                            foreach (XmlNode level3 in level2.ChildNodes)
                                            {
                                                if (level3.LocalName.ToUpper() == "CONVERTIBLESECURITIES")
                                                {
                                                    foreach (XmlAttribute attr2 in level3.Attributes)
                                                    {
                                                        if (attr2.Value != null)
                                                        {
                                                            attr2.Value = attr2.Value.Trim();
                                                        }
                                                        else
                                                        {
                                                            attr2.Value = "";
                                                        }
                                                        AddPBPTable(attr2.Name, attr2.Value);
                                                    }
                                                    break;
                                                }
                                            }

                                            foreach (XmlNode level3 in level2.ChildNodes)
                                            {
                                                if (level3.LocalName.ToUpper() == "SHAREOPTIONS")
                                                {
                                                    foreach (XmlAttribute attr2 in level3.Attributes)
                                                    {
                                                        if (attr2.Value != null)
                                                        {
                                                            attr2.Value = attr2.Value.Trim();
                                                        }
                                                        else
                                                        {
                                                            attr2.Value = "";
                                                        }
                                                        AddPBPTable(attr2.Name, attr2.Value);
                                                    }
                                                    break;
                                                }
                                            }

                                            foreach (XmlNode level3 in level2.ChildNodes)
                                            {
                                                // A nested election takes the same i2 as a
                                                // PAYE-level one, so elections are numbered across
                                                // both places in the order met. Only the first
                                                // nested election in each PENSIONS is read.
                                                if (level3.LocalName.ToUpper() == "ELECTIONUNDERSECTION128A")
                                                {
                                                    objELCS = new clsPTaxElectionSection();
                                                    objELCS.InitDatabaseField();
                                                    i2++;
                                                    foreach (XmlAttribute attr2 in level3.Attributes)
                                                    {
                                                        if (attr2.Value != null)
                                                        {
                                                            attr2.Value = attr2.Value.Trim();
                                                        }
                                                        else
                                                        {
                                                            attr2.Value = "";
                                                        }
                                                        AddELCSTable(attr2.Name, attr2.Value, 0);
                                                    }
                                                    objELCS.ClientID = BriteRel.ClientID;
                                                    objELCS.PTaxYearID = BriteRel.PTaxYearID;
                                                    objElectionSectionDBL.SaveElectionSectionRecords(i2, objELCS, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                    break;
                                                }
                                            }

                                            // A nested foreign earnings block gets a fresh object.
                                            // Each ForeignEarningsDeduction is then cleared,
                                            // numbered with the shared i3, given that number as
                                            // its OrderNo too, saved and cleared again.
                                            foreach (XmlNode level3 in level2.ChildNodes)
                                            {
                                                if (level3.LocalName.ToUpper() == "FOREIGNEARNINGSDEDUCTIONDETAILS")
                                                {
                                                    objForeignCountry = new clsPTaxForeignEarningDeduction();
                                                    objForeignCountry.InitDatabaseField();
                                                    foreach (XmlNode level4 in level3.ChildNodes)
                                                    {
                                                        if (level4.LocalName.ToUpper() == "FOREIGNEARNINGSDEDUCTION")
                                                        {
                                                            objForeignCountry.InitDatabaseField();
                                                            i3++;
                                                            foreach (XmlAttribute attr3 in level4.Attributes)
                                                            {
                                                                if (attr3.Value != null)
                                                                {
                                                                    attr3.Value = attr3.Value.Trim();
                                                                }
                                                                else
                                                                {
                                                                    attr3.Value = "";
                                                                }
                                                                AddForeignEarningDeductionTable(attr3.Name, attr3.Value, 0);
                                                            }
                                                            objForeignCountry.ClientID = BriteRel.ClientID;
                                                            objForeignCountry.PTaxYearID = BriteRel.PTaxYearID;
                                                            objForeignCountry.OrderNo = i3;
                                                            objForeignEarningDeductionDBL.SaveForeignEarningDeduction(objForeignCountry, i3, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                            objForeignCountry.InitDatabaseField();
                                                        }
                                                    }
                                                    break;
                                                }
                                            }

                                            // Directorships nested in PENSIONS are saved exactly
                                            // like PAYE-level ones, one fresh object per element.
                                            // Unlike the passes above, this pass handles every
                                            // match.
                                            foreach (XmlNode level3 in level2.ChildNodes)
                                            {
                                                if (level3.LocalName.ToUpper() == "DIRECTORSHIP")
                                                {
                                                    objDIR = null;
                                                    objDIR = new clsPTaxDirectorships();
                                                    objDIR.InitDatabaseField();
                                                    foreach (XmlAttribute attr2 in level3.Attributes)
                                                    {
                                                        if (attr2.Value != null)
                                                        {
                                                            attr2.Value = attr2.Value.Trim();
                                                        }
                                                        else
                                                        {
                                                            attr2.Value = "";
                                                        }
                                                        AddDirTable(attr2.Name, attr2.Value);
                                                    }
                                                    objDIR.ClientID = BriteRel.ClientID;
                                                    objDIR.PTaxYearID = BriteRel.PTaxYearID;
                                                    objDirectorshipDBL.NewSaveDirectorshipsRecords(objDIR, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                }
                                            }

                                            #endregion
                                        }

                                        else if (level2.LocalName.ToUpper() == "DEFERREDPAYMENT")
                                        {
                                            // Each DEFERREDPAYMENT element is its own row,
                                            // numbered by i from 1 and built on a fresh object.
                                            objDP = new clsPTaxDeferredPayment();
                                            objDP.InitDatabaseField();
                                            i++;
                                            foreach (XmlAttribute attr2 in level2.Attributes)
                                            {
                                                if (attr2.Value != null)
                                                {
                                                    attr2.Value = attr2.Value.Trim();
                                                }
                                                else
                                                {
                                                    attr2.Value = "";
                                                }
                                                AddDEFPTable(attr2.Name, attr2.Value, 0);
                                            }
                                            objDP.ClientID = BriteRel.ClientID;
                                            objDP.PTaxYearID = BriteRel.PTaxYearID;
                                            objDeferredPaymentDBL.SaveDeferredPaymentRecords(i, objDP, BriteRel.ConnectionString, BriteRel.TaxYear);
                                        }

                                        else if (level2.LocalName.ToUpper() == "FOREIGNEARNINGSDEDUCTIONDETAILS")
                                        {
                                            // The PAYE-level foreign earnings object is created
                                            // without InitDatabaseField, but each deduction is
                                            // cleared before it is filled, so values never pass
                                            // between rows. Numbering continues the i3 sequence
                                            // used inside PENSIONS.
                                            objForeignCountry = new clsPTaxForeignEarningDeduction();

                                            foreach (XmlNode level3 in level2.ChildNodes)
                                            {
                                                if (level3.LocalName.ToUpper() == "FOREIGNEARNINGSDEDUCTION")
                                                {
                                                    objForeignCountry.InitDatabaseField();
                                                    i3++;
                                                    foreach (XmlAttribute attr2 in level3.Attributes)
                                                    {
                                                        if (attr2.Value != null)
                                                        {
                                                            attr2.Value = attr2.Value.Trim();
                                                        }
                                                        else
                                                        {
                                                            attr2.Value = "";
                                                        }
                                                        AddForeignEarningDeductionTable(attr2.Name, attr2.Value, 0);
                                                    }
                                                    objForeignCountry.ClientID = BriteRel.ClientID;
                                                    objForeignCountry.PTaxYearID = BriteRel.PTaxYearID;
                                                    objForeignCountry.OrderNo = i3;
                                                    objForeignEarningDeductionDBL.SaveForeignEarningDeduction(objForeignCountry, i3, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                }
                                            }
                                        }

                                        else if (level2.LocalName.ToUpper() == "WEEK53EMPLOYMENTDETAILS")
                                        {
                                            // Week-53 rows continue the i4 numbering that
                                            // EMPLOYMENTS uses, so after two employments the first
                                            // week-53 row is 3. The object is created once per
                                            // block and cleared before each row.
                                            objPTaxWeek53Employment = new clsPTaxWeek53Employment();

                                            foreach (XmlNode level3 in level2.ChildNodes)
                                            {
                                                if (level3.LocalName.ToUpper() == "WEEK53EMPLOYMENT")
                                                {
                                                    objPTaxWeek53Employment.InitDatabaseField();
                                                    i4++;
                                                    foreach (XmlAttribute attr2 in level3.Attributes)
                                                    {
                                                        if (attr2.Value != null)
                                                        {
                                                            attr2.Value = attr2.Value.Trim();
                                                        }
                                                        else
                                                        {
                                                            attr2.Value = "";
                                                        }
                                                        AddWeek53EmploymentTable(attr2.Name, attr2.Value, 0);
                                                    }
                                                    objPTaxWeek53Employment.ClientID = BriteRel.ClientID;
                                                    objPTaxWeek53Employment.PTaxYearID = BriteRel.PTaxYearID;
                                                    objWeek53EmploymentDBL.SavePTaxWeek53Employment(objPTaxWeek53Employment, i4, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                }
                                            }
                                        }

                                        else if (level2.LocalName.ToUpper() == "ELECTIONUNDERSECTION128A")
                                        {
                                            // A PAYE-level election shares i2 with the nested
                                            // ones, so its number depends on how many elections
                                            // were already met.
                                            objELCS = new clsPTaxElectionSection();
                                            objELCS.InitDatabaseField();
                                            i2++;
                                            foreach (XmlAttribute attr2 in level2.Attributes)
                                            {
                                                if (attr2.Value != null)
                                                {
                                                    attr2.Value = attr2.Value.Trim();
                                                }
                                                else
                                                {
                                                    attr2.Value = "";
                                                }
                                                AddELCSTable(attr2.Name, attr2.Value, 0);
                                            }
                                            objELCS.ClientID = BriteRel.ClientID;
                                            objELCS.PTaxYearID = BriteRel.PTaxYearID;
                                            objElectionSectionDBL.SaveElectionSectionRecords(i2, objELCS, BriteRel.ConnectionString, BriteRel.TaxYear);
                                        }
                                        else
                                        {
                                            // Any other PAYE child passes only its attributes to
                                            // NewAddToTable for the PayeBikPension record; its
                                            // child elements are not visited.
                                            NewAddToTable("PayeBikPension", level2.Attributes);
                                        }
                                    }
                                    progressBar.Increment(progressBar.Step);
                                    break;
                                // INVEST fields go into the Irish other-income record, which is
                                // saved once at the end. The field names used depend on
                                // BriteRel.TaxYear, so the same XML attribute can be stored under
                                // different names before 2009 and from 2009 on.
                                case "INVEST":
                                    foreach (XmlNode level2 in level1.ChildNodes)
                                    {
                                        switch (level2.LocalName.ToUpper())
                                        {
                                            case "RETENTIONTAX":
                                                foreach (XmlAttribute attr3 in level2.Attributes)
                                                {
                                                    if (attr3.Value != null)
                                                    {
                                                        attr3.Value = attr3.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        attr3.Value = "";
                                                    }
                                                    // From 2009, AmountSelf and AmountSpouse gain the
                                                    // suffix RT, so amountSelf becomes amountSelfRT, and
                                                    // other names pass unchanged. Before 2009, the whole
                                                    // attribute set goes to NewAddToTable instead.
                                                    // Because that call sits inside the attribute loop,
                                                    // it runs once for each attribute.
                                                    if (BriteRel.TaxYear >= 2009)
                                                    {
                                                        if (attr3.Name.ToUpper() == "AMOUNTSELF" || attr3.Name.ToUpper() == "AMOUNTSPOUSE")
                                                        {
                                                            AddIOITable(attr3.Name + "RT", attr3.Value);
                                                        }
                                                        else
                                                        {
                                                            AddIOITable(attr3.Name, attr3.Value);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        NewAddToTable("IrishOtherIncome", level2.Attributes);
                                                    }
                                                }
                                                break;
                                            case "SAVINGACCOUNTS":
                                                foreach (XmlAttribute attr3 in level2.Attributes)
                                                {
                                                    if (attr3.Value != null)
                                                    {
                                                        attr3.Value = attr3.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        attr3.Value = "";
                                                    }
                                                    // For savings accounts from 2009, every name gains
                                                    // the suffix SA, so amountSelf becomes amountSelfSA.
                                                    // Before 2009, only the two amounts change, gaining
                                                    // the prefix sav.
                                                    if (BriteRel.TaxYear >= 2009)
                                                    {
                                                        AddIOITable(attr3.Name + "SA", attr3.Value);
                                                    }
                                                    else
                                                    {
                                                        if (attr3.Name.ToUpper() == "AMOUNTSELF" || attr3.Name.ToUpper() == "AMOUNTSPOUSE")
                                                        {
                                                            AddIOITable("sav" + attr3.Name, attr3.Value);
                                                        }
                                                        else
                                                        {
                                                            AddIOITable(attr3.Name, attr3.Value);
                                                        }
                                                    }
                                                }
                                                break;
                                            case "SSIACLAWBACK":
                                                // An SSIA clawback goes whole to the
                                                // charges-and-deductions record, not to other
                                                // income.
                                                NewAddToTable("CharegsDeductions", level2, 0);
                                                break;
                                            case "GROSSDISTRIBUTIONS":
                                                foreach (XmlAttribute attr3 in level2.Attributes)
                                                {
                                                    if (attr3.Value != null)
                                                    {
                                                        attr3.Value = attr3.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        attr3.Value = "";
                                                    }
                                                    // For gross distributions from 2009, the two REIT
                                                    // amounts keep their names and every other name
                                                    // gains the suffix GD. Before 2009, only AmountSelf
                                                    // and AmountSpouse change, gaining the prefix grdis.
                                                    if (BriteRel.TaxYear >= 2009)
                                                    {
                                                        if (attr3.Name.ToUpper() == "GROSSREITSELF" || attr3.Name.ToUpper() == "GROSSREITSPOUSE")
                                                        {
                                                            AddIOITable(attr3.Name, attr3.Value);
                                                        }
                                                        else
                                                        {
                                                            AddIOITable(attr3.Name + "GD", attr3.Value);
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if (attr3.Name.ToUpper() == "AMOUNTSELF" || attr3.Name.ToUpper() == "AMOUNTSPOUSE")
                                                        {
                                                            AddIOITable("grdis" + attr3.Name, attr3.Value);
                                                        }
                                                        else
                                                        {
                                                            AddIOITable(attr3.Name, attr3.Value);
                                                        }
                                                    }
                                                }
                                                break;
                                            // Other INVEST children go whole to NewAddToTable for
                                            // other income.
                                            default:
                                                NewAddToTable("IrishOtherIncome", level2, 0);
                                                break;
                                        }
                                    }
                                    progressBar.Increment(progressBar.Step);
                                    break;
                                case "OTHERIRISH":
                                    // i00 and estateNo number investment undertakings and
                                    // real-estate funds from 0, counting up after each save,
                                    // unlike most lists here, which start at 1. For example, two
                                    // InvestmentUndertakings elements save as rows 0 and 1.
                                    int i00 = 0;
                                    int estateNo = 0;

                                    foreach (XmlNode level2 in level1.ChildNodes)
                                    {
                                        switch (level2.LocalName.ToUpper())
                                        {
                                            case "FEES":
                                                foreach (XmlAttribute attr3 in level2.Attributes)
                                                {
                                                    if (attr3.Value != null)
                                                    {
                                                        attr3.Value = attr3.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        attr3.Value = "";
                                                    }
                                                    // For fees from 2009, names pass unchanged. Before
                                                    // 2009, AmountSelf and AmountSpouse gain the prefix
                                                    // fee.
                                                    if (BriteRel.TaxYear >= 2009)
                                                    {
                                                        AddIOITable(attr3.Name, attr3.Value);
                                                    }
                                                    else
                                                    {
                                                        if (attr3.Name.ToUpper() == "AMOUNTSELF" || attr3.Name.ToUpper() == "AMOUNTSPOUSE")
                                                        {
                                                            AddIOITable("fee" + attr3.Name, attr3.Value);
                                                        }
                                                        else
                                                        {
                                                            AddIOITable(attr3.Name, attr3.Value);
                                                        }
                                                    }
                                                }
                                                break;
                                            case "S811BINCOME":
                                                foreach (XmlAttribute attr3 in level2.Attributes)
                                                {
                                                    if (attr3.Value != null)
                                                    {
                                                        attr3.Value = attr3.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        attr3.Value = "";
                                                    }
                                                    // S811BIncome amounts gain the prefix S811BIncome
                                                    // whatever the tax year, so amountSelf becomes
                                                    // S811BIncomeamountSelf.
                                                    if (attr3.Name.ToUpper() == "AMOUNTSELF" || attr3.Name.ToUpper() == "AMOUNTSPOUSE")
                                                    {
                                                        AddIOITable("S811BIncome" + attr3.Name, attr3.Value);
                                                    }
                                                    else
                                                    {
                                                        AddIOITable(attr3.Name, attr3.Value);
                                                    }
                                                }
                                                break;
                                            case "UNTAXED":
                                                foreach (XmlAttribute attr3 in level2.Attributes)
                                                {
                                                    if (attr3.Value != null)
                                                    {
                                                        attr3.Value = attr3.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        attr3.Value = "";
                                                    }
                                                    // For untaxed income, the year test matters only
                                                    // before 2009, when OtherSelf and OtherSpouse gain
                                                    // the prefix untax.
                                                    if (BriteRel.TaxYear >= 2009)
                                                    {
                                                        AddIOITable(attr3.Name, attr3.Value);
                                                    }
                                                    else
                                                    {
                                                        if (attr3.Name.ToUpper() == "OTHERSELF" || attr3.Name.ToUpper() == "OTHERSPOUSE")
                                                        {
                                                            AddIOITable("untax" + attr3.Name, attr3.Value);
                                                        }
                                                        else
                                                        {
                                                            AddIOITable(attr3.Name, attr3.Value);
                                                        }
                                                    }
                                                }
                                                break;
                                            case "NOTSHOWNELSEWHERE":
                                                foreach (XmlAttribute attr3 in level2.Attributes)
                                                {
                                                    if (attr3.Value != null)
                                                    {
                                                        attr3.Value = attr3.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        attr3.Value = "";
                                                    }
                                                    // Not-shown-elsewhere amounts and descriptions, for
                                                    // self and spouse, always gain the prefix nse.
                                                    if (attr3.Name.ToUpper() == "AMOUNTSELF" || attr3.Name.ToUpper() == "DESCRIPTIONSELF" || attr3.Name.ToUpper() == "AMOUNTSPOUSE" || attr3.Name.ToUpper() == "DESCRIPTIONSPOUSE")
                                                    {
                                                        AddIOITable("nse" + attr3.Name, attr3.Value);
                                                    }
                                                    else
                                                    {
                                                        AddIOITable(attr3.Name, attr3.Value);
                                                    }
                                                }
                                                break;
                                            // Patent rights capital sums go to other income under
                                            // their own names in every tax year.
                                            case "PATRIGHTSCAPSUMS":
                                                foreach (XmlAttribute attr3 in level2.Attributes)
                                                {
                                                    if (attr3.Value != null)
                                                    {
                                                        attr3.Value = attr3.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        attr3.Value = "";
                                                    }
                                                    AddIOITable(attr3.Name, attr3.Value);
                                                }
                                                break;
                                            case "INVESTMENTUNDERTAKINGS":
                                                // Each undertaking gets a fresh object, is saved
                                                // under i00 straight away and is then set to null,
                                                // so no field can reach the next one.
                                                objIU = new clsPTaxInvestmentUndertakings();
                                                objIU.InitDatabaseField();
                                                foreach (XmlAttribute attr3 in level2.Attributes)
                                                {
                                                    if (attr3.Value != null)
                                                    {
                                                        attr3.Value = attr3.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        attr3.Value = "";
                                                    }
                                                    AddIUTable(attr3.Name, attr3.Value);
                                                }
                                                objIU.ClientID = BriteRel.ClientID;
                                                objIU.PTaxYearID = BriteRel.PTaxYearID;
                                                objInvestmentUndertakingsDBL.SaveInvestmentUndertakingsRecords(i00, objIU, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                i00++;
                                                objIU = null;
                                                break;
                                            case "ESTATEFUNDS":
                                                // Real-estate funds follow the same pattern,
                                                // numbered by estateNo from 0.
                                                objRealEstateFunds = new clsPTAXRealEstateFunds();
                                                objRealEstateFunds.InitDatabaseField();
                                                foreach (XmlAttribute attr3 in level2.Attributes)
                                                {
                                                    if (attr3.Value != null)
                                                    {
                                                        attr3.Value = attr3.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        attr3.Value = "";
                                                    }
                                                    AddRealEstateFunds(attr3.Name, attr3.Value, 0);
                                                }
                                                objRealEstateFunds.ClientID = BriteRel.ClientID;
                                                objRealEstateFunds.PTaxYearID = BriteRel.PTaxYearID;
                                                objRealEstateFundsDBL.SaveRealEstateFunds(estateNo, objRealEstateFunds, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                estateNo++;
                                                objRealEstateFunds = null;
                                                break;
                                            // Other OTHERIRISH children pass only their attributes
                                            // to NewAddToTable for other income.
                                            default:
                                                NewAddToTable("IrishOtherIncome", level2.Attributes);
                                                break;
                                        }
                                    }
                                    progressBar.Increment(progressBar.Step);
                                    break;
                                case "UKFOREIGN":

                                    // ii0 numbers trans-border relief rows from 1 across the whole
                                    // UKFOREIGN element.
                                    int ii0 = 0;
                                    foreach (XmlNode level2 in level1.ChildNodes)
                                    {
                                        if (level2.LocalName.ToUpper() == "FOREIGNACCOUNTDETAILS")
                                        {
                                            // ForeignAccountDetails attributes go to objFACC
                                            // untrimmed. That record is saved once at the end with
                                            // row number 0.
                                            foreach (XmlAttribute attr3 in level2.Attributes)
                                                AddForeignAccountDetails(attr3.Name, attr3.Value);

                                            // Each of the four lists pairs consecutive elements
                                            // into one record. On an odd count (1, 3, 5 and so
                                            // on), a fresh object is made and the record number
                                            // advances; on an even count, the same object is
                                            // filled again. The count is passed to NewAddToTable,
                                            // and the record is saved after every element. For
                                            // example, with three ForeignAccounts in a row, the
                                            // first makes record 1 and saves it, the second adds
                                            // to record 1 and saves it again, and the third makes
                                            // record 2.
                                            int max1 = 1;
                                            int max2 = 1;
                                            int max3 = 1;
                                            int max4 = 1;
                                            int ii1 = 0;
                                            int ii2 = 0;
                                            int ii3 = 0;
                                            int ii4 = 0;
                                            foreach (XmlNode level3 in level2.ChildNodes)
                                            {
                                                switch (level3.LocalName.ToUpper())
                                                {
                                                    case "FOREIGNACCOUNTS":
                                                        if (max1 % 2 != 0)
                                                        {
                                                            objFB = new clsPTaxForeignAccounts();
                                                            objFB.InitDatabaseField();
                                                            ii3++;
                                                        }
                                                        NewAddToTable("ForeignBank", level3, max1);
                                                        objFB.ClientID = BriteRel.ClientID;
                                                        objFB.PTaxYearID = BriteRel.PTaxYearID;
                                                        objForeignAccountsDBL.SaveForeignAccountsRecords(objFB, BriteRel.ConnectionString, ii3, BriteRel.TaxYear);
                                                        max1++;
                                                        break;
                                                    case "LIFEPOLICIES":
                                                        if (max2 % 2 != 0)
                                                        {
                                                            objFLP = new clsPTaxForeignLifePolicies();
                                                            objFLP.InitDatabaseField();
                                                            ii4++;
                                                        }

                                                        // Life policies, offshore funds and other offshore
                                                        // funds follow the same pairing, each with its own
                                                        // count and record number. Their save methods take
                                                        // the tax year and connection string in differing
                                                        // orders.
                                                        NewAddToTable("ForeignLifePolicies", level3, max2);
                                                        objFLP.ClientID = BriteRel.ClientID;
                                                        objFLP.PTaxYearID = BriteRel.PTaxYearID;
                                                        objForeignLifePoliciesDBL.SaveForeignLifePoliciesRecords(objFLP, ii4, BriteRel.TaxYear, BriteRel.ConnectionString);
                                                        max2++;
                                                        break;
                                                    case "OFFSHOREFUNDS":
                                                        if (max3 % 2 != 0)
                                                        {
                                                            objOFFSHF = new clsPTaxOffShoreFunds();
                                                            objOFFSHF.InitDatabaseField();
                                                            ii1++;
                                                        }
                                                        NewAddToTable("OffShoreFunds", level3, max3);
                                                        objOFFSHF.ClientID = BriteRel.ClientID;
                                                        objOFFSHF.PTaxYearID = BriteRel.PTaxYearID;
                                                        objOffShoreFundsDBL.SaveOffShoreFundsRecords(objOFFSHF, ii1, BriteRel.TaxYear, BriteRel.ConnectionString);
                                                        max3++;
                                                        break;
                                                    case "OTHEROFFSHOREFUNDS":
                                                        if (max4 % 2 != 0)
                                                        {
                                                            objOOFFSH = new clsPTaxOtherOffShoreFunds();
                                                            objOOFFSH.InitDatabaseField();
                                                            ii2++;
                                                        }
                                                        NewAddToTable("OtherOffShore", level3, max4);
                                                        objOOFFSH.ClientID = BriteRel.ClientID;
                                                        objOOFFSH.PTaxYearID = BriteRel.PTaxYearID;
                                                        objOtherOffShoreFundsDBL.SaveOtherOffShoreFundsRecords(objOOFFSH, ii2, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        max4++;
                                                        break;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Any child other than ForeignAccountDetails,
                                            // including the trans-border element handled just
                                            // below, passes its attributes to NewAddToTable for
                                            // the foreign-income record.
                                            NewAddToTable("ForeignIncome", level2.Attributes);
                                        }

                                        // Trans-border relief is tested separately from the check
                                        // above. So this element both goes to foreign income and
                                        // is saved here as its own numbered row, after which
                                        // initialValue clears the shared object.
                                        if (level2.LocalName.ToUpper() == "FOREIGNEMPLOYMENTTRANSBORDERRELIEFINFO")
                                        {
                                            foreach (XmlAttribute attr3 in level2.Attributes)
                                            {
                                                AddForeignEmploymentTransBorderReliefInfo(attr3.Name, attr3.Value);
                                            }

                                            ii0 += 1;
                                            objclsPTaxForeignEmpTransBorder.ClientID = BriteRel.ClientID;
                                            objclsPTaxForeignEmpTransBorder.PTaxYearID = BriteRel.PTaxYearID;
                                            objPTaxForeignEmpTransBorderDBL.SaveForeignEmpTransBorderRecords(objclsPTaxForeignEmpTransBorder, ii0, BriteRel.ConnectionString, BriteRel.TaxYear);
                                            objclsPTaxForeignEmpTransBorder.initialValue();
                                        }
                                    }
                                    progressBar.Increment(progressBar.Step);
                                    break;
                                // EXEMPT goes whole to NewAddToTable for the exempt-income record,
                                // which is saved once at the end.
                                case "EXEMPT":
                                    NewAddToTable("ExemptIncome", level1, 0);
                                    progressBar.Increment(progressBar.Step);
                                    break;
                                // ALLOWANCES mostly fills the personal tax credit record, which is
                                // saved at the end, while several lists inside it are saved as
                                // they are read. Its own attributes go to that record untrimmed.
                                // max10 and max11 are reused as attribute counters by several
                                // branches below, and each branch resets them where it uses them.
                                case "ALLOWANCES":
                                    int max10 = 1;
                                    int max11 = 1;

                                    foreach (XmlAttribute attr2 in level1.Attributes)
                                    {
                                        AddPTCTable(attr2.Name, attr2.Value);
                                    }

                                    foreach (XmlNode level2 in level1.ChildNodes)
                                    {
                                        switch (level2.LocalName.ToUpper())
                                        {
                                            // Medical insurance at this level passes only its
                                            // attributes, not its children, to the personal tax
                                            // credit record.
                                            case "MEDINSURANCE":
                                                NewAddToTable("PersonalTaxCredit", level2.Attributes);
                                                break;
                                            // ONEPARENT's Claim attribute is stored as
                                            // claimfamilytaxcredit; other names are kept as they
                                            // are.
                                            case "ONEPARENT":
                                                foreach (XmlAttribute attr2 in level2.Attributes)
                                                {
                                                    if (attr2.Name.ToUpper() == "CLAIM")
                                                    {
                                                        AddPTCTable("claimfamilytaxcredit", attr2.Value);
                                                    }
                                                    else
                                                    {
                                                        AddPTCTable(attr2.Name, attr2.Value);
                                                    }
                                                }
                                                break;
                                            // PayeAllowance goes whole to personal tax credit.
                                            // Home loans and the four loan-interest kinds below go
                                            // whole to charges and deductions.
                                            case "PAYEALLOWANCE":
                                                NewAddToTable("PersonalTaxCredit", level2, 0);
                                                break;
                                            case "HOMELOANS":
                                                NewAddToTable("CharegsDeductions", level2, 0);
                                                break;
                                            // RetirementAnnuityRelief's own attributes go to
                                            // charges and deductions. For each child, a Spouse
                                            // attribute of false sends the child's own children
                                            // whole to NewAddToTable. A Spouse of true stores
                                            // every grandchild attribute with spouse appended, so
                                            // amount becomes amountspouse, except SelfEmpIncome,
                                            // which becomes spouseempincome. The continue skips
                                            // storing the Spouse attribute itself, while every
                                            // other attribute of the child is stored as named.
                                            // Both the name and the value of Spouse are compared
                                            // case-insensitively.
                                            case "RETIREMENTANNUITYRELIEF":
                                                foreach (XmlAttribute attr2 in level2.Attributes)
                                                    AddCDTable(attr2.Name, attr2.Value);

                                                foreach (XmlNode level3 in level2.ChildNodes)
                                                {
                                                    foreach (XmlAttribute attr2 in level3.Attributes)
                                                    {
                                                        if (attr2.Name.ToUpper() == "SPOUSE" && attr2.Value.ToUpper() == "FALSE")
                                                        {
                                                            foreach (XmlNode level4 in level3.ChildNodes)
                                                                NewAddToTable("CharegsDeductions", level4, 0);

                                                            continue;
                                                        }

                                                        if (attr2.Name.ToUpper() == "SPOUSE" && attr2.Value.ToUpper() == "TRUE")
                                                        {
                                                            foreach (XmlNode level4 in level3.ChildNodes)
                                                            {
                                                                foreach (XmlAttribute attr4 in level4.Attributes)
                                                                {
                                                                    if (attr4.Name.ToUpper() == "SELFEMPINCOME")
                                                                        AddCDTable("spouseempincome", attr4.Value);
                                                                    else
                                                                        AddCDTable(attr4.Name + "spouse", attr4.Value);
                                                                }
                                                            }
                                                            continue;
                                                        }

                                                        AddCDTable(attr2.Name, attr2.Value);
                                                    }
                                                }
                                                break;
                                            case "LOANINTEREST":
                                                NewAddToTable("CharegsDeductions", level2, 0);
                                                break;
                                            case "LOANINTERESTPARTNERSHIP":
                                                NewAddToTable("CharegsDeductions", level2, 0);
                                                break;
                                            case "LOANINTERESTFARM":
                                                NewAddToTable("CharegsDeductions", level2, 0);
                                                break;
                                            case "LOANINTERESTNONFARM":
                                                NewAddToTable("CharegsDeductions", level2, 0);
                                                break;
                                            case "SINGLEPERSONCHILDCARERCREDITSELF":
                                                // Rows are numbered from jj0 = 0. max11 restarts for
                                                // each child and counts that child's attributes, so
                                                // the third attribute is passed with 3. A row is
                                                // saved for every child, including one whose name is
                                                // not SinglePersonChildCarerCredit, and a fresh
                                                // object follows each save.
                                                int jj0 = 0;
                                                foreach (XmlNode level3 in level2.ChildNodes)
                                                {
                                                    max11 = 1;
                                                    foreach (XmlAttribute attr2 in level3.Attributes)
                                                    {
                                                        if (attr2.OwnerElement.LocalName.ToString().ToUpper() == "SINGLEPERSONCHILDCARERCREDIT")
                                                        {
                                                            AddSinglePersonChildCreditTable(attr2.Name, attr2.Value, "Self", max11);
                                                            max11++;
                                                        }
                                                    }
                                                    objPTaxSinglePersonChildCredit.ClientID = BriteRel.ClientID;
                                                    objPTaxSinglePersonChildCredit.PTaxYearID = BriteRel.PTaxYearID;
                                                    objSinglePersonChildCreditDBL.SaveSinglePersonTaxCreditChild(objPTaxSinglePersonChildCredit, jj0, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                    objPTaxSinglePersonChildCredit = new clsPTaxSinglePersonChildCredit();
                                                    objPTaxSinglePersonChildCredit.initialValue();
                                                    jj0++;
                                                }
                                            break;
                                            case "PERSONALTAXCREDIT":
                                                foreach (XmlAttribute attr2 in level2.Attributes)
                                                {
                                                    if (attr2.Value != null)
                                                    {
                                                        attr2.Value = attr2.Value.Trim();
                                                    }
                                                    else
                                                    {
                                                        attr2.Value = "";
                                                    }
                                                    // Only the amount attribute is renamed, to
                                                    // amtpersonaltaxcredit, with letter case ignored.
                                                    // The widowed-parent and age credit branches below
                                                    // rename only the exact lowercase name amount.
                                                    if (attr2.Name.ToUpper() == "AMOUNT")
                                                    {
                                                        AddPTCTable("amtpersonaltaxcredit", attr2.Value);
                                                    }
                                                    else
                                                    {
                                                        AddPTCTable(attr2.Name, attr2.Value);
                                                    }
                                                }
                                                break;
                                            case "WIDOWEDPARENTCREDIT":
                                                foreach (XmlAttribute attr2 in level2.Attributes)
                                                {
                                                    if (attr2.Name == "amount")
                                                    {
                                                        AddPTCTable("amtwidowedparentcredit", attr2.Value);
                                                    }
                                                    else
                                                    {
                                                        AddPTCTable(attr2.Name, attr2.Value);
                                                    }
                                                }
                                                break;
                                            case "AGETAXCREDIT":
                                                foreach (XmlAttribute attr2 in level2.Attributes)
                                                {
                                                    if (attr2.Name == "amount")
                                                    {
                                                        AddPTCTable("amtagetaxcredit", attr2.Value);
                                                    }
                                                    else
                                                    {
                                                        AddPTCTable(attr2.Name, attr2.Value);
                                                    }
                                                }
                                                break;
                                            // BesFilmRelief's own attributes go to the credit
                                            // record. Each child then fills the BES, film, EII or
                                            // EII 3A certificate object that matches the child's
                                            // name.
                                            case "BESFILMRELIEF":
                                                foreach (XmlAttribute attr2 in level2.Attributes)
                                                    AddPTCTable(attr2.Name, attr2.Value);

                                                int besNo = 1;
                                                int filmNo = 1;
                                                int eiiNo = 1;
                                                int eii3ANo = 1;

                                                foreach (XmlNode level3 in level2.ChildNodes)
                                                {
                                                    // max10 and max11 pick which BESCert and FilmCert
                                                    // attributes are kept: the first attribute, the
                                                    // Spouse attribute, and the one right after Spouse.
                                                    // This works because Spouse resets the counter to 0
                                                    // and the following +1 brings it back to 1. For
                                                    // example, attributes a, b, spouse, c, d keep a,
                                                    // spouse and c. If Spouse comes first, it is added
                                                    // twice, once by each test. EiiCert and Eii3ACert
                                                    // keep every attribute.
                                                    max10 = 1;
                                                    max11 = 1;
                                                    foreach (XmlAttribute attr2 in level3.Attributes)
                                                    {
                                                        if (attr2.OwnerElement.LocalName.ToString().ToUpper() == "BESCERT")
                                                        {
                                                            if (max10 == 1)
                                                            {
                                                                AddBCERTTable(attr2.Name, attr2.Value);
                                                            }
                                                            if (attr2.Name.ToString().ToUpper() == "SPOUSE")
                                                            {
                                                                max10 = 0;
                                                                AddBCERTTable(attr2.Name, attr2.Value);
                                                            }
                                                            max10 = max10 + 1;
                                                        }
                                                        if (attr2.OwnerElement.LocalName.ToString().ToUpper() == "FILMCERT")
                                                        {
                                                            if (max11 == 1)
                                                            {
                                                                AddFCERTTable(attr2.Name, attr2.Value);
                                                            }
                                                            if (attr2.Name.ToString().ToUpper() == "SPOUSE")
                                                            {
                                                                max11 = 0;
                                                                AddFCERTTable(attr2.Name, attr2.Value);
                                                            }
                                                            max11 = max11 + 1;
                                                        }
                                                        if (attr2.OwnerElement.LocalName.ToString().ToUpper() == "EIICERT")
                                                        {
                                                            AddEiiCERTTable(attr2.Name, attr2.Value);
                                                        }

                                                        if (attr2.OwnerElement.LocalName.ToString().ToUpper() == "EII3ACERT")
                                                        {
                                                            AddEii3ACERTTable(attr2.Name, attr2.Value);
                                                        }

                                                    }
                                                    // A BES row and a film row are saved, and besNo and
                                                    // filmNo advance, for every child whatever its name.
                                                    // An EiiCert child therefore also writes a BES row
                                                    // and a film row in their cleared state. Fresh
                                                    // objects follow each save.
                                                    objBCERT.ClientID = BriteRel.ClientID;
                                                    objBCERT.PTaxYearID = BriteRel.PTaxYearID;
                                                    objBESCertDBL.SaveBESCert2008Records(besNo, objBCERT, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                    objBCERT = new clsPTaxBESCert();
                                                    objBCERT.InitDatabaseField();
                                                    besNo++;

                                                    objFCERT.ClientID = BriteRel.ClientID;
                                                    objFCERT.PTaxYearID = BriteRel.PTaxYearID;
                                                    objFilmCertDBL.SaveFilmCert2008Records(filmNo, objFCERT, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                    objFCERT = new clsPTaxFilmCert();
                                                    objFCERT.InitDatabaseField();
                                                    filmNo++;

                                                    // EII and EII 3A rows are saved only for children of
                                                    // those names, each numbered from 1.
                                                    // InitDatabaseField clears the shared object rather
                                                    // than replacing it.
                                                    if (level3.LocalName.ToUpper() == "EIICERT")
                                                    {
                                                        objEiiCERT.ClientID = BriteRel.ClientID;
                                                        objEiiCERT.PTaxYearID = BriteRel.PTaxYearID;
                                                        objEiiCertDBL.SaveEiiCert2011Records(eiiNo, objEiiCERT, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        objEiiCERT.InitDatabaseField();
                                                        eiiNo = eiiNo + 1;
                                                    }

                                                    if (level3.LocalName.ToUpper() == "EII3ACERT")
                                                    {
                                                        objEii3A.ClientID = BriteRel.ClientID;
                                                        objEii3A.PTaxYearID = BriteRel.PTaxYearID;
                                                        objEII3ACertDBL.SavePTaxEii3ACertRecords(objEii3A, eii3ANo, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        objEii3A.InitDatabaseField();
                                                        eii3ANo = eii3ANo + 1;
                                                    }
                                                }
                                                break;
                                            // Blind, assist and sure allowances send all their
                                            // attributes, untrimmed, to the personal tax credit
                                            // record under their own names.
                                            case "BLINDALLOWANCE":
                                                foreach (XmlAttribute attr2 in level2.Attributes)
                                                    AddPTCTable(attr2.Name, attr2.Value);
                                                break;
                                            case "TUITIONFEES":
                                                // As with the BES certificates, max10 keeps the
                                                // first attribute, plus NameOfStudent and
                                                // PartTimeCourse and the attribute right after each
                                                // of them. For example, a, nameOfStudent, b, c keeps
                                                // a, nameOfStudent and b.
                                                int jj1 = 1;
                                                foreach (XmlNode level3 in level2.ChildNodes)
                                                {
                                                    max10 = 1;
                                                    foreach (XmlAttribute attr2 in level3.Attributes)
                                                    {
                                                        if (attr2.OwnerElement.LocalName.ToString().ToUpper() == "TUITIONFEESDTL")
                                                        {
                                                            if (max10 == 1)
                                                            {
                                                                AddTutionFeesTable(attr2.Name, attr2.Value);
                                                            }
                                                            if (attr2.Name.ToString().ToUpper() == "NAMEOFSTUDENT")
                                                            {
                                                                max10 = 0;
                                                                AddTutionFeesTable(attr2.Name, attr2.Value);
                                                            }

                                                            if (attr2.Name.ToString().ToUpper() == "PARTTIMECOURSE")
                                                            {
                                                                max10 = 0;
                                                                AddTutionFeesTable(attr2.Name, attr2.Value);
                                                            }
                                                            max10 = max10 + 1;
                                                        }
                                                    }
                                                    // A tuition row is saved for each child, numbered
                                                    // from 1, and a fresh object follows. The kept
                                                    // attributes of one student therefore never reach
                                                    // the next.
                                                    objTFees.ClientID = BriteRel.ClientID;
                                                    objTFees.PTaxYearID = BriteRel.PTaxYearID;
                                                    objTutionFeesDBL.SaveTutionFeesRecords(jj1, objTFees, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                    objTFees = new clsPTaxTutionFees();
                                                    objTFees.InitDatabaseField();
                                                    jj1 = jj1 + 1;
                                                }
                                            break;
                                            case "ASSISTALLOWANCE":
                                                foreach (XmlAttribute attr2 in level2.Attributes)
                                                    AddPTCTable(attr2.Name, attr2.Value);
                                                break;
                                            case "SUREALLOWANCE":
                                                foreach (XmlAttribute attr2 in level2.Attributes)
                                                    AddPTCTable(attr2.Name, attr2.Value);
                                                break;
                                            case "INCAPACITATEDCHILDALLOW":
                                                // The incapacitated child allowance's own attributes
                                                // go to the credit record. Each child element then
                                                // becomes a row numbered from 1, holding the fields
                                                // that AddChildDOB takes from IncapacitatedChilds. A
                                                // fresh object follows each save.
                                                int jj2 = 1;
                                                foreach (XmlAttribute attr2 in level2.Attributes)
                                                    AddPTCTable(attr2.Name, attr2.Value);

                                                foreach (XmlNode level3 in level2.ChildNodes)
                                                {
                                                    foreach (XmlAttribute attr4 in level3.Attributes)
                                                    {
                                                        if (attr4.OwnerElement.LocalName.ToString().ToUpper() == "INCAPACITATEDCHILDS")
                                                        {
                                                            AddChildDOB(attr4.Name, attr4.Value);
                                                        }
                                                    }
                                                    objTempPersonalCreditChild.ClientID = BriteRel.ClientID;
                                                    objTempPersonalCreditChild.PTaxYearID = BriteRel.PTaxYearID;
                                                    objPersonalTaxCreditsChildDBL.SavePersonalTaxCreditsChild(objTempPersonalCreditChild, jj2, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                    objTempPersonalCreditChild = new clsPTaxPersonalTaxCreditsChild();
                                                    objTempPersonalCreditChild.initialValue();
                                                    jj2 = jj2 + 1;
                                                }
                                            break;
                                            case "MEDICALINSURANCESELF":
                                                // Self medical insurance rows are numbered from 1.
                                                // Each row starts from what
                                                // FetchPTaxMedicalInsuranceRelief returns for that
                                                // number, client and year, rather than from an empty
                                                // object. Only AmtGrossPremium, AmtPaid, IsChild,
                                                // Months and Name are taken, tagged Self. max11
                                                // gives the attribute's position among all the
                                                // MedicalInsurance element's attributes, so a Months
                                                // that comes fourth is passed with 4.
                                                int jj3 = 1;
                                                foreach (XmlNode level3 in level2.ChildNodes)
                                                {
                                                    max11 = 1;
                                                    objPTaxMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(jj3, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString , BriteRel.TaxYear);
                                                    foreach (XmlAttribute attr4 in level3.Attributes)
                                                    {
                                                        if (attr4.OwnerElement.LocalName.ToString().ToUpper() == "MEDICALINSURANCE")
                                                        {
                                                            if (attr4.Name.ToString().ToUpper() == "AMTGROSSPREMIUM")
                                                            {
                                                                AddMedicalInsuranceTable(attr4.Name, attr4.Value, "Self", max11);
                                                            }
                                                            if (attr4.Name.ToString().ToUpper() == "AMTPAID")
                                                            {
                                                                AddMedicalInsuranceTable(attr4.Name, attr4.Value, "Self", max11);
                                                            }
                                                            if (attr4.Name.ToString().ToUpper() == "ISCHILD")
                                                            {
                                                                AddMedicalInsuranceTable(attr4.Name, attr4.Value, "Self", max11);
                                                            }
                                                            if (attr4.Name.ToString().ToUpper() == "MONTHS")
                                                            {
                                                                AddMedicalInsuranceTable(attr4.Name, attr4.Value, "Self", max11);
                                                            }
                                                            if (attr4.Name.ToString().ToUpper() == "NAME")
                                                            {
                                                                AddMedicalInsuranceTable(attr4.Name, attr4.Value, "Self", max11);
                                                            }
                                                            max11 = max11 + 1;
                                                        }
                                                    }
                                                    objPTaxMedicalInsuranceRelief.ClientID = BriteRel.ClientID;
                                                    objPTaxMedicalInsuranceRelief.PTaxYearID = BriteRel.PTaxYearID;
                                                    objMedicalInsuranceReliefDBL.SavePTaxMedicalInsuranceReliefRecordsImport(jj3, objPTaxMedicalInsuranceRelief, BriteRel.ConnectionString,BriteRel.TaxYear);
                                                    objPTaxMedicalInsuranceRelief = new clsPTaxMedicalInsuranceRelief();
                                                    objPTaxMedicalInsuranceRelief.InitDatabaseField();
                                                    jj3 = jj3 + 1;
                                                }
                                            break;
                                            case "MEDICALINSURANCESPOUSE":
                                                // The spouse list also numbers from 1 and fetches by
                                                // the same numbers. The n-th spouse policy therefore
                                                // starts from what is stored under number n for this
                                                // client and year, and its values are tagged Spouse.
                                                int jj4 = 1;
                                                foreach (XmlNode level3 in level2.ChildNodes)
                                                {
                                                    max11 = 1;
                                                    objPTaxMedicalInsuranceRelief = objMedicalInsuranceReliefDBL.FetchPTaxMedicalInsuranceRelief(jj4, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString , BriteRel.TaxYear);
                                                    foreach (XmlAttribute attr4 in level3.Attributes)
                                                    {
                                                        if (attr4.OwnerElement.LocalName.ToString().ToUpper() == "MEDICALINSURANCE")
                                                        {
                                                            if (attr4.Name.ToString().ToUpper() == "AMTGROSSPREMIUM")
                                                            {
                                                                AddMedicalInsuranceTable(attr4.Name, attr4.Value, "Spouse", max11);
                                                            }
                                                            if (attr4.Name.ToString().ToUpper() == "AMTPAID")
                                                            {
                                                                AddMedicalInsuranceTable(attr4.Name, attr4.Value, "Spouse", max11);
                                                            }
                                                            if (attr4.Name.ToString().ToUpper() == "ISCHILD")
                                                            {
                                                                AddMedicalInsuranceTable(attr4.Name, attr4.Value, "Spouse", max11);
                                                            }
                                                            if (attr4.Name.ToString().ToUpper() == "MONTHS")
                                                            {
                                                                AddMedicalInsuranceTable(attr4.Name, attr4.Value, "Spouse", max11);
                                                            }
                                                            if (attr4.Name.ToString().ToUpper() == "NAME")
                                                            {
                                                                AddMedicalInsuranceTable(attr4.Name, attr4.Value, "Spouse", max11);
                                                            }
                                                            max11 = max11 + 1;
                                                        }
                                                    }
                                                    objPTaxMedicalInsuranceRelief.ClientID = BriteRel.ClientID;
                                                    objPTaxMedicalInsuranceRelief.PTaxYearID = BriteRel.PTaxYearID;
                                                    objMedicalInsuranceReliefDBL.SavePTaxMedicalInsuranceReliefRecordsImport(jj4, objPTaxMedicalInsuranceRelief, BriteRel.ConnectionString,BriteRel.TaxYear);
                                                    objPTaxMedicalInsuranceRelief = new clsPTaxMedicalInsuranceRelief();
                                                    objPTaxMedicalInsuranceRelief.InitDatabaseField();
                                                    jj4 = jj4 + 1;
                                                }
                                           break;
                                            case "MORTGAGEINTERESTTAXCREDIT":
                                                // Each mortgage row is numbered from 1 and starts
                                                // from the stored row fetched for that number. Only
                                                // attributes of a PropertyList element are applied
                                                // before the save and the initialValue reset.
                                                int jj5 = 1;
                                                foreach (XmlNode level3 in level2.ChildNodes)
                                                {
                                                    objMortgageInterest = objMortgageInterestDBL.FetchPTaxMortgageInterest(jj5, BriteRel.ClientID, BriteRel.PTaxYearID, BriteRel.ConnectionString , BriteRel.TaxYear);
                                                    foreach (XmlAttribute attr4 in level3.Attributes)
                                                    {
                                                        if (attr4.OwnerElement.LocalName.ToString().ToUpper() == "PROPERTYLIST")
                                                        {
                                                            AddMortgageInterestTable(attr4.Name, attr4.Value);
                                                        }
                                                    }
                                                    objMortgageInterest.ClientID = BriteRel.ClientID;
                                                    objMortgageInterest.PTaxYearID = BriteRel.PTaxYearID;
                                                    objMortgageInterestDBL.SavePTaxMortgageInterest(objMortgageInterest, jj5, BriteRel.ConnectionString,BriteRel.TaxYear);
                                                    objMortgageInterest.initialValue();
                                                    jj5 = jj5 + 1;
                                                }
                                            break;
                                            // EiiAllowance's own attributes go to the credit
                                            // record. Six kinds of child each keep their own
                                            // numbering from 1, so they can appear in any order.
                                            // Each row is saved as read and its shared object
                                            // cleared with initialValue.
                                            case "EIIALLOWANCE":
                                                foreach (XmlAttribute attr2 in level2.Attributes)
                                                    AddPTCTable(attr2.Name, attr2.Value);

                                                int certsYearBeforeNo = 0;
                                                int certsThreeYearsBeforeNo = 0;
                                                int sharesCurrentYearNo = 0;
                                                int sharesAfterBudgetNo = 0;
                                                int sharesSevenYearsNo = 0;
                                                int sharesThreeMonthsNo = 0;
                                                foreach (XmlNode level3 in level2.ChildNodes)
                                                {
                                                    if (level3.LocalName.ToUpper() == "CERTSYEARBEFORE")
                                                    {
                                                        foreach (XmlAttribute attr3 in level3.Attributes)
                                                            AddCertsyearbeforeTable(attr3.Name, attr3.Value);

                                                        certsYearBeforeNo++;
                                                        objclsPTaxCertsyearbefore.ClientID = BriteRel.ClientID;
                                                        objclsPTaxCertsyearbefore.PTaxYearID = BriteRel.PTaxYearID;
                                                        objPTaxCertsyearbeforeDBL.SaveCertsyearbeforeRecords(certsYearBeforeNo, objclsPTaxCertsyearbefore, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        objclsPTaxCertsyearbefore.initialValue();
                                                    }
                                                    if (level3.LocalName.ToUpper() == "CERTSTHREEYEARSBEFORE")
                                                    {
                                                        foreach (XmlAttribute attr3 in level3.Attributes)
                                                            AddCertsthreeyearsbeforeTable(attr3.Name, attr3.Value);

                                                        certsThreeYearsBeforeNo++;
                                                        objclsPTaxCertsthreeyearsbefore.ClientID = BriteRel.ClientID;
                                                        objclsPTaxCertsthreeyearsbefore.PTaxYearID = BriteRel.PTaxYearID;
                                                        objPTaxCertsthreeyearsbeforeDBL.SavePTaxCertsthreeyearsbeforeRecords(objclsPTaxCertsthreeyearsbefore, certsThreeYearsBeforeNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        objclsPTaxCertsthreeyearsbefore.initialValue();
                                                    }
                                                    if (level3.LocalName.ToUpper() == "SHARESISSUEDINCURRENTYEAR")
                                                    {
                                                        foreach (XmlAttribute attr3 in level3.Attributes)
                                                            AddSharesissuedincurrentyearTable(attr3.Name, attr3.Value);

                                                        sharesCurrentYearNo++;
                                                        objclsPTaxSharesissuedincurrentyear.ClientID = BriteRel.ClientID;
                                                        objclsPTaxSharesissuedincurrentyear.PTaxYearID = BriteRel.PTaxYearID;
                                                        objPTaxSharesissuedincurrentyearDBL.SavePTaxSharesissuedincurrentyear(objclsPTaxSharesissuedincurrentyear, sharesCurrentYearNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        objclsPTaxSharesissuedincurrentyear.initialValue();
                                                    }
                                                    if (level3.LocalName.ToUpper() == "SHARESISSUEDINCURRENTYEARAFTERBUDGET")
                                                    {
                                                        foreach (XmlAttribute attr3 in level3.Attributes)
                                                            AddSharesissuedincurrentyearafterbudgetTable(attr3.Name, attr3.Value);

                                                        sharesAfterBudgetNo++;
                                                        objclsPTaxSharesissuedincurrentyearafterbudget.ClientID = BriteRel.ClientID;
                                                        objclsPTaxSharesissuedincurrentyearafterbudget.PTaxYearID = BriteRel.PTaxYearID;
                                                        objPTaxSharesissuedincurrentyearafterbudgetDBL.SavePTaxSharesissuedincurrentyearafterbudget(objclsPTaxSharesissuedincurrentyearafterbudget, sharesAfterBudgetNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        objclsPTaxSharesissuedincurrentyearafterbudget.initialValue();
                                                    }
                                                    // Both spellings of the seven-year element share
                                                    // sharesSevenYearsNo, so a file using either
                                                    // spelling numbers the rows the same way.
                                                    if (level3.LocalName.ToUpper() == "SHARESISSUEDINCURRENTYEARSHELDMINSEVENYEARS" || level3.LocalName.ToUpper() == "SHARESISSUEDINCURRENTYEARHELDMINSEVENYEARS")
                                                    {
                                                        foreach (XmlAttribute attr3 in level3.Attributes)
                                                            AddSharescurrentyearsheldminsevenyearTable(attr3.Name, attr3.Value);

                                                        sharesSevenYearsNo++;
                                                        objSharesissuedincurrentyearsheldminsevenyears.ClientID = BriteRel.ClientID;
                                                        objSharesissuedincurrentyearsheldminsevenyears.PTaxYearID = BriteRel.PTaxYearID;
                                                        objSharesissuedincurrentyearsheldminsevenyearsDBL.SavePTaxSharesissuedincurrentyearsheldminsevenyears(objSharesissuedincurrentyearsheldminsevenyears, sharesSevenYearsNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        objSharesissuedincurrentyearsheldminsevenyears.initialValue();
                                                    }
                                                    if (level3.LocalName.ToUpper() == "SHARESISSUEDTHREEMONTHSBEFORE")
                                                    {
                                                        foreach (XmlAttribute attr3 in level3.Attributes)
                                                            AddSharesissuedthreemonthsbeforeTable(attr3.Name, attr3.Value);

                                                        sharesThreeMonthsNo++;
                                                        objSharesissuedthreemonthsbefore.ClientID = BriteRel.ClientID;
                                                        objSharesissuedthreemonthsbefore.PTaxYearID = BriteRel.PTaxYearID;
                                                        objSharesissuedthreemonthsbeforeDBL.SavePTaxSharesissuedthreemonthsbefore(objSharesissuedthreemonthsbefore, sharesThreeMonthsNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        objSharesissuedthreemonthsbefore.initialValue();
                                                    }
                                                }
                                                break;
                                            case "SCIALLOWANCE":
                                                // SCI investments and their seven-year counterparts
                                                // are read in two passes, each numbered from 1. One
                                                // kind can therefore follow the other in any order
                                                // in the file.
                                                int sciNo = 0;
                                                int sciSevenYearsNo = 0;
                                                foreach (XmlNode level3 in level2.ChildNodes)
                                                {
                                                    if (level3.LocalName.ToUpper() == "SCIINVESTMENTS")
                                                    {
                                                        foreach (XmlAttribute attr3 in level3.Attributes)
                                                            AddSCIinvestmentsTable(attr3.Name, attr3.Value);

                                                        sciNo++;
                                                        objclsPTaxSCIinvestments.ClientID = BriteRel.ClientID;
                                                        objclsPTaxSCIinvestments.PTaxYearID = BriteRel.PTaxYearID;
                                                        objPTaxSCIinvestmentsDBL.SavePTaxSCIinvestments(objclsPTaxSCIinvestments, sciNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        objclsPTaxSCIinvestments.initialValue();
                                                    }
                                                }
                                                foreach (XmlNode level3 in level2.ChildNodes)
                                                {
                                                    if (level3.LocalName.ToUpper() == "SCIINVESTMENTSSEVENYEARS")
                                                    {
                                                        foreach (XmlAttribute attr3 in level3.Attributes)
                                                            AddSCIinvestmentssevenyearsTable(attr3.Name, attr3.Value);

                                                        sciSevenYearsNo++;
                                                        objSCIinvestmentssevenyears.ClientID = BriteRel.ClientID;
                                                        objSCIinvestmentssevenyears.PTaxYearID = BriteRel.PTaxYearID;
                                                        objSCIinvestmentssevenyearsDBL.SavePTaxSCIinvestmentssevenyears(objSCIinvestmentssevenyears, sciSevenYearsNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        objSCIinvestmentssevenyears.initialValue();
                                                    }
                                                }
                                                break;
                                            case "STAYSPENDSSELF":
                                                // Stay-and-spend rows are numbered from 1. An
                                                // indicator of self is added after the file's
                                                // attributes, so each row carries whose spend it is.
                                                int staySelfNo = 0;
                                                foreach (XmlNode level3 in level2.ChildNodes)
                                                {
                                                    if (level3.LocalName.ToUpper() == "STAYSPEND")
                                                    {
                                                        foreach (XmlAttribute attr3 in level3.Attributes)
                                                            AddStaySpend(attr3.Name, attr3.Value);

                                                        AddStaySpend("indicator", "self");
                                                        staySelfNo++;
                                                        objclsPTAXStaySpends.ClientID = BriteRel.ClientID;
                                                        objclsPTAXStaySpends.PTaxYearID = BriteRel.PTaxYearID;
                                                        objPTaxStaySpendsDBL.SavePTaxStaySpend(objclsPTAXStaySpends, staySelfNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        objclsPTAXStaySpends.initialValue();
                                                    }
                                                }
                                                break;
                                            // The spouse list numbers its rows from 1 too, and
                                            // marks them with the indicator spouse.
                                            case "STAYSPENDSSPOUSE":
                                                int staySpouseNo = 0;
                                                foreach (XmlNode level3 in level2.ChildNodes)
                                                {
                                                    if (level3.LocalName.ToUpper() == "STAYSPEND")
                                                    {
                                                        foreach (XmlAttribute attr3 in level3.Attributes)
                                                            AddStaySpend(attr3.Name, attr3.Value);

                                                        AddStaySpend("indicator", "spouse");
                                                        staySpouseNo++;
                                                        objclsPTAXStaySpends.ClientID = BriteRel.ClientID;
                                                        objclsPTAXStaySpends.PTaxYearID = BriteRel.PTaxYearID;
                                                        objPTaxStaySpendsDBL.SavePTaxStaySpend(objclsPTAXStaySpends, staySpouseNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        objclsPTAXStaySpends.initialValue();
                                                    }
                                                }
                                                break;
                                            case "RENTTAXCREDIT":
                                                // Rent tax credit attributes go to the credit
                                                // record. Each AddressList child becomes a row
                                                // numbered from 1.
                                                int addressNo = 0;
                                                foreach (XmlAttribute attr2 in level2.Attributes)
                                                    AddPTCTable(attr2.Name, attr2.Value);

                                                foreach (XmlNode level3 in level2.ChildNodes)
                                                {
                                                    if (level3.LocalName.ToUpper() == "ADDRESSLIST")
                                                    {
                                                        foreach (XmlAttribute attr3 in level3.Attributes)
                                                            AddRenttaxAddrlistTable(attr3.Name, attr3.Value);

                                                        addressNo++;
                                                        objRenttaxAddrlist.ClientID = BriteRel.ClientID;
                                                        objRenttaxAddrlist.PTaxYearID = BriteRel.PTaxYearID;
                                                        objRenttaxAddrlistDB.SavePTaxRenttaxAddrlist(objRenttaxAddrlist, addressNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                                                        objRenttaxAddrlist.initialValue();
                                                    }
                                                }
                                                break;
                                            // Unlisted ALLOWANCES children go whole to personal
                                            // tax credit, except NonResidentLandlord, matched with
                                            // exact letter case, which goes to Irish rental
                                            // income.
                                            default:
                                                if (level2.LocalName == "NonResidentLandlord")
                                                {
                                                    NewAddToTable("IrishRentalIncome", level2, 0);
                                                }
                                                else
                                                {
                                                    NewAddToTable("PersonalTaxCredit", level2, 0);
                                                }
                                                break;
                                        }
                                    }
                                    progressBar.Increment(progressBar.Step);
                                    break;
                                // Property incentives go whole to the property-based incentive
                                // record, which is saved at the end.
                                case "PROPERTYINCENTIVES":
                                    NewAddToTable("PropertyBasedIncentive", level1, 0);
                                    progressBar.Increment(progressBar.Step);
                                    break;
                                case "CAPITALGAINS":
                                    // Connected-person-to-loss rows are numbered from 1 and saved
                                    // first, each from a fresh object. The whole CAPITALGAINS
                                    // node, those children included, is then passed to
                                    // NewAddToTable for the capital gains record.
                                    int sd = 0;
                                    foreach (XmlNode level2 in level1.ChildNodes)
                                    {
                                        if (level2.LocalName.ToUpper() == "CONNECTEDPERSONTOLOSS")
                                        {
                                            objConnectedPerson = null;
                                            objConnectedPerson = new clsPTAXConnectedPerson();
                                            objConnectedPerson.initialValue();
                                            sd++;
                                            foreach (XmlAttribute attr2 in level2.Attributes)
                                            {
                                                if (attr2.Value != null)
                                                {
                                                    attr2.Value = attr2.Value.Trim();
                                                }
                                                else
                                                {
                                                    attr2.Value = "";
                                                }
                                                AddConnectedPersonToLoss(attr2.Name, attr2.Value, 0);
                                            }
                                            objConnectedPerson.ClientID = BriteRel.ClientID;
                                            objConnectedPerson.PTaxYearID = BriteRel.PTaxYearID;
                                            objConnectedPersonDBL.SaveConnectedPersonRecords(objConnectedPerson, sd, BriteRel.ConnectionString, BriteRel.TaxYear);
                                        }
                                    }
                                    NewAddToTable("CapitalGains", level1, 0);
                                    progressBar.Increment(progressBar.Step);
                                    break;
                                // High income goes whole to the restriction-of-reliefs record.
                                case "HIGHINCOME":
                                    NewAddToTable("RestrictionofReliefs", level1, 0);
                                    progressBar.Increment(progressBar.Step);
                                    break;
                                // The whole node goes to charges and deductions first. Each
                                // InterestPaidTaxDeduction child is then also saved as its own
                                // row, numbered from 1.
                                case "CHARGESDEDUCTIONS":
                                    NewAddToTable("CharegsDeductions", level1, 0);
                                    int sw = 0;
                                    foreach (XmlNode level2 in level1.ChildNodes)
                                    {
                                        if (level2.LocalName.ToUpper() == "INTERESTPAIDTAXDEDUCTION")
                                        {
                                            foreach (XmlAttribute attr2 in level2.Attributes)
                                            {
                                                AddInterestPaidTaxDeductionTable(attr2.Name, attr2.Value);
                                            }
                                            sw++;
                                            objInterestPaidTaxDeduction.ClientID = BriteRel.ClientID;
                                            objInterestPaidTaxDeduction.PTaxYearID = BriteRel.PTaxYearID;
                                            objxInterestPaidTaxDeductionDBL.SavePTaxInterestPaidTaxDeduction(objInterestPaidTaxDeduction, sw, BriteRel.ConnectionString, BriteRel.TaxYear);
                                            objInterestPaidTaxDeduction.initialValue();
                                        }
                                    }
                                    progressBar.Increment(progressBar.Step);
                                    break;
                                // Chargeable assets, capital acquisitions and the two
                                // self-assessment sections each go whole to their single record,
                                // saved at the end.
                                case "CHARGEABLEASSETS":
                                    NewAddToTable("ChargeableAssets", level1, 0);
                                    progressBar.Increment(progressBar.Step);
                                    break;
                                case "CAPITALACQUISITIONS":
                                    NewAddToTable("CapitalAcquisitions", level1, 0);
                                    progressBar.Increment(progressBar.Step);
                                    break;
                                case "SELFASSESSMENTIT":
                                    NewAddToTable("SelfAssessmentIT", level1, 0);
                                    progressBar.Increment(progressBar.Step);
                                    break;
                                case "SELFASSESSMENTCGT":
                                    NewAddToTable("SelfAssessmentCGT", level1, 0);
                                    progressBar.Increment(progressBar.Step);
                                    break;
                                default:
                                    break;
                            }
                        }
                        else
                        {
                            progressBar.Value = progressBar.Maximum;
                        }
                    }
                }
            }
            // The single-record objects are saved only if a FORM11 produced a tax year. All these
            // saves run inside one try, so an exception skips every save after it, and saveFailed
            // then blocks the follow-ups.
            if (done)
            {
                try
                {
                    // Personal info, gathered from PERSONAL and from the PPSN rule above, is saved
                    // first. Each following object is stamped from BriteRel just before its own
                    // save.
                    PT_WinDataLayer.PTaxPersonalInfoDBL objInfo = new PT_WinDataLayer.PTaxPersonalInfoDBL();
                    objPINFO.ClientID = BriteRel.ClientID;
                    objPINFO.PTaxYearID = BriteRel.PTaxYearID;
                    objInfo.SavePersonalInfoRecords(objPINFO, BriteRel.ConnectionString, BriteRel.TaxYear);
                    objEI.ClientID = BriteRel.ClientID;
                    objEI.PTaxYearID = BriteRel.PTaxYearID;
                    objExemptIncomeDBL.SaveExemptIncomeRecords(objEI, BriteRel.ConnectionString, BriteRel.TaxYear);
                    PT_WinDataLayer.PTaxIrishRentalIncomeDBL objPTaxIrishRentalIncomeDBL = new PT_WinDataLayer.PTaxIrishRentalIncomeDBL();
                    objIRI.ClientID = BriteRel.ClientID;
                    objIRI.PTaxYearID = BriteRel.PTaxYearID;
                    objPTaxIrishRentalIncomeDBL.SaveIrishRentalIncomeRecords(objIRI, BriteRel.ConnectionString, BriteRel.TaxYear);
                    objIOI.ClientID = BriteRel.ClientID;
                    objIOI.PTaxYearID = BriteRel.PTaxYearID;
                    objIrishOtherIncomeDBL.SaveIrishOtherIncomeRecords(objIOI, BriteRel.ConnectionString, BriteRel.TaxYear);
                    objCG.ClientID = BriteRel.ClientID;
                    objCG.PTaxYearID = BriteRel.PTaxYearID;
                    // The capital gains and charges saves take the tax year before the connection
                    // string, unlike most saves here.
                    objCapitalGainsDBL.SaveCapitalGainsRecords(objCG, BriteRel.TaxYear, BriteRel.ConnectionString);
                    objCA.ClientID = BriteRel.ClientID;
                    objCA.PTaxYearID = BriteRel.PTaxYearID;
                    objChargeableAssetsDBL.SaveChargeableAssetsRecords(objCA, BriteRel.ConnectionString, BriteRel.TaxYear);
                    objPBI.ClientID = BriteRel.ClientID;
                    objPBI.PTaxYearID = BriteRel.PTaxYearID;
                    objPropertyBasedIncentiveDBL.SavePropertyBasedIncentiveRecords(objPBI, BriteRel.ConnectionString, BriteRel.TaxYear);
                    objCD.ClientID = BriteRel.ClientID;
                    objCD.PTaxYearID = BriteRel.PTaxYearID;
                    objChargesDeductionDBL.SaveChargesDeductionRecords(objCD, BriteRel.TaxYear , BriteRel.ConnectionString);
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
                    // The foreign account details record is saved with row number 0.
                    objFCC_DBL.SaveForeignAccountDetailsRecords(objFACC, BriteRel.ConnectionString, 0, BriteRel.TaxYear);
                    // Each capital gains taxation entry for this client and year is saved if any
                    // country is non-empty or any amount is non-zero. Its number is its list
                    // position plus one, so skipped entries leave gaps: an empty entry at position
                    // 0 and a filled one at position 1 save only number 2. Fields are copied into
                    // a fresh object before the save.
                    clsPTaxCapitalGainsTaxation objCapitalGainsTaxation = null;
                    for (int i = 0; i < arCapitalGainsTaxation.Count; i++)
                    {
                        if (((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).ClientID == BriteRel.ClientID && ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).PTaxYearID == BriteRel.PTaxYearID)
                        {
                            if ((((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryself !=  "" || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryspouse != "" || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainself != 0 || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainspouse != 0 || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefself != 0 || ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse != 0))
                            {
                                objCapitalGainsTaxation = new clsPTaxCapitalGainsTaxation();
                                objCapitalGainsTaxation.ClientID = BriteRel.ClientID;
                                objCapitalGainsTaxation.PTaxYearID = BriteRel.PTaxYearID;
                                objCapitalGainsTaxation.countryself = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryself;
                                objCapitalGainsTaxation.countryspouse = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).countryspouse;
                                objCapitalGainsTaxation.amountofgainself = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainself;
                                objCapitalGainsTaxation.amountofgainspouse = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountofgainspouse;
                                objCapitalGainsTaxation.amountforeigntaxreliefself = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefself;
                                objCapitalGainsTaxation.amountforeigntaxreliefspouse = ((clsPTaxCapitalGainsTaxation)arCapitalGainsTaxation[i]).amountforeigntaxreliefspouse;
                                objCapitalGainsTaxation.TaxationNo = (i + 1);
                                objCapitalGainsTaxationDBL.SaveCapitalGainsRecords(objCapitalGainsTaxation, objCapitalGainsTaxation.TaxationNo, BriteRel.ConnectionString, BriteRel.TaxYear);
                                objCapitalGainsTaxation = null;
                            }
                        }
                    }
                    // Clearing the list and UpdatePTAXClient run only when every save above has
                    // finished without an exception.
                    arCapitalGainsTaxation.Clear();
                    RelateFunctions.UpdatePTAXClient(BriteRel.ClientID);
                }
                catch (System.Data.SqlClient.SqlException ex)
                {
                    // Database errors and other exceptions are reported separately, each with its
                    // message and stack trace. Both set saveFailed, so none of the follow-ups
                    // below run.
                    saveFailed = true;
                    MessageBox.Show("SqlException caught.  Problem updating the database: " + ex.Message + Environment.NewLine + ex.StackTrace);
                }
                catch (Exception ex)
                {
                    saveFailed = true;
                    MessageBox.Show("General Exception caught. " + ex.Message + Environment.NewLine + ex.StackTrace);
                }
            }
            // The progress bar is hidden on every path that reaches here, including a failed save.
            progressBar.Visible = false;
            // The follow-ups need at least one counted attribute and no save exception.
            if (attributeCount != 0 && !saveFailed)
            {
                // When boolRollover is set, IsTaskExists runs for the new year. A year-end dialog
                // for that year, with the Submitted status, is then created only to call
                // SaveDataNew, and disposed without being shown.
                if (boolRollover)
                {
                    IsTaskExists(clientId, taxYearID);
                    frm_YearEndDlg objfrm_YearEndDlg = new frm_YearEndDlg(clientId, taxYearID, "Submitted");
                    objfrm_YearEndDlg.SaveDataNew();
                    objfrm_YearEndDlg.Dispose();
                }
                MessageBox.Show("Finished processing");
                // The Imported cell is set on the focused row, while the client code above was
                // written to currentRowSelectedInGridControl. The two mark the same row only when
                // that row has focus.
                gridView2.SetRowCellValue(gridView2.FocusedRowHandle, gridView2.Columns["Imported"], "Yes");
                // The file's agent TAIN is stored only when no agent number is stored yet and the
                // file supplied one, so an existing number is never overwritten.
                if (RelateFunctions.GetAgentstainnumber().Trim().Length == 0 && strAgentTAIN.Trim().Length > 0)
                {
                    RelateFunctions.SetAgentstainnumber(strAgentTAIN);
                }

                // A short-notice request is saved for the new year when the file's
                // ShortNOARequested was true. If the file lacked that attribute, the request is
                // saved when strShortNotice still held Yes from before.
                if (strShortNotice.Trim().ToUpper() == "YES")
                {
                    BriteRel.ClientID = clientId;
                    BriteRel.PTaxYearID = taxYearID;
                    // BriteRel is set again to this client and year, then a fresh short-notice
                    // object is cleared, set to Yes and saved.
                    clsPTaxRequestForShortNotice objclsPTaxRequestForShortNotice = new PT_BusinessLayer.clsPTaxRequestForShortNotice();
                    objclsPTaxRequestForShortNotice.InitDatabaseField();
                    objclsPTaxRequestForShortNotice.ShortNotice = "Yes";
                    objclsPTaxRequestForShortNotice.ClientID = BriteRel.ClientID;
                    objclsPTaxRequestForShortNotice.PTaxYearID = BriteRel.PTaxYearID;
                    objRequestForShortNoticeDBL.SaveRequestForShortNoticeRecords(objclsPTaxRequestForShortNotice, BriteRel.ConnectionString, BriteRel.TaxYear);
                }
            }
        }
    }
}
