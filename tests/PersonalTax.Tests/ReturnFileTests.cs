/*
 * Drives the return-file jobs through the program's own forms and checks what they leave behind.
 * Each test seeds a client and year with SQL through TestDatabase, sets the static BriteRel
 * session fields that the forms read, then opens the check-out, check-in, restore, Submit or
 * import form inside Run. Modal prompts are answered by Dialogs, Shown or When. Transfer and Bring
 * work as a pair: Transfer gives back the path that check-out wrote, and Bring hands that path to
 * the check-in dialog. After Run, each test reads the database or the written file and asserts on
 * the figures.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Personal_TAX;
using PTAXAdministrationTool;
using Xunit;
using static PersonalTax.Tests.ClientAndYearTests;

namespace PersonalTax.Tests
{
    // The jobs that carry a return in a file: check-in and restore, Submit's .f11 and the ROS Import of one.
    [Collection("Main program")]
    public class ReturnFileTests
    {
        /// <summary>A client with a 2024 return holding a PPS number and rental figures, made the session's return.</summary>
        static int ClientWith2024Return(string strConnection, string strCode, string strName, string strPPSN)
        {
            // Year id 1 is used for the client's year, both rows, Rent's query and
            // BriteRel.PTaxYearID, so all of these must agree.
            int intClientID = NewClient(strConnection, strCode, strName);
            NewYear(strConnection, intClientID, 1, 2024);
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxPersonalInfo (ClientID, PTaxYearID, ppsnself, Status, assessment, prevstatus) VALUES (" + intClientID + ", 1, '" + strPPSN + "', 1, 0, 0)");
            // The rentself of 12000 is the figure that the check-in and restore tests expect back
            // after they overwrite it.
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxIrishRentalIncome (ClientID, PTaxYearID, properties, rentself, netrentself) VALUES (" + intClientID + ", 1, 1, 12000, 9000)");
            // BriteRel's fields are static, so this session's return stays in place for later
            // tests until another test sets them.
            BriteRel.ClientID = intClientID;
            BriteRel.PTaxYearID = 1;
            BriteRel.TaxYear = 2024;
            BriteRel.ClientCode = strCode;
            BriteRel.ClientName = strName;
            return intClientID;
        }

        static double Rent(string strConnection, int intClientID) =>
            Convert.ToDouble(TestDatabase.Scalar(strConnection, "SELECT rentself FROM PTaxIrishRentalIncome WHERE ClientID = " + intClientID + " AND PTaxYearID = 1"));

        /// <summary>Checks out (or backs up) the session's return through its dialog and gives the file it wrote.</summary>
        static string Transfer(int intClientID, string strMode)
        {
            // Stays empty unless Shown runs the callback.
            string strFile = "";
            using (var dlg = new frmCheckOutDlg(intClientID, 1, strMode))
                Shown(dlg, "OK", () =>
                {
                    // The path is read from the dialog's text box before the click, because the
                    // transfer writes to whatever path that box holds.
                    strFile = Field(dlg, "txt_FileName").Text;
                    // Dialogs.Click runs Control.OnClick by reflection, so the dialog's own Click
                    // handler does the transfer, and any prompt it raises gets the "OK" answer
                    // given to Shown.
                    Dialogs.Click(dlg, "btn_Transfer");
                });
            return strFile;
        }

        /// <summary>Checks in (or restores) a file through the check-in dialog, its questions answered with `answer`.</summary>
        static List<string> Bring(string strMode, string strFile, string answer)
        {
            // The list that Shown gives back is returned as it is; the restore test looks in it
            // for the overwrite question.
            using (var dlg = new frmCheckInDlg(strMode))
                return Shown(dlg, answer, () =>
                {
                    // The path comes from Transfer, so check-in or restore reads the very archive
                    // that check-out or backup wrote.
                    Type(dlg, "txt_FileName", strFile);
                    Dialogs.Click(dlg, "btn_Transfer");
                });
        }

        [Fact]
        public void CheckInBringsBackTheCheckedOutFiguresAndClearsTheFlag()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = ClientWith2024Return(strConnection, Code(), "Ann Byrne", "1234567TA");
            Run(() =>
            {
                string strFile = Transfer(intClientID, "CheckOut");
                // The rent is changed to 1 after check-out, so a final value of 12000 can only
                // have come from the file.
                TestDatabase.Execute(strConnection, "UPDATE PTaxIrishRentalIncome SET rentself = 1 WHERE ClientID = " + intClientID);
                Bring("CheckIn", strFile, "OK");
                File.Delete(strFile);
            });
            Assert.Equal(12000, Rent(strConnection, intClientID));
            // Trim lets the comparison hold even when the stored value is padded.
            Assert.Equal("No", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT CheckOut FROM PTAXAccountingYear WHERE ClientID = " + intClientID)).Trim());
        }

        [Fact]
        public void CheckOutOfAReturnJointlyAssessedLastYearAsCivilPartnersKeepsTheSpousesRent()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewClient(strConnection, Code(), "Ann Byrne");
            // The 2025 year, unlike the 2024 of ClientWith2024Return.
            NewYear(strConnection, intClientID, 1, 2025);
            // Civil partners (status 7) jointly assessed last year: the return is joint, spouse's rent included.
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxPersonalInfo (ClientID, PTaxYearID, ppsnself, Status, assessment, prevstatus, Previousassessment, wereassessspouse) VALUES ("
                + intClientID + ", 1, '1234567TA', 7, 1, 7, 1, 'Yes')");
            // Two properties, with the spouse's rent of 8000 kept apart from the client's 12000,
            // so the assertion can tell the two figures apart.
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxIrishRentalIncome (ClientID, PTaxYearID, properties, rentself, netrentself, rentspouse, netrentspouse) VALUES ("
                + intClientID + ", 1, 2, 12000, 9000, 8000, 6000)");
            BriteRel.ClientID = intClientID;
            BriteRel.PTaxYearID = 1;
            BriteRel.TaxYear = 2025;
            BriteRel.ClientName = "Ann Byrne";

            // Because [^>]* cannot cross a '>', the match needs rentspouse="8000" inside the same
            // Land start tag.
            Assert.Matches("<Land [^>]*rentspouse=\"8000\"", CheckedOutReturn(intClientID));
        }

        /// <summary>Checks out the session's return and gives the return XML, the archive's first entry.</summary>
        static string CheckedOutReturn(int intClientID)
        {
            // Filled inside Run, then read after the thread has been joined.
            string strReturn = "";
            Run(() =>
            {
                string strFile = Transfer(intClientID, "CheckOut");
                // The archive is password-protected, so ZipInputStream needs the Password set
                // before it can read entries.
                using (var zip = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(File.OpenRead(strFile)) { Password = "password" })
                {
                    // GetNextEntry moves the stream to the first entry, so ReadToEnd reads only
                    // the return XML and not the other entries.
                    zip.GetNextEntry();
                    strReturn = new StreamReader(zip).ReadToEnd();
                }
                // Deleted inside Run, as soon as it has been read.
                File.Delete(strFile);
            });
            return strReturn;
        }

        [Fact]
        public void CheckOutOfJointReturnsWritesTheSpousesRestrictionOfReliefsAndLifePolicyGains()
        {
            // One client (the registration bounds their number), a joint return for each year.
            string strConnection = TestDatabase.Upgraded();
            // One client is reused for every year, and each JointReturn call makes that year the
            // session's return.
            int intClientID = NewClient(strConnection, Code(), "Ann Byrne");
            JointReturn(strConnection, intClientID, 1, 2007);
            // A spouse figure of 1200 that the checked-out XML must carry as
            // recalculatedincomespouse.
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxRestrictionofReliefs (ClientID, PTaxYearID, recalculatedincomespouse) VALUES (" + intClientID + ", 1, 1200)");
            Assert.Contains("recalculatedincomespouse=\"1200\"", CheckedOutReturn(intClientID));
            // The 2008 builders and those of 2009-2014 write the spouse's non-relevant gain of a foreign life policy.
            foreach (int intTaxYear in new[] { 2008, 2010 })
            {
                // The year ids follow the tax year: 2008 gives 2 and 2010 gives 4, so they never
                // clash with year 1 (2007) or with each other.
                int intYearID = intTaxYear - 2006;
                JointReturn(strConnection, intClientID, intYearID, intTaxYear);
                // The client's own gain is 500 and the spouse's is 700. Contains is a plain
                // substring test, so it needs the exact attribute nonrelevanttaxable="700" and
                // cannot be met by nonrelevanttaxablespouse.
                TestDatabase.Execute(strConnection, "INSERT INTO PTaxForeignLifePolicies (ClientID, PTaxYearID, nonrelevanttaxable, nonrelevanttaxablespouse) VALUES (" + intClientID + ", " + intYearID + ", 500, 700)");
                Assert.Contains("nonrelevanttaxable=\"700\"", CheckedOutReturn(intClientID));
            }
        }

        /// <summary>Adds the client's return for the year, married and jointly assessed last year (a joint return), opened as the session's.</summary>
        static void JointReturn(string strConnection, int intClientID, int intYearID, int intTaxYear)
        {
            // The year must exist before the personal row that refers to it.
            NewYear(strConnection, intClientID, intYearID, intTaxYear);
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxPersonalInfo (ClientID, PTaxYearID, ppsnself, Status, assessment, prevstatus, Previousassessment, wereassessspouse, highearner) VALUES ("
                + intClientID + ", " + intYearID + ", '1234567TA', 2, 1, 2, 1, 'Yes', 'Yes')");
            // Makes this year the session's return, so the next CheckedOutReturn checks it out.
            BriteRel.ClientID = intClientID;
            BriteRel.PTaxYearID = intYearID;
            BriteRel.TaxYear = intTaxYear;
            BriteRel.ClientName = "Ann Byrne";
        }

        [Fact]
        public void RestoreOverAnExistingReturnKeepsItWhenTheOverwriteIsDeclinedAndReplacesItWhenAccepted()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = ClientWith2024Return(strConnection, Code(), "Ann Byrne", "1234567TA");
            var seen = new List<string>();
            double dblDeclined = 0;
            Run(() =>
            {
                // Backup mode writes the archive that Restore reads back twice below.
                string strFile = Transfer(intClientID, "Backup");
                TestDatabase.Execute(strConnection, "UPDATE PTaxIrishRentalIncome SET rentself = 1 WHERE ClientID = " + intClientID);
                // Answering "No" to the overwrite question should leave the changed rent of 1 in
                // place.
                seen = Bring("Restore", strFile, "No");
                // Read between the two restores, which is the only point where the declined result
                // can be seen.
                dblDeclined = Rent(strConnection, intClientID);
                // The second restore answers "Yes", so the backup's 12000 should replace the 1.
                Bring("Restore", strFile, "Yes");
                File.Delete(strFile);
            });
            // Only the prompts from the declined restore are kept in seen.
            Assert.Contains("That tax return already exists. Do you want to overwrite it", seen);
            Assert.Equal(1, dblDeclined);
            Assert.Equal(12000, Rent(strConnection, intClientID));
        }

        [Fact]
        public void SubmitWritesTheF11FileWithTheReturnsFigures()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = ClientWith2024Return(strConnection, Code(), "Ann Byrne", "1234567TA");
            // The residence answers and country that Submit's check of the personal details asks for.
            TestDatabase.Execute(strConnection, "UPDATE PTaxPersonalInfo SET residentself = 'Yes', ordinaryresidentself = 'Yes', domiciledself = 'Yes', reason_checkpayenetincome = 'Yes' WHERE ClientID = " + intClientID);
            // The residence-country row for year 1, with OrderNo 1, that Submit's check of the
            // personal details needs.
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxResedentCountry (ClientID, PTaxYearID, OrderNo, countrynationalself, countrynationalspouse) VALUES (" + intClientID + ", 1, 1, 111, 0)");
            // The folder is named with Code(), so each run gets its own folder and the .f11 found
            // afterwards can only be this test's.
            string strFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Code())).FullName;
            BriteRel.F11path = strFolder;
            // The test expects that, with the web service off, Submit leaves the return as a file
            // in F11path, where the assertions below read it.
            BriteRel.UseWebService = false;
            Run(() =>
            {
                // Dialogs("OK") clicks OK on each modal prompt Submit opens, and closes any prompt
                // that has no OK button. The Submit handler is invoked by reflection with null
                // sender and arguments.
                using (new Dialogs("OK"))
                using (var details = new frmPTaxDetails(null, intClientID, 1, "Ann Byrne", "", "", "No"))
                    // Submit's internet check reaches the ROS stand-in through http_proxy (.ci/run).
                    details.GetType().GetMethod("bbtn_Submit_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(details, new object[] { null, null });
            });
            // The name is built from the client's name, PPS number and tax year: "Ann Byrne",
            // "1234567TA" and 2024.
            string strText = File.ReadAllText(Path.Combine(strFolder, "Ann Byrne_1234567TA_2024.f11"));
            Directory.Delete(strFolder, true);
            Assert.Contains("ppsnself=\"1234567TA\"", strText);
            // The same-tag pattern as above, here for the client's own 12000.
            Assert.Matches("<Land [^>]*rentself=\"12000\"", strText);
        }

        [Fact]
        public void RosImportOfAnF11FileCreatesTheClientTheYearAndItsFigures()
        {
            string strConnection = TestDatabase.Upgraded();
            string strCode = Code();
            string strFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), strCode)).FullName;
            // The PPS number is built from Code() plus "A", so it differs on every run. The rent
            // of 15500 matches nothing seeded, so finding it in the database proves the import
            // wrote it.
            File.WriteAllText(Path.Combine(strFolder, "Sean Doyle.f11"), "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v25/\" periodstart=\"01/01/2024\" periodend=\"31/12/2024\" currency=\"E\" formversion=\"25\" language=\"E\">"
                + "<Personal><Details firstname=\"Sean\" ppsnself=\"" + strCode + "A\" surname=\"Doyle\"/><Marital assessment=\"0\" status=\"1\"/></Personal>"
                + "<Rental><Land netrentself=\"9000\" properties=\"1\" rentself=\"15500\"/></Rental></Form11>");
            // The folder that the import's Search Folder last chose, where it looks again when it opens.
            Registry.CurrentUser.CreateSubKey(BriteRel.REG_KEY + @"\PTaxImport\PTaxFilePath").SetValue("PTaxFilePath", strFolder);
            // The registration that the log-on reads before its licence check: it bounds the number of clients.
            var registration = new PTAXRegistrationRelate { Connection = BriteRel.Conn };
            // The result is stored in BriteRel.RegistrationStatus, where the session keeps it for
            // the import.
            registration.Logon();
            BriteRel.RegistrationStatus = PTAXRegistrationRelate.ConvertToPTAXRegistration(registration);
            Run(() =>
            {
                // When fills frm_NewClientDlg with this test's code and clicks OK once the import
                // opens it. Each using disposes its timer when the block ends.
                using (new Dialogs("OK"))
                using (When<frm_NewClientDlg>(dlg => { Type(dlg, "txt_Code", strCode); Dialogs.Click(dlg, "btn_OK"); }))
                using (var import = new frmImportBrw(null))
                {
                    // gridView2 lists the .f11 files in the folder remembered in the registry. A
                    // RowCount of 1 confirms that the import found the file written above before
                    // Convert runs.
                    var grid = (DevExpress.XtraGrid.Views.Grid.GridView)import.GetType().GetField("gridView2", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(import);
                    Assert.Equal(1, grid.RowCount);
                    import.GetType().GetMethod("btnConvert_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(import, new object[] { null, null });
                }
            });
            Directory.Delete(strFolder, true);
            // The client is looked up by the code typed into the new-client dialog.
            int intClientID = Int(strConnection, "SELECT ID FROM Client WHERE Code = '" + strCode + "'");
            Assert.Equal("Sean Doyle", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT PersonalName FROM Client WHERE ID = " + intClientID)));
            Assert.Equal("Tax Year 2024", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT PTAXDescription FROM PTAXAccountingYear WHERE ClientID = " + intClientID)));
            Assert.Equal(15500, Rent(strConnection, intClientID));
        }

        [Fact]
        public void RosImportOfAnF11FileWithBlankFiguresSavesTheReturn()
        {
            string strConnection = TestDatabase.Upgraded();
            string strCode = Code();
            // Here the client exists beforehand, so its id and code go straight to ProcessXmlFile.
            int intClientID = NewClient(strConnection, strCode, "Mary Kelly");
            string strFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), strCode)).FullName;
            string strFile = Path.Combine(strFolder, "Mary Kelly.f11");
            // Blank attributes (directorshippercent, properties, noforpropsletself) sit beside
            // filled ones. The test checks that the filled figures are still saved.
            File.WriteAllText(strFile, "<?xml version=\"1.0\" encoding=\"utf-8\"?>"
                + "<Form11 xmlns=\"http://www.ros.ie/schemas/form11/v25/\" periodstart=\"01/01/2024\" periodend=\"31/12/2024\" currency=\"E\" formversion=\"25\" language=\"E\">"
                + "<Personal><Details firstname=\"Mary\" ppsnself=\"" + strCode + "A\" surname=\"Kelly\"/><Marital assessment=\"0\" status=\"1\"/></Personal>"
                + "<PAYE><Directorship directorshipregistration=\"654321\" directorshippercent=\"\"/></PAYE>"
                + "<Rental><Land netrentself=\"9000\" properties=\"\" rentself=\"15500\"/></Rental>"
                + "<UkForeign><ForeignRents noforpropsletself=\"\" rentgrossself=\"4000\"/></UkForeign></Form11>");
            Registry.CurrentUser.CreateSubKey(BriteRel.REG_KEY + @"\PTaxImport\PTaxFilePath").SetValue("PTaxFilePath", strFolder);
            Run(() =>
            {
                // What Import runs for the client chosen in its Select Code prompt.
                using (new Dialogs("OK"))
                using (var import = new frmImportBrw(null))
                    import.GetType().GetMethod("ProcessXmlFile", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(import, new object[] { strFile, intClientID, strCode, true });
            });
            // Deleted before the asserts, so the folder is removed even if an assertion fails.
            Directory.Delete(strFolder, true);
            // Trim lets the comparison hold even when the stored registration is padded.
            Assert.Equal("654321", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT directorshipregistration FROM PTaxDirectorships WHERE ClientID = " + intClientID)).Trim());
            Assert.Equal(15500, Rent(strConnection, intClientID));
            Assert.Equal(4000, Convert.ToDouble(TestDatabase.Scalar(strConnection, "SELECT rentgrossself FROM PTaxForeignIncome WHERE ClientID = " + intClientID)));
        }

        [Fact]
        public void MelrilixImportWritesAnUnreadableReturnDatabaseToTheImportLog()
        {
            TestDatabase.Upgraded();
            // File.Delete does not throw when the file is absent. Clearing the log here means the
            // assertion sees only this run's text.
            string strLog = Path.GetTempPath() + "\\TaxPackImportLog.txt";
            File.Delete(strLog);
            Run(() =>
            {
                using (var import = new frmMELRILIX_Import())
                {
                    const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic;
                    // A return database that is not there, for a client and year already made.
                    import.GetType().GetField("strMELRILIXConnection", All).SetValue(import, Path.Combine(Path.GetTempPath(), Code() + ".mdb"));
                    import.GetType().GetField("intPTAXClientID", All).SetValue(import, 1);
                    import.GetType().GetField("intPTAXYearID", All).SetValue(import, 1);
                    import.GetType().GetMethod("ImportPTAXSelfAssessment", All).Invoke(import, new object[] { 1, 2013 });
                }
            });
            // The failure is expected to be written to the log, not thrown: Run would rethrow any
            // exception and fail the test first.
            Assert.Contains("IT-Self-Assessment read failed", File.ReadAllText(strLog));
        }

        /// <summary>Fills a dialog of type T once the program opens it, as its user would.</summary>
        static Timer When<T>(Action<T> act) where T : Form
        {
            // A Windows Forms timer ticks only while the message loop of the thread that made it
            // is running, for example inside the ShowDialog that the program opens.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only a visible modal T counts, so a dialog that is still being built or a
                // non-modal one is skipped until a later tick.
                T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (form == null) return;
                // The timer stops before act, so act runs once, even if act opens further modal
                // loops that keep pumping ticks.
                timer.Stop();
                act(form);
            };
            timer.Start();
            // The caller owns the timer and disposes it, which stops it if no T ever opened.
            return timer;
        }
    }
}
