/*
 * Handles Form 11 work for one client and tax year, using the `BriteRel` globals (`ClientID`,
 * `PTaxYearID`, `TaxYear`). It writes XML text to disk and turns a calculation XML into a
 * `PTaxCalculations` record, syncing self-assessment figures from 2013 on. It also drives the
 * Print and Submit buttons and provides hash helpers. Both buttons run the same order of steps:
 * save the year's charges-and-deductions data and all forms, check the panels, then call that
 * year's `XMLGENERATE*` method. Print then builds and previews the report and saves it to a file.
 * Submit only generates the XML, and only when the web service is not in use.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using PT_BusinessLayer;
using PT_WinDataLayer;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraReports.UI;
using System.Xml;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using System.Diagnostics;
using System.Security.Cryptography;

namespace Personal_TAX
{
    public partial class frmPTaxDetails : Personal_TAX.frm_Master
    {
        /// <summary>
        /// Writes the whole string to the named file, creating it or overwriting it. Any failure is
        /// shown in an error box and not rethrown, so the caller cannot tell whether the file was
        /// written.
        /// </summary>
        public void CreateXMLFile(string strXMLFileName, string strFileContains)
        {
            try
            {
                // Create a file to write to.
                FileStream fs = new FileStream(strXMLFileName, FileMode.Create, FileAccess.Write);
                StreamWriter tw = new StreamWriter(fs);
                // `FileMode.Create` has already truncated the file, so this seek just keeps
                // writing at position zero of an empty stream.
                tw.BaseStream.Seek(0, SeekOrigin.Begin);
                // With an empty `NewLine`, `WriteLine` adds nothing after the text, so the file
                // holds exactly `strFileContains` with no trailing line break.
                tw.NewLine = string.Empty;
                tw.WriteLine(strFileContains);
                // Only the `FileStream` is closed below, not the writer, so this flush is what
                // moves the writer's buffered text into the file; without it the content could be
                // lost.
                tw.Flush();
                fs.Close();
            }
            catch (Exception exc)
            {
                // Only the exception message is shown; the stack trace is not.
                RelateMessage.MsgError(exc.Message);
            }
        }

        #region Process Xml File
        /// <summary>
        /// Parses the calculation XML and loads each attribute into `objCAL` through
        /// `AddPTaxCalculationTable`, keyed by element name plus attribute name, with a counter
        /// suffix for repeated sections. It then decides from the stored `Refresh` flag whether to
        /// replace this client-year's `PTaxCalculations` rows. From 2013 on it also creates or
        /// updates the self-assessment record from the same file.
        /// </summary>
        private void processXmlFileToDatabase(string filename)
        {
            // `iCount` counts every attribute handed over. `erCount` counts attributes met on
            // `NetTaxLiability` elements across the whole file and picks which name each one is
            // stored under.
            int iCount = 0;
            int erCount = 0;
            XmlTextReader reader = new XmlTextReader(filename);
            // A fresh calculations object is created and initialised on each call, so values from
            // an earlier file cannot carry over into this save.
            objCAL = new clsPTaxCalculations();
            objCAL.InitDataBaseField();
            objCAL.ClientID = BriteRel.ClientID;
            objCAL.PTaxYearID = BriteRel.PTaxYearID;

            // The outer loop only looks for the `SummaryCalculation` start tag. The inner
            // `reader.Read()` loop below then runs to the end of the document, so every node after
            // that tag, inside it or not, is handled there.
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.LocalName == "SummaryCalculation")
                    {
                        // These counters belong to one `SummaryCalculation`. `TradeCount` numbers
                        // repeated detail elements within a heading and is reset at each heading.
                        // The five section counters only ever increase, so the Nth occurrence of
                        // each section gets suffix N.
                        int TradeCount = 1;
                        int IncomeLevySelfCount = 0;
                        int IncomeLevySpouseCount = 0;
                        int USCSelfCount = 0;
                        int USCSpouseCount = 0;
                        int LumpsumStdRateCount = 0;

                        // Attributes on the summary element itself are keyed with its name and no
                        // number; for example, attribute `ppsnself` becomes
                        // `SummaryCalculationppsnself`.
                        string Summarystr = reader.LocalName;
                        while (reader.MoveToNextAttribute())
                        {
                            if (reader.Name == "ppsnself")
                            {
                                string ss = reader.Value;
                            }
                            AddPTaxCalculationTable(Summarystr + reader.Name, reader.Value);
                            iCount = iCount + 1;
                        }
                        // Read next node.
                        while (reader.Read())
                        {
                            // Heading elements reset `TradeCount` to 1, and the five
                            // levy/USC/lump-sum elements bump their own counter. Those five names
                            // are also in the next list, so their attributes are stored with the
                            // count just raised: the first `USCSelf` gives keys ending in 1.
                            if ((reader.NodeType == XmlNodeType.Element) &&
                                (reader.LocalName == "Income" || reader.LocalName == "Capital" ||
                                reader.LocalName == "TaxableIncome" || reader.LocalName == "AddTaxOn" ||
                                reader.LocalName == "IncomeLevySelf" || reader.LocalName == "IncomeLevySpouse" ||
                                reader.LocalName == "USCSelf" || reader.LocalName == "USCSpouse" ||
                                reader.LocalName == "LumpsumStdRate"))
                            {
                                TradeCount = 1;
                                if (reader.LocalName == "IncomeLevySelf")
                                {
                                    IncomeLevySelfCount++;
                                }
                                if (reader.LocalName == "IncomeLevySpouse")
                                {
                                    IncomeLevySpouseCount++;
                                }
                                if (reader.LocalName == "USCSelf")
                                {
                                    USCSelfCount++;
                                }
                                if (reader.LocalName == "USCSpouse")
                                {
                                    USCSpouseCount++;
                                }
                                if (reader.LocalName == "LumpsumStdRate")
                                {
                                    LumpsumStdRateCount++;
                                }
                            }
                            // Detail elements store each attribute as element name plus attribute
                            // name plus a counter. Example: `Income` followed by two `Trade`
                            // elements, each with attribute `a`, gives keys `Tradea1` and
                            // `Tradea2`, since `TradeCount` starts at 1 after `Income` and is
                            // raised after each `Trade`.
                            if ((reader.NodeType == XmlNodeType.Element) &&
                                (reader.LocalName == "Trade" || reader.LocalName == "Allowances" ||
                                reader.LocalName == "ChargedAs" || reader.LocalName == "InvestUndertakings" ||
                                reader.LocalName == "IncomeLevySelf" || reader.LocalName == "IncomeLevySpouse" ||
                                reader.LocalName == "USCSelf" || reader.LocalName == "USCSpouse" || reader.LocalName == "LumpsumStdRate"
                                ))
                            {
                                Summarystr = reader.LocalName;
                                while (reader.MoveToNextAttribute())
                                {
                                    string strTradeCount = Summarystr + reader.Name + TradeCount.ToString();
                                    string str1 = Summarystr;
                                    // The five levy/USC/lump-sum sections use their own running
                                    // counters rather than `TradeCount`. This keeps their
                                    // numbering going across headings, so a second
                                    // `IncomeLevySelf` becomes suffix 2 even though `TradeCount`
                                    // was reset.
                                    if (str1 == "IncomeLevySelf")
                                    {
                                        AddPTaxCalculationTable(Summarystr + reader.Name + IncomeLevySelfCount.ToString(), reader.Value);
                                    }
                                    else if (str1 == "IncomeLevySpouse")
                                    {
                                        AddPTaxCalculationTable(Summarystr + reader.Name + IncomeLevySpouseCount.ToString(), reader.Value);
                                    }
                                    else if (str1 == "USCSelf")
                                    {
                                        AddPTaxCalculationTable(Summarystr + reader.Name + USCSelfCount.ToString(), reader.Value);
                                    }
                                    else if (str1 == "USCSpouse")
                                    {
                                        AddPTaxCalculationTable(Summarystr + reader.Name + USCSpouseCount.ToString(), reader.Value);
                                    }
                                    else if (str1 == "LumpsumStdRate")
                                    {
                                        AddPTaxCalculationTable(Summarystr + reader.Name + LumpsumStdRateCount.ToString(), reader.Value);
                                    }   
                                    else
                                    {
                                        AddPTaxCalculationTable(Summarystr + reader.Name + TradeCount.ToString(), reader.Value);
                                    }
                                    iCount = iCount + 1;
                                }
                                // Raised once per detail element, not once per attribute, so all
                                // attributes of one element share the same suffix.
                                TradeCount++;

                            }
                            else
                            {
                                // Every other node falls through here, including heading elements
                                // like `Income`, whose attributes are keyed without a number.
                                // Text, whitespace and end-tag nodes have no attributes, so
                                // `MoveToNextAttribute` returns false and nothing is added for
                                // them.
                                Summarystr = reader.LocalName;
                                while (reader.MoveToNextAttribute())
                                {
                                    string attname = Summarystr;
                                    iCount = iCount + 1;
                                    // The same element name is reused in three places, so
                                    // attributes are renamed by the order in which they are met.
                                    // The first becomes `CreditsReliefsNetTaxLiability`, the
                                    // second `NetTaxLiability`, and the third
                                    // `PRSIHealthNetTaxLiability`. A fourth or later keeps the
                                    // element name as written.
                                    if (attname.ToUpper() == "NETTAXLIABILITY")
                                    {
                                        erCount++;
                                        if (erCount == 1)
                                            attname = "CreditsReliefsNetTaxLiability";
                                        if (erCount == 2)
                                            attname = "NetTaxLiability";
                                        if (erCount == 3)
                                            attname = "PRSIHealthNetTaxLiability";
                                    }
                                    AddPTaxCalculationTable(attname + reader.Name, reader.Value);
                                }
                            }
                        }
                    }
                }
            }
            // The file is released before the database work, because the same file name is passed
            // again to the self-assessment methods below.
            reader.Close();
            reader = null;
            SqlConnection myConnection = new SqlConnection(connStr);
            int intClientID = BriteRel.ClientID;
            int intPTaxYearID = BriteRel.PTaxYearID;
            DataTable dtbl = new DataTable();
            // The `Refresh` column of this client-year's calculations row decides whether the
            // parsed values replace what is stored.
            string strRefresh = RelateFunctions.GetStringFieldValue("PTaxCalculations", "Refresh", "WHERE ClientID = " + intClientID.ToString() + " And PTaxYearID = " + intPTaxYearID.ToString());

            // Both capitalisations delete the existing rows. The following check then finds no row
            // and sets the exact value `"Yes"` that the save branch tests. Trace: a stored `"yes"`
            // leads to delete, ID lookup returns 0, the flag becomes `"Yes"`, and the values are
            // saved.
            if (strRefresh == "Yes" || strRefresh == "yes")
            {
                SqlCommand myCommand2 = new SqlCommand("Delete FROM PTaxCalculations WHERE ClientID = @ClientID AND PTaxYearID = @PTaxYearID", myConnection);
                myCommand2.Parameters.AddWithValue("@ClientID", intClientID);
                myCommand2.Parameters.AddWithValue("@PTaxYearID", intPTaxYearID);
                myConnection.Open();
                myCommand2.ExecuteNonQuery();
                myConnection.Close();
            }
            // When no calculations row exists yet, the parsed values are always saved. When a row
            // exists and `Refresh` is anything other than yes, nothing is saved and the parsed
            // values are dropped.
            if (RelateFunctions.GetIntFieldValue("PTaxCalculations", "ID", "WHERE ClientID = " + intClientID.ToString() + "and PTaxYearID = " + intPTaxYearID.ToString()) == 0)
            {
                strRefresh = "Yes";
            }
            if (strRefresh == "Yes")
            {
                try
                {
                    PTaxCalculationsDBL objCalDBL = new PTaxCalculationsDBL();
                    objCAL.ClientID = BriteRel.ClientID;
                    objCAL.PTaxYearID = BriteRel.PTaxYearID;
                    // The client and year are set again just before saving, so the record is
                    // stored under the current `BriteRel` pair.
                    objCalDBL.SavePTaxCalculationRecords(objCAL, BriteRel.ConnectionString);
                    objCAL = null;
                    // Self-assessment figures are only synced from tax year 2013 onward.
                    if (BriteRel.TaxYear >= 2013)
                    {
                        clsPTaxSelfAssessment objSelfClsAssessment = new clsPTaxSelfAssessment();
                        objSelfClsAssessment.ClientID = BriteRel.ClientID;
                        objSelfClsAssessment.PTaxYearID = BriteRel.PTaxYearID;
                        // An existing self-assessment record is updated from the file. The user is
                        // asked only when `ISRecordChanged` reports a difference, and their answer
                        // is passed as the flag. An unchanged record is updated with `false`.
                        if (RelateFunctions.GetRecordCount("PTaxSelfAssessment", "WHERE ClientID = " + BriteRel.ClientID.ToString() + " And PTaxYearID = " + BriteRel.PTaxYearID.ToString()) > 0)
                        {
                            if (objSelfAssessmentDBL.ISRecordChanged(objSelfClsAssessment, filename, BriteRel.ConnectionString, BriteRel.TaxYear))
                            {
                                objSelfClsAssessment.ClientID = BriteRel.ClientID;
                                objSelfClsAssessment.PTaxYearID = BriteRel.PTaxYearID;
                                if (RelateMessage.MsgConfirmation("Do you want to Update Self Assessment Figure with Revenue ones?") == DialogResult.Yes)
                                {
                                    objSelfAssessmentDBL.UpdateSelfAssessmentRevenueRecords(objSelfClsAssessment, true, filename, BriteRel.ConnectionString, BriteRel.TaxYear);
                                }
                                else
                                {
                                    objSelfAssessmentDBL.UpdateSelfAssessmentRevenueRecords(objSelfClsAssessment, false, filename, BriteRel.ConnectionString, BriteRel.TaxYear);
                                }
                            }
                            else
                            {
                                objSelfClsAssessment.ClientID = BriteRel.ClientID;
                                objSelfClsAssessment.PTaxYearID = BriteRel.PTaxYearID;
                                objSelfAssessmentDBL.UpdateSelfAssessmentRevenueRecords(objSelfClsAssessment, false, filename, BriteRel.ConnectionString, BriteRel.TaxYear);
                            }
                        }
                        else
                        {
                            // No record exists yet, so one is created with both declaration fields
                            // set to `"yes"`, saved, and then updated from the file with the flag
                            // `true`.
                            objSelfClsAssessment.InitDatabaseField();
                            objSelfClsAssessment.agreewithfigures = "yes";
                            objSelfClsAssessment.declareselfassessment = "yes";
                            objSelfClsAssessment.ClientID = BriteRel.ClientID;
                            objSelfClsAssessment.PTaxYearID = BriteRel.PTaxYearID;
                            objSelfAssessmentDBL.SaveSelfAssessmentRecords(objSelfClsAssessment, BriteRel.TaxYear, BriteRel.ConnectionString);
                            objSelfAssessmentDBL.UpdateSelfAssessmentRevenueRecords(objSelfClsAssessment, true, filename, BriteRel.ConnectionString, BriteRel.TaxYear);
                        }
                        objSelfClsAssessment = null;
                    }
                }
                catch (SqlException exp)
                {
                    // Database and other errors are shown with their stack traces and not
                    // rethrown, so processing continues to the refresh reset below.
                    RelateMessage.MsgError("SqlException caught.  Problem updating the database: " + exp.Message + Environment.NewLine + exp.StackTrace);
                }
                catch (Exception exg)
                {
                    RelateMessage.MsgError("General Exception caught. " + exg.Message + Environment.NewLine + exg.StackTrace);
                }
                // The refresh status is set back to `"No"` whenever the save branch ran, even
                // after a caught failure, so the next import will not replace the rows unless the
                // flag is set again.
                RelateFunctions.ChangePTAXCalculationRefreshStatus("No");
            }
        }
        #endregion Process Xml File
        // Convert the string value to the type of the given property
        private object ChangeType(System.Reflection.PropertyInfo prop, string value)
        {
            // Types are matched by the name text. Any type whose name contains `"Int"`, such as
            // `System.Int32` or a nullable of it, is parsed as `int`, and names containing
            // `"Decimal"` are parsed as `decimal`. Every other type gets the string back
            // unchanged. A value that does not parse throws from `Parse`, which uses the current
            // culture.
            string strPropType = prop.PropertyType.ToString();
            if (strPropType.Contains("Int"))
                return int.Parse(value);
            else if (strPropType.Contains("Decimal"))
                return decimal.Parse(value);
            return value;
        }

        #region Print
        /// <summary>
        /// Prints Form 11. Submitted, assessed or checked-out returns reuse a stored report when
        /// one can be fetched. Otherwise, with a connection available, the data is saved and
        /// checked, the year's XML is generated, and the report is previewed and then saved to a
        /// file.
        /// </summary>
        private void bbtn_Print_ItemClick(object sender, ItemClickEventArgs e)
        {
            //if a saved report exists for a submitted or checked-out return then show that
            if ((BriteRel.Status == "Submitted" || BriteRel.Status == "Assessment Received") || BriteRel.CheckOutStatus == "Yes")
            {
                // Only when the stored report is fetched and the file really exists is it
                // previewed. The temporary file is then made writable and deleted, so a read-only
                // attribute cannot block the delete. If either check fails, the normal print path
                // runs instead.
                if (RelateFunctions.GetReportContent(strDevxXtraReportFile, "Form11"))
                {
                    string filename = strDevxXtraReportFile;
                    FileInfo f = new FileInfo(filename);
                    if (f.Exists)
                    {
                        PreviewSavedReport();
                        f.Attributes = FileAttributes.Normal;
                        f.Delete();        
                        return;
                    }
                }
            }
            if (IsConnectionAvailable())
            {
                ChangeThemeStatus(strSkinName);
                // Each band of tax years has its own charges-and-deductions form. An open instance
                // is only marked as changed. Otherwise a temporary one is created just to run
                // `SaveData` and is then released. Years before 2014 have no such step.
                if (BriteRel.TaxYear == 2014 || BriteRel.TaxYear == 2015 || BriteRel.TaxYear == 2016)
                {
                    if (frmCD2014 != null)
                    {
                        frmCD2014.boolChange = true;
                    }
                    else
                    {
                        frmCD2014 = new frmChargesandDeductions2014(this);
                        frmCD2014.boolChange = true;
                        frmCD2014.SaveData();
                        frmCD2014.Dispose();
                        frmCD2014 = null;
                    }
                    
                }
                else if (BriteRel.TaxYear == 2017 || BriteRel.TaxYear == 2018)
                {
                    if (frmCD2017 != null)
                    {
                        frmCD2017.boolChange = true;
                    }
                    else
                    {
                        frmCD2017 = new frmChargesandDeductions2017(this);
                        frmCD2017.boolChange = true;
                        frmCD2017.SaveData();
                        frmCD2017.Dispose();
                        frmCD2017 = null;
                    }
                }
                else if (BriteRel.TaxYear == 2019 || BriteRel.TaxYear == 2020 || BriteRel.TaxYear == 2021)
                {
                    if (frmCD2019 != null)
                    {
                        frmCD2019.boolChange = true;
                    }
                    else
                    {
                        frmCD2019 = new frmChargesandDeductions2019(this);
                        frmCD2019.boolChange = true;
                        frmCD2019.SaveData();
                        frmCD2019.Dispose();
                        frmCD2019 = null;
                    }
                }
                else if (BriteRel.TaxYear == 2022 || BriteRel.TaxYear >= 2023)
                {
                    if (frmCD2022 != null)
                    {
                        frmCD2022.boolChange = true;
                    }
                    else
                    {
                        frmCD2022 = new frmChargesandDeductions2022(this);
                        frmCD2022.boolChange = true;
                        frmCD2022.SaveData();
                        frmCD2022.Dispose();
                        frmCD2022 = null;
                    }
                }
                
                SaveAllForms();
                // When BriteRel.Validate is true after saving, printing stops here.
                if (BriteRel.Validate)
                    return;
                // From 2017 on, a failed Irish Real Estate Funds check for either self or spouse
                // stops printing.
                if (BriteRel.TaxYear > 2016)
                {
                    if (!RelateFunctions.ValidateRealExtateFundsWithNonResidentSelf() || !RelateFunctions.ValidateRealExtateFundsWithNonResidentSpouse())
                    {
                        RelateMessage.MsgInformation("Irish Real Estate Funds section can only be completed \nif you are a non-resident in  the Personal Details panel.");
                        return;
                    }
                }
                if (BriteRel.TaxYear >= 2013)
                {
                    // A missing CGT self-assessment only shows a warning and does not stop
                    // printing. A failed capital gain check below does stop it.
                    if (!RelateFunctions.ValidateCGTSelfAssessment())
                    {
                        RelateMessage.MsgInformation("Warning: You are about to submit your Form 11 without completing your self-assessment to CGT. If you proceed, in\n" +
                            "accordance with section 959U Taxes Consolidation Act 1997 Revenue will complete your self-assessment on your behalf,\n" +
                            "based on the information which you have provided in this tax return. Your attention is drawn to the penalties which can\n" +
                            "apply in the case of non-completion of the self-assessment as provided in section 959X Taxes Consolidation Act 1997.\n\n" +
                            "Complete the CGT self-assessment panel before creating F11.");
                    }
                    if (!RelateFunctions.ValidateCapitalGain())
                    {
                        RelateMessage.MsgInformation("You have completed the CGT Self Assessment panel, however, in order to submit this information,\nplease complete the appropriate sections on the Capital Gains panel\nor remove the entries from CGT Self Assessment panel.");
                        return;
                    }
                }
                // Each year's generator is called with `"Form11"`, and a `false` result stops
                // printing. The years do not overlap, so at most one generator runs. Years before
                // 2007 run none and go straight to the report.
                if (BriteRel.TaxYear == 2007 && !XMLGENERATE("Form11"))
                    return;
                else if (BriteRel.TaxYear == 2008 && !XMLGENERATE2008("Form11"))
                    return;
                else if (BriteRel.TaxYear == 2009 && !XMLGENERATE2009("Form11"))
                    return;
                if (BriteRel.TaxYear == 2010 && !XMLGENERATE2010("Form11"))
                    return;
                else if (BriteRel.TaxYear == 2011 && !XMLGENERATE2011("Form11"))
                    return;
                else if (BriteRel.TaxYear == 2012 && !XMLGENERATE2012("Form11"))
                    return;
                else if (BriteRel.TaxYear == 2013 && !XMLGENERATE2013("Form11"))
                    return;
                else if (BriteRel.TaxYear == 2014 && !XMLGENERATE2014("Form11"))
                    return;
                else if (BriteRel.TaxYear == 2015 && !XMLGENERATE2015("Form11"))
                    return;
                else if (BriteRel.TaxYear == 2016 && !XMLGENERATE2016("Form11"))
                    return;
                else if (BriteRel.TaxYear == 2017 && !XMLGENERATE2017("Form11"))
                    return;
                else if (BriteRel.TaxYear == 2018 && !XMLGENERATE2018("Form11"))
                    return;
                else if (BriteRel.TaxYear == 2019 && !XMLGENERATE2019("Form11"))
                    return;
                if (BriteRel.TaxYear == 2020 && !XMLGENERATE2020("Form11"))
                    return;
                else if (BriteRel.TaxYear == 2021 && !XMLGENERATE2021("Form11"))
                    return;
                else if (BriteRel.TaxYear == 2022 && !XMLGENERATE2022("Form11"))
                    return;
                else if (BriteRel.TaxYear == 2023 && !XMLGENERATE2023("Form11"))
                    return;
                else if (BriteRel.TaxYear == 2024 && !XMLGENERATE2024("Form11"))
                    return;
                else if (BriteRel.TaxYear >= 2025 && !XMLGENERATE2025("Form11"))
                    return;
                // `boolInternal` stays `true` while the report is built, previewed and saved, and
                // is cleared afterwards.
                boolInternal = true;
                ReportForm11 Form11Report = new ReportForm11(true);
                frmReportPreview frmRP = new frmReportPreview(strSkinName);
                frmRP.printControl1.PrintingSystem = Form11Report.PrintingSystem;
                Form11Report.ShowPreviewMarginLines = false;
                // The preview's extra button is shown only when e-signing is enabled.
                if (BriteRel.UseEsigning)
                    frmRP.barButtonItem1.Visibility = BarItemVisibility.Always;
                else
                    frmRP.barButtonItem1.Visibility = BarItemVisibility.Never;
                // The document must be created before the modal preview opens, because the
                // preview's print control shows this report's printing system.
                Form11Report.CreateDocument();
                frmRP.printControl1.ShowPageMargins = false;
                frmRP.WindowState = FormWindowState.Maximized;
                frmRP.ShowDialog();
                frmRP.Dispose();
                // The report is saved to a file after the preview closes, whatever the user did in
                // the preview, and only then disposed.
                SaveReportToFile(Form11Report, "Form11");
                Form11Report.Dispose();
                boolInternal = false;
                ChangeThemeStatus(strSkinName);
            }
            else
            {    
                RelateMessage.MsgInformation("This Computer is not connected to internet, please contact your System Administrator");
            }
        }
        /// <summary>
        /// Reads the self and spouse PPS numbers for this client-year. If several rows match, the
        /// last one wins. If none match, both stay empty and the check fails with "Enter PPS
        /// Number". An empty spouse number passes, while a spouse number equal to the self number
        /// fails.
        /// </summary>
        private bool IsValid()
        {
            string intPPSNSELF = "";
            string intPPSNSPOUSE = "";
            SqlConnection myConnection = new SqlConnection(connStr);
            SqlCommand myCommand2 = new SqlCommand("SELECT ppsnself,ppsnspouse FROM PTaxPersonalInfo WHERE ClientID = @ClientID AND PTaxYearID = @PTaxYearID", myConnection);
            myCommand2.Parameters.AddWithValue("@ClientID", BriteRel.ClientID);
            myCommand2.Parameters.AddWithValue("@PTaxYearID", BriteRel.PTaxYearID);
            myConnection.Open();
            SqlDataReader myReader = myCommand2.ExecuteReader();
            while (myReader.Read())
            {
                intPPSNSELF = myReader["ppsnself"].ToString().Trim();
                intPPSNSPOUSE = myReader["ppsnspouse"].ToString().Trim();
            }
            myConnection.Close();
            if (intPPSNSELF == "")
            {
                RelateMessage.MsgInformation("Enter PPS Number");
                return false;
            }
            else
            {
                if (intPPSNSELF == intPPSNSPOUSE)
                {
                    RelateMessage.MsgInformation("Self PPS No. must not be same as spouse PPS No.");
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Submits the return. It saves and checks the same way Print does, except that a failed
        /// capital gain check only shows a message and does not stop. It then calls the year's
        /// generator with `"Submit"`, but only when the web service is not in use. When the web
        /// service is in use, nothing further happens here.
        /// </summary>
        private void bbtn_Submit_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (IsConnectionAvailable())
            {
                SaveAllForms();
                if (BriteRel.Validate)
                    return;
                if (BriteRel.TaxYear > 2016)
                {
                    if (!RelateFunctions.ValidateRealExtateFundsWithNonResidentSelf() || !RelateFunctions.ValidateRealExtateFundsWithNonResidentSpouse())
                    {
                        RelateMessage.MsgInformation("Irish Real Estate Funds section can only be completed \nif you are a non-resident in  the Personal Details panel.");
                        return;
                    }
                }
                if (BriteRel.TaxYear >= 2013)
                {
                    if (!RelateFunctions.ValidateCGTSelfAssessment())
                    {
                        RelateMessage.MsgInformation("Warning: You are about to submit your Form 11 without completing your self-assessment to CGT. If you proceed, in\n" +
                            "accordance with section 959U Taxes Consolidation Act 1997 Revenue will complete your self-assessment on your behalf,\n" +
                            "based on the information which you have provided in this tax return. Your attention is drawn to the penalties which can\n" +
                            "apply in the case of non-completion of the self-assessment as provided in section 959X Taxes Consolidation Act 1997.\n\n" +
                            "Complete the CGT self-assessment panel before creating F11.");
                    }
                    if (!RelateFunctions.ValidateCapitalGain())
                    {
                        RelateMessage.MsgInformation("You have completed the CGT Self Assessment panel, however, in order to submit this information,\nplease complete the appropriate sections on the Capital Gains panel\nor remove the entries from CGT Self Assessment panel.");
                    }
                }
                // The generators' results are ignored here. The year tests do not overlap, so only
                // one generator runs, and years before 2007 run none.
                if (!BriteRel.UseWebService)
                {
                    if (BriteRel.TaxYear == 2007)
                        XMLGENERATE("Submit");
                    if (BriteRel.TaxYear == 2008)
                        XMLGENERATE2008("Submit");
                    if (BriteRel.TaxYear == 2009)
                        XMLGENERATE2009("Submit");
                    if (BriteRel.TaxYear == 2010)
                        XMLGENERATE2010("Submit");
                    if (BriteRel.TaxYear == 2011)
                        XMLGENERATE2011("Submit");
                    if (BriteRel.TaxYear == 2012)
                        XMLGENERATE2012("Submit");
                    if (BriteRel.TaxYear == 2013)
                        XMLGENERATE2013("Submit");
                    if (BriteRel.TaxYear == 2014)
                        XMLGENERATE2014("Submit");
                    if (BriteRel.TaxYear == 2015)
                        XMLGENERATE2015("Submit");
                    if (BriteRel.TaxYear == 2016)
                        XMLGENERATE2016("Submit");
                    if (BriteRel.TaxYear == 2017)
                        XMLGENERATE2017("Submit");
                    if (BriteRel.TaxYear == 2018)
                        XMLGENERATE2018("Submit");
                    if (BriteRel.TaxYear == 2019)
                        XMLGENERATE2019("Submit");
                    if (BriteRel.TaxYear == 2020)
                        XMLGENERATE2020("Submit");
                    if (BriteRel.TaxYear == 2021)
                        XMLGENERATE2021("Submit");
                    if (BriteRel.TaxYear == 2022)
                        XMLGENERATE2022("Submit");
                    if (BriteRel.TaxYear == 2023)
                        XMLGENERATE2023("Submit");
                    if (BriteRel.TaxYear == 2024)
                        XMLGENERATE2024("Submit");
                    if (BriteRel.TaxYear >= 2025)
                        XMLGENERATE2025("Submit");
                }
            }
            else
                RelateMessage.MsgInformation("This Computer is not connected to internet, please contact your System Administrator");
        }

        private string getMd5Hash(string input)
        {
            // Returns the MD5 digest as 32 lowercase hex characters, 16 bytes at two characters
            // each from `"x2"`. Text is encoded with `Encoding.Default`, which depends on the
            // runtime and machine, so non-ASCII input can hash differently from one setup to
            // another.
            MD5 md5Hash = MD5.Create();

            // Convert the input string to a byte array and compute the hash.
            byte[] data = md5Hash.ComputeHash(Encoding.Default.GetBytes(input));

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }
        private static string PrevgetSHA1Hash(string PlainText)
        {
            // Returns the SHA-1 digest as 40 lowercase hex characters, 20 bytes at two characters
            // each, encoding the text with `Encoding.Default`.
            SHA1 sha1Hash = SHA1.Create();

            // Convert the input string to a byte array and compute the hash.
            byte[] data = sha1Hash.ComputeHash(Encoding.Default.GetBytes(PlainText));

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }
        /// <summary>
        /// Computes the same SHA-1 digest as `PrevgetSHA1Hash` but returns it as Base64. The 20
        /// bytes give 28 characters ending in one `=` pad, so the two methods never return equal
        /// strings for the same input.
        /// </summary>
        private static string getSHA1Hash(string PlainText)
        {
            // Return the Base64 string of the hash.
            return Convert.ToBase64String(System.Security.Cryptography.SHA1.Create().ComputeHash(System.Text.Encoding.Default.GetBytes(PlainText)));
        }
        #endregion
    }
}
