/*
 * Builds an encrypted check-out or backup archive for the current client and tax year. Both entry
 * methods validate the form and write one XML file per data area into the local application data
 * folder. The main XML comes from a generator chosen by BriteRel.TaxYear, followed by the client,
 * dividends, schedules, workflow and similar exports. They then zip the non-template documents in
 * strDriveName into Document.ZIP and hand the whole list to ZipItWithKey, which encrypts each file
 * in place with a key, adds a key XML file, packs everything into the archive named in
 * txt_FileName and removes the sources. The two entry methods differ only in where the key and
 * email come from. Both advance prg_CheckOutBar in fixed steps and end by closing objConnection
 * and the form.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

using ICSharpCode.SharpZipLib.Zip;

namespace Personal_TAX
{
    public partial class frmCheckOutDlg : Personal_TAX.frm_Master
    {
        #region "Methods"

        /// <summary>
        /// Runs the full export-encrypt-archive sequence, using the serial number from
        /// RelateFunctions.GetSerialNo as the encryption key and the caller's Email for the key
        /// file.
        /// </summary>
        private void CheckOutWithKeyToSupport(string Email)
        {           
           // When ValidAll fails, nothing is written or zipped and the form stays open, because
           // every step sits inside this block.
           if (ValidAll())
           {                             
                // The progress steps add up to 100 on this path: seven +5 steps while building
                // paths (35), six +5 steps around the first exports (65), one +5 after the exports
                // (70), +25 before archiving (95) and a final +5 (100).
                prg_CheckOutBar.Position += 5;

                // The main return XML is named from the current time in the given format pattern
                // rather than from the client, so each run gets its own file name.
                string strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                DateTime.Now.ToString("yyyyddmmhhmm") + ".xml";

                prg_CheckOutBar.Position += 5;
                
                // The client file carries only the ClientID, because client details do not vary by
                // tax year.
                string strClientPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                             "Client" + BriteRel.ClientID.ToString() + ".xml";
               
                prg_CheckOutBar.Position += 5;
                
                // Per-year files append PTaxYearID directly after ClientID with no separator, e.g.
                // ClientID 12 and PTaxYearID 3 give "Dividends123.xml".
                string strPTaxDividendsPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                             "Dividends" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";

                
                prg_CheckOutBar.Position += 5;
               
                string strPTaxIrishRentalSchedulePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                                        "IrishRentalSchedule" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";

                
                prg_CheckOutBar.Position += 5;
                // Entity type is keyed on the client alone, like the client file.
                string strClientEntityTypePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                             "EntityType" + BriteRel.ClientID.ToString() + ".xml";

            
                prg_CheckOutBar.Position += 5;

                string strClientWorkFlowPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                             "WorkFlow" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";

             
                prg_CheckOutBar.Position += 5;

                string strClientPTaxAccountingYearPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                             "PTaxAccountingYear" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";

                // The remaining schedule paths are built without progress steps, so the bar does
                // not move while they are prepared.
                string strClientPTaxCalculationPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                            "PTaxCalculation" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";

                string strClientPTaxClientPaymentsPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                            "PTaxClientPayments" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";

                string strClientPTaxChargeableAssetsPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                            "PTaxChargeableAssets" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";

                string strClientPTaxIrishOtherIncomeSchedulePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                            "PTaxIrishOtherIncomeSchedule" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";

                string strClientPTaxCapitalAllowancesSchedulePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                            "PTaxCapitalAllowancesSchedule" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";

                string strClientPTaxAdjustedProfitsSchedulePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                            "PTaxAdjustedProfitsSchedule" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";

                string strClientPTaxCapitalAllowancesScheduleDetailPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                            "PTaxCapitalAllowancesScheduleDetail" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";


                //Generate Only The Selected Tax Year

                if (BriteRel.TaxYear == 2007)
                {
                    // Exactly one generator runs per check-out. 2007 uses the generator with no
                    // year suffix, and each later year up to 2024 has its own method, all writing
                    // to strPath.
                    XMLGENERATE(strPath);
                }

                else if (BriteRel.TaxYear == 2008)
                {
                    XMLGENERATE2008(strPath);
                }

                else if (BriteRel.TaxYear == 2009)
                {
                    XMLGENERATE2009(strPath);
                }

                else if (BriteRel.TaxYear == 2010)
                {
                    XMLGENERATE2010(strPath);
                }

                else if (BriteRel.TaxYear == 2011)
                {
                    XMLGENERATE2011(strPath);
                }

                else if (BriteRel.TaxYear == 2012)
                {
                    XMLGENERATE2012(strPath);
                }

                else if (BriteRel.TaxYear == 2013)
                {
                    XMLGENERATE2013(strPath);
                }

                else if (BriteRel.TaxYear == 2014)
                {
                    XMLGENERATE2014(strPath);
                }
                else if (BriteRel.TaxYear == 2015)
                {
                    XMLGENERATE2015(strPath); 
                }
                else if (BriteRel.TaxYear == 2016)
                {
                    XMLGENERATE2016(strPath);
                }
                else if (BriteRel.TaxYear == 2017)
                {
                    XMLGENERATE2017(strPath);
                }
                else if (BriteRel.TaxYear == 2018)
                {
                    XMLGENERATE2018(strPath);
                }
                else if (BriteRel.TaxYear == 2019)
                {
                    XMLGENERATE2019(strPath);
                }
                else if (BriteRel.TaxYear == 2020)
                {
                    XMLGENERATE2020(strPath);
                }
                else if (BriteRel.TaxYear == 2021)
                {
                    XMLGENERATE2021(strPath);
                }
                else if (BriteRel.TaxYear == 2022)
                {
                    XMLGENERATE2022(strPath);
                }
                else if (BriteRel.TaxYear == 2023)
                {
                    XMLGENERATE2023(strPath);
                }
                else if (BriteRel.TaxYear == 2024)
                {
                    XMLGENERATE2024(strPath);
                }
                else if (BriteRel.TaxYear >= 2025)
                {
                    // The >= test sends every year from 2025 on to the 2025 generator. A year
                    // before 2007 matches no branch, so no generator writes strPath here.
                    XMLGENERATE2025(strPath);
                }

                prg_CheckOutBar.Position += 5;

                // Each of the following exports reads the client's data for the given IDs and
                // writes it to the matching path built above. The paths must match those added to
                // arrPath later, or the archive step reads the wrong file.
                ClientCheckOut(BriteRel.ClientID, strClientPath);

                prg_CheckOutBar.Position += 5;

                ClientPTaxDividendsCheckOut(BriteRel.ClientID, BriteRel.PTaxYearID ,strPTaxDividendsPath);

                prg_CheckOutBar.Position += 5;

                ClientPTaxIrishRentalScheduleCheckOut(BriteRel.ClientID, BriteRel.PTaxYearID, strPTaxIrishRentalSchedulePath);
                
                prg_CheckOutBar.Position += 5;

                // The entity type ID is looked up for the client first and passed in, rather than
                // passing the ClientID itself.
                ClientEntityTypeCheckOut(strClientEntityTypePath, RelateFunctions.GetEntityTypeID(BriteRel.ClientID));
                
                prg_CheckOutBar.Position += 5;

                ClientWorkFlowCheckOut(strClientWorkFlowPath, BriteRel.ClientID, BriteRel.PTaxYearID);
              
                prg_CheckOutBar.Position += 5;

                // These eight schedule exports run back to back with no progress updates between
                // them.
                ClientPTaxAccountingYearCheckOut(strClientPTaxAccountingYearPath, BriteRel.ClientID, BriteRel.PTaxYearID);

                ClientPTaxCalculationCheckOut(strClientPTaxCalculationPath, BriteRel.ClientID, BriteRel.PTaxYearID);

                ClientPaymentsCheckOut(strClientPTaxClientPaymentsPath, BriteRel.ClientID, BriteRel.PTaxYearID);

                ClientPTaxChargeableAssets(strClientPTaxChargeableAssetsPath, BriteRel.ClientID, BriteRel.PTaxYearID);

                ClientPTaxIrishOtherIncomeSchedule(strClientPTaxIrishOtherIncomeSchedulePath, BriteRel.ClientID, BriteRel.PTaxYearID);

                ClientPTaxCapitalAllowancesSchedule(strClientPTaxCapitalAllowancesSchedulePath, BriteRel.ClientID, BriteRel.PTaxYearID);

                ClientPTaxAdjustedProfitsSchedule(strClientPTaxAdjustedProfitsSchedulePath, BriteRel.ClientID, BriteRel.PTaxYearID);

                ClientPTaxCapitalAllowancesScheduleDetail(strClientPTaxCapitalAllowancesScheduleDetailPath, BriteRel.ClientID, BriteRel.PTaxYearID);

                prg_CheckOutBar.Position += 5;

                // Repaints the form so the progress bar shows its current position before the
                // slower file and zip work begins.
                this.Refresh();

                // arrPath is used twice: first for the loose documents that go into Document.ZIP,
                // then for the list of files that go into the final archive.
                ArrayList arrPath = new ArrayList();

                // A blank strDriveName, or one naming a directory that does not exist, leaves the
                // list empty, but ZipIt is still called below.
                if (strDriveName.Trim().Length > 0)
                {

                    DirectoryInfo di = new DirectoryInfo(strDriveName);
                    if (di.Exists == true)
                    {

                        // GetFiles returns only files directly in this directory; subfolders are
                        // not included.
                        FileInfo[] files = di.GetFiles();
                        foreach (FileInfo a in files)
                        {

                            // Extensions are lower-cased before comparing, so ".DOT" and ".Dll"
                            // are excluded as well.
                            if (a.Extension.ToLower() != ".dot" && a.Extension.ToLower() != ".dll")
                            {
                                arrPath.Add(a.FullName);
                            }
                         } 
                    }
                }
                // Packs the collected documents into Document.ZIP in the current working
                // directory. The empty password argument is passed through to ZipIt.
                ZipIt(arrPath, Environment.CurrentDirectory + "\\Document.ZIP", "");

                // Cleared so the loose documents are not listed again; they reach the final
                // archive only inside Document.ZIP.
                arrPath.Clear();

                // The order of these Add calls is the order of entries in the final archive, and
                // every path here is later encrypted and deleted by ZipItWithKey.
                arrPath.Add(strPath);
                arrPath.Add(strClientPath);

                arrPath.Add(strPTaxDividendsPath);
                arrPath.Add(strPTaxIrishRentalSchedulePath);

                arrPath.Add(strClientEntityTypePath);
                arrPath.Add(strClientWorkFlowPath);

                arrPath.Add(strClientPTaxAccountingYearPath);
                arrPath.Add(strClientPTaxCalculationPath);
                arrPath.Add(strClientPTaxClientPaymentsPath);

                arrPath.Add(strClientPTaxChargeableAssetsPath);
                arrPath.Add(strClientPTaxIrishOtherIncomeSchedulePath);            
                arrPath.Add(strClientPTaxCapitalAllowancesSchedulePath);
                arrPath.Add(strClientPTaxAdjustedProfitsSchedulePath);
                arrPath.Add(strClientPTaxCapitalAllowancesScheduleDetailPath);
                // Document.ZIP goes in as a single entry, so it is also passed through the
                // per-file encryption in ZipItWithKey.
                arrPath.Add(Environment.CurrentDirectory + "\\Document.ZIP");

                // The +25 step is taken before ZipItWithKey runs, so the bar already shows 95
                // while encryption and compression happen.
                prg_CheckOutBar.Position += 25;

                // The serial number serves as the encryption key on this path and is also written
                // into the key file.
                string strSerialNo = RelateFunctions.GetSerialNo();

                // The archive goes to the trimmed text of txt_FileName. Because the password
                // argument is non-blank, the zip gets a password and ZipItWithKey deletes all the
                // source files afterwards.
                ZipItWithKey(arrPath, txt_FileName.Text.ToString().Trim(), "password", strSerialNo, Email);

                prg_CheckOutBar.Position += 5;

                // Only "CheckOut" mode records the client as checked out; any other Mode value is
                // reported as a backup and leaves the status unchanged.
                if (Mode == "CheckOut")
                {
                    RelateMessage.MsgInformation("Check-Out complete");
                    // Marks this client and tax year as checked out only after the archive has
                    // been written.
                    RelateFunctions.UpdateClientCheckOutStatus(BriteRel.ClientID, BriteRel.PTaxYearID, "Yes");
                }
                else
                {
                    RelateMessage.MsgInformation("Backup complete");
                }

                // objConnection is a form-level connection, so it cannot be used by anything else
                // on this form after this point.
                objConnection.Close();
                objConnection.Dispose();
                // boolStatus is set to true only on this fully completed path; the early exits
                // leave it unchanged.
                boolStatus = true;
                this.Close();
            }

        }   

        /// <summary>
        /// Same sequence as CheckOutWithKeyToSupport, but the encryption key is the stored LockKey
        /// for this client and year, and the key file gets a fixed email value.
        /// </summary>
        private void CheckOutWithKeyForSupport()
        {
            if (ValidAll())
            {

                // Reads LockKey from PTAXSupportBackupRestore for the current ClientID and
                // PTaxYearID; the IDs are inserted into the filter text as plain numbers.
                string strKey = RelateFunctions.GetStringFieldValue("PTAXSupportBackupRestore", "LockKey", "Where ClientID = " + BriteRel.ClientID.ToString() + " AND PTaxYearID =" + BriteRel.PTaxYearID.ToString());
               
                // A fixed email value is used here instead of a caller-supplied one, and it ends
                // up in the key XML file.
                string strEmail = "contact@mail.example";

                // A blank key stops the method before the progress bar moves or any file is
                // written.
                if (strKey.Trim().Length == 0)
                {
                    RelateMessage.MsgInformation("Client public Key is required for Backup.");
                    return;

                }

                // From here to the end the progress steps again total 100, with the same split as
                // the other method.
                prg_CheckOutBar.Position += 5;

                string strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                DateTime.Now.ToString("yyyyddmmhhmm") + ".xml";

                prg_CheckOutBar.Position += 5;
               
                string strClientPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                             "Client" + BriteRel.ClientID.ToString() + ".xml";
               
                prg_CheckOutBar.Position += 5;
                
                string strPTaxDividendsPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                             "Dividends" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";

                
                prg_CheckOutBar.Position += 5;
               
                string strPTaxIrishRentalSchedulePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                                        "IrishRentalSchedule" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";

                
                prg_CheckOutBar.Position += 5;
                string strClientEntityTypePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                             "EntityType" + BriteRel.ClientID.ToString() + ".xml";

            
                prg_CheckOutBar.Position += 5;

                string strClientWorkFlowPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                             "WorkFlow" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";

             
                prg_CheckOutBar.Position += 5;

                string strClientPTaxAccountingYearPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                             "PTaxAccountingYear" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";

                string strClientPTaxCalculationPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                            "PTaxCalculation" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";

                string strClientPTaxClientPaymentsPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                            "PTaxClientPayments" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";

                string strClientPTaxChargeableAssetsPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                            "PTaxChargeableAssets" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";

                // The variable name differs from the other method, but the file name it builds is
                // the same "PTaxIrishOtherIncomeSchedule" path.
                string strClientPTaxIrishOtherIncomeScheduleScheduleSchedulePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                            "PTaxIrishOtherIncomeSchedule" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";

                string strClientPTaxCapitalAllowancesSchedulePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                            "PTaxCapitalAllowancesSchedule" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";

                string strClientPTaxAdjustedProfitsSchedulePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                            "PTaxAdjustedProfitsSchedule" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";

                string strClientPTaxCapitalAllowancesScheduleDetailPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" +
                                                            "PTaxCapitalAllowancesScheduleDetail" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";


                //Generate Only The Selected Tax Year

                if (BriteRel.TaxYear == 2007)
                {
                    // Tax year dispatch identical to the other method: one generator per year, and
                    // all years from 2025 on go to the 2025 generator.
                    XMLGENERATE(strPath);
                }

                else if (BriteRel.TaxYear == 2008)
                {
                    XMLGENERATE2008(strPath);

                }

                else if (BriteRel.TaxYear == 2009)
                {
                    XMLGENERATE2009(strPath);
                }

                else if (BriteRel.TaxYear == 2010)
                {
                    XMLGENERATE2010(strPath);
                }

                else if (BriteRel.TaxYear == 2011)
                {
                    XMLGENERATE2011(strPath);
                }

                else if (BriteRel.TaxYear == 2012)
                {
                    XMLGENERATE2012(strPath);
                }

                else if (BriteRel.TaxYear == 2013)
                {
                    XMLGENERATE2013(strPath);
                }

                else if (BriteRel.TaxYear == 2014)
                {
                    XMLGENERATE2014(strPath);
                }
                else if (BriteRel.TaxYear == 2015)
                {
                    XMLGENERATE2015(strPath);
                }
                else if (BriteRel.TaxYear == 2016)
                {
                    XMLGENERATE2016(strPath);
                }
                else if (BriteRel.TaxYear == 2017)
                {
                    XMLGENERATE2017(strPath);
                }
                else if (BriteRel.TaxYear == 2018)
                {
                    XMLGENERATE2018(strPath);
                }
                else if (BriteRel.TaxYear == 2019)
                {
                    XMLGENERATE2019(strPath);
                }
                else if (BriteRel.TaxYear == 2020)
                {
                    XMLGENERATE2020(strPath);
                }
                else if (BriteRel.TaxYear == 2021)
                {
                    XMLGENERATE2021(strPath);
                }
                else if (BriteRel.TaxYear == 2022)
                {
                    XMLGENERATE2022(strPath);
                }
                else if (BriteRel.TaxYear == 2023)
                {
                    XMLGENERATE2023(strPath);
                }
                else if (BriteRel.TaxYear == 2024)
                {
                    XMLGENERATE2024(strPath);
                }
                else if (BriteRel.TaxYear >= 2025)
                {
                    XMLGENERATE2025(strPath);
                }

                prg_CheckOutBar.Position += 5;

                // The exports follow the same order and use the same paths as in
                // CheckOutWithKeyToSupport.
                ClientCheckOut(BriteRel.ClientID, strClientPath);

                prg_CheckOutBar.Position += 5;

                ClientPTaxDividendsCheckOut(BriteRel.ClientID, BriteRel.PTaxYearID ,strPTaxDividendsPath);

                prg_CheckOutBar.Position += 5;

                ClientPTaxIrishRentalScheduleCheckOut(BriteRel.ClientID, BriteRel.PTaxYearID, strPTaxIrishRentalSchedulePath);
                
                prg_CheckOutBar.Position += 5;

                ClientEntityTypeCheckOut(strClientEntityTypePath, RelateFunctions.GetEntityTypeID(BriteRel.ClientID));
                
                prg_CheckOutBar.Position += 5;

                ClientWorkFlowCheckOut(strClientWorkFlowPath, BriteRel.ClientID, BriteRel.PTaxYearID);
              
                prg_CheckOutBar.Position += 5;

                ClientPTaxAccountingYearCheckOut(strClientPTaxAccountingYearPath, BriteRel.ClientID, BriteRel.PTaxYearID);

                ClientPTaxCalculationCheckOut(strClientPTaxCalculationPath, BriteRel.ClientID, BriteRel.PTaxYearID);

                ClientPaymentsCheckOut(strClientPTaxClientPaymentsPath, BriteRel.ClientID, BriteRel.PTaxYearID);

                ClientPTaxChargeableAssets(strClientPTaxChargeableAssetsPath, BriteRel.ClientID, BriteRel.PTaxYearID);

                ClientPTaxIrishOtherIncomeSchedule(strClientPTaxIrishOtherIncomeScheduleScheduleSchedulePath, BriteRel.ClientID, BriteRel.PTaxYearID);

                ClientPTaxCapitalAllowancesSchedule(strClientPTaxCapitalAllowancesSchedulePath, BriteRel.ClientID, BriteRel.PTaxYearID);

                ClientPTaxAdjustedProfitsSchedule(strClientPTaxAdjustedProfitsSchedulePath, BriteRel.ClientID, BriteRel.PTaxYearID);

                ClientPTaxCapitalAllowancesScheduleDetail(strClientPTaxCapitalAllowancesScheduleDetailPath, BriteRel.ClientID, BriteRel.PTaxYearID);

                prg_CheckOutBar.Position += 5;

                this.Refresh();

                ArrayList arrPath = new ArrayList();

                if (strDriveName.Trim().Length > 0)
                {

                    // Collects the same non-.dot, non-.dll top-level files from strDriveName into
                    // Document.ZIP.
                    DirectoryInfo di = new DirectoryInfo(strDriveName);
                    if (di.Exists == true)
                    {

                        FileInfo[] files = di.GetFiles();
                        foreach (FileInfo a in files)
                        {

                            if (a.Extension.ToLower() != ".dot" && a.Extension.ToLower() != ".dll")
                            {
                                arrPath.Add(a.FullName);
                            }
                        } 
                    }
                }
                ZipIt(arrPath, Environment.CurrentDirectory + "\\Document.ZIP", "");

                arrPath.Clear();

                arrPath.Add(strPath);
                arrPath.Add(strClientPath);

                arrPath.Add(strPTaxDividendsPath);
                arrPath.Add(strPTaxIrishRentalSchedulePath);

                arrPath.Add(strClientEntityTypePath);
                arrPath.Add(strClientWorkFlowPath);

                arrPath.Add(strClientPTaxAccountingYearPath);
                arrPath.Add(strClientPTaxCalculationPath);
                arrPath.Add(strClientPTaxClientPaymentsPath);

                arrPath.Add(strClientPTaxChargeableAssetsPath);
                arrPath.Add(strClientPTaxIrishOtherIncomeScheduleScheduleSchedulePath);
                arrPath.Add(strClientPTaxCapitalAllowancesSchedulePath);
                arrPath.Add(strClientPTaxAdjustedProfitsSchedulePath);
                arrPath.Add(strClientPTaxCapitalAllowancesScheduleDetailPath);
                arrPath.Add(Environment.CurrentDirectory + "\\Document.ZIP");

                prg_CheckOutBar.Position += 25;
                
                // The stored LockKey replaces the serial number as the key; everything else about
                // archiving matches the other method.
                ZipItWithKey(arrPath, txt_FileName.Text.ToString().Trim(), "password", strKey, strEmail);
                
                prg_CheckOutBar.Position += 5;

                if (Mode == "CheckOut")
                {
                    RelateMessage.MsgInformation("Check-Out complete");
                    // Check-out status is updated only in "CheckOut" mode, as in the other method.
                    RelateFunctions.UpdateClientCheckOutStatus(BriteRel.ClientID, BriteRel.PTaxYearID, "Yes");
                }
                else
                {
                    RelateMessage.MsgInformation("Backup complete");
                }

                objConnection.Close();
                objConnection.Dispose();
                boolStatus = true;
                this.Close();
            }

        }   

        /// <summary>
        /// Encrypts each listed file in place, adds a key XML file, writes every file into one zip
        /// at outPathAndZipFile, and deletes the sources when a password is given. The arrPath list
        /// grows by one entry (the key file), so the caller's list is changed.
        /// </summary>
        public void ZipItWithKey(ArrayList arrPath, string outPathAndZipFile, string password, string Key, string Email)
        {                    
            string zipPath = outPathAndZipFile;

            // j holds the number of leading characters to strip from each path to get its entry
            // name.
            int j = 0;
            byte[] buffer;
            string strEncrypted = "";
            string strPath = "";

            for (int i = 0; i < arrPath.Count; i++)
            {
                // Paths ending in "/" are treated as directory entries, so they are neither read
                // nor encrypted.
                if (arrPath[i].ToString().EndsWith("/") == false)
                {
                    // Each file is read as text through ReadXMLFile, encrypted with Key, and
                    // written back under the same name. The archive therefore holds encrypted
                    // content while the entry names stay readable.
                    strEncrypted = Encrypt.doEncryptWithKey(RelateFunctions.ReadXMLFile(arrPath[i].ToString()), Key);
                    // The old file is deleted before the encrypted text is written to the same
                    // path.
                    System.IO.File.Delete(arrPath[i].ToString());
                    RelateFunctions.CreateXMLFile(arrPath[i].ToString(), strEncrypted);
                }
            }

            // The key file name follows the same ClientID-plus-PTaxYearID pattern as the data
            // files, e.g. "KeyFile123.xml".
            strPath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\" + "KeyFile" + BriteRel.ClientID.ToString() + BriteRel.PTaxYearID.ToString() + ".xml";
            
            // Removes any key file left by an earlier run. File.Delete does not throw when the
            // file is absent, provided the folder exists.
            System.IO.File.Delete(strPath);
            
            // The key file holds the XML built from Key and Email by GenerateKeyXML.
            RelateFunctions.CreateXMLFile(strPath, RelateFunctions.GenerateKeyXML (Key , Email));
            
            // It is added only after the encryption loop, so the key file is archived unencrypted
            // and is deleted with the others at the end.
            arrPath.Add(strPath);
           

            // File.Create overwrites an existing archive at the same path.
            ZipOutputStream oZipStream =
                new ZipOutputStream(File.Create(zipPath)); // create zip stream

            // An empty password leaves the zip without a password; only a non-empty value sets
            // one.
            if (password != String.Empty)
            {
                oZipStream.Password = password;
            }

            // Level 9 is the highest compression level SharpZipLib accepts.
            oZipStream.SetLevel(9); // maximum compression
            ZipEntry oZipEntry;

            for (int i = 0; i < arrPath.Count; i++)
            {
                // The entry name is the path with its parent folder and separator removed. For
                // "C:\Data\Client12.xml" the parent "C:\Data" has length 7, so j becomes 8 and the
                // entry is "Client12.xml". Every entry is flat, with no folder in its name.
                j = Directory.GetParent(arrPath[i].ToString()).ToString().Length;

                j++;

                oZipEntry = new ZipEntry((arrPath[i].ToString()).Remove(0, j));

                // Then the package header is written out and the 
                // file contents are written in chunks the size of 
                // ZipOutputStream.WriteBuffer. 

                oZipStream.PutNextEntry(oZipEntry);

                // Directory entries get a header only; files have their contents written after the
                // header.
                if (arrPath[i].ToString().EndsWith("/") == false)
                {
                    // Each file is loaded whole into a buffer sized to its length and written to
                    // the zip in one call, so memory use grows with the largest file.
                    FileStream oFileStream = File.OpenRead(arrPath[i].ToString());
                    buffer = new byte[oFileStream.Length];
                    oFileStream.Read(buffer, 0, buffer.Length);
                    oZipStream.Write(buffer, 0, buffer.Length);
                    oFileStream.Close();
                }
            }

            // Finally close off the stream.
            oZipStream.Finish();
            // Finish writes the zip's central directory, and Close then releases the output file.
            // Both must run before the archive can be opened.
            oZipStream.Close();

            // The check trims the password, so a whitespace-only password still protects the zip
            // but leaves the encrypted source files on disk.
            if (password.Trim().Length > 0)
            {

                for (int i = 0; i < arrPath.Count; i++)
                {
                    // Deletes every listed file, including Document.ZIP and the key file, so only
                    // the archive at outPathAndZipFile remains.
                    System.IO.File.Delete(arrPath[i].ToString());
                }

            }

        }

        #endregion

    }
}
