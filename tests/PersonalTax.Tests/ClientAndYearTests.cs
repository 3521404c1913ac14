/*
 * Drives the main program's own forms against a test database and checks the rows they leave
 * behind: new, edited and deleted clients, staff, new tax years, rollover, moving a year between
 * clients, the settings window, the SQL query window and the change-database dialog. Each test
 * gets a connection string from TestDatabase.Upgraded, seeds rows with plain SQL, then runs the
 * forms inside Run on a thread of their own. In there, private controls are reached by reflection,
 * filled through their Text and clicked through Dialogs.Click. The database assertions come after
 * Run returns. Several tests set static session state on BriteRel and frmMain, and the xUnit
 * collection keeps these tests from running in parallel with others in "Main program".
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using Personal_TAX;
using PTAXAdministrationTool;
using Xunit;

namespace PersonalTax.Tests
{
    // The main window's client, staff, tax-year and tools jobs, through the dialogs it opens.
    [Collection("Main program")]
    public class ClientAndYearTests
    {
        /// <summary>
        /// Instance fields of any visibility, because the forms keep their controls private. It
        /// also reaches the protected Control.OnKeyPress used by the euro-sign test.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// Looks the field up by its exact name on the form's runtime type and casts it to Control.
        /// A renamed control makes GetField return null, so the call fails with a
        /// NullReferenceException instead of a clear message.
        /// </summary>
        internal static Control Field(object form, string field) => (Control)form.GetType().GetField(field, All).GetValue(form);

        /// <summary>
        /// Sets the control's Text directly, with no keystrokes. Combo boxes (cmb_TaxYear) and
        /// lookups (lookToClientID) are filled the same way as plain text boxes.
        /// </summary>
        internal static void Type(Form form, string field, string text) => Field(form, field).Text = text;

        /// <summary>Runs a test's forms on their own thread with the dd/MM/yyyy dates that the program insists on.</summary>
        internal static void Run(Action body) => Dialogs.OnOwnThread(() =>
        {
            // CurrentCulture belongs to each thread, so it is set here, on the forms' thread.
            // en-IE gives short dates as dd/MM/yyyy.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-IE");
            body();
        });

        /// <summary>
        /// Shows a dialog as the program does and acts in it once it is up, the dialogs it opens then
        /// answered with `answer`; closes it if the action left it open. Gives what those dialogs said.
        /// </summary>
        internal static List<string> Shown(Form form, string answer, Action act)
        {
            var seen = new List<string>();
            // The action runs from the Shown event, after the form's load has finished and its
            // modal loop is running. It could not run after ShowDialog, because that call blocks
            // until the form closes.
            form.Shown += (s, e) =>
            {
                // The Dialogs scope covers only the action, so only message boxes raised while
                // acting are answered and recorded.
                using (var dialogs = new Dialogs(answer))
                {
                    act();
                    // Closing ends the ShowDialog below; without it the test would wait for a
                    // user. The IsDisposed and Visible checks cover actions such as an OK click
                    // that already closed the form.
                    if (!form.IsDisposed && form.Visible) form.Close();
                    // Copied out before the Dialogs object is disposed at the end of the using
                    // block.
                    seen.AddRange(dialogs.Seen);
                }
            };
            form.ShowDialog();
            return seen;
        }

        /// <summary>
        /// A code of "T" plus six upper-case hex digits from a new GUID, for example "T3F9A0C". It
        /// lets each test find its own rows by Code.
        /// </summary>
        internal static string Code() => "T" + Guid.NewGuid().ToString("N").Substring(0, 6).ToUpper();

        /// <summary>
        /// Converts the first column of the first row to an int, as used for COUNT(*) and ID
        /// lookups.
        /// </summary>
        internal static int Int(string strConnection, string strSql) => Convert.ToInt32(TestDatabase.Scalar(strConnection, strSql));

        /// <summary>
        /// Inserts the Name row first, because the Client row takes its NameID from MAX(ID) of
        /// Name, meaning the row just added. The client is typed Individual and marked PTAXClient
        /// 'Yes', and its new ID is read back by its code.
        /// </summary>
        internal static int NewClient(string strConnection, string strCode, string strName)
        {
            TestDatabase.Execute(strConnection, "INSERT INTO Name (Name) VALUES ('" + strName + "')");
            TestDatabase.Execute(strConnection, "INSERT INTO Client (Code, ClientType, PersonalName, FileAs, PTAXClient, EntityTypeID, NameID) VALUES ('" + strCode + "', 'Client', '"
                + strName + "', '" + strName + "', 'Yes', (SELECT ID FROM EntityType WHERE Description = 'Individual'), (SELECT MAX(ID) FROM Name))");
            return Int(strConnection, "SELECT ID FROM Client WHERE Code = '" + strCode + "'");
        }

        /// <summary>
        /// Adds one tax year row whose period runs from 1 January to 31 December. For (5, 1, 2024)
        /// it writes PTaxYearID 1, 'Tax Year 2024', '2024-01-01' and '2024-12-31', with staff ADMIN
        /// (ID 1) and CheckOut 'No'.
        /// </summary>
        internal static void NewYear(string strConnection, int intClientID, int intYearID, int intYear)
        {
            TestDatabase.Execute(strConnection, "INSERT INTO PTAXAccountingYear (ClientID, PTaxYearID, PTAXDescription, PeriodFrom, PeriodTo, Status, Staff, StaffID, Password, CheckOut) VALUES ("
                + intClientID + ", " + intYearID + ", 'Tax Year " + intYear + "', '" + intYear + "-01-01', '" + intYear + "-12-31', '', 'ADMIN', 1, '', 'No')");
        }

        /// <summary>
        /// Two new-client dialogs with the same code. The first saves; the second is refused with a
        /// message. Exactly one row must remain, holding the first dialog's name and phone.
        /// </summary>
        [Fact]
        public void ANewClientIsSavedAndASecondWithTheSameCodeIsRefused()
        {
            string strConnection = TestDatabase.Upgraded();
            string strCode = Code();
            Run(() =>
            {
                // "OK" answers every message box raised inside, including the duplicate-code
                // warning whose text is checked below.
                using (var dialogs = new Dialogs("OK"))
                {
                    using (var dlg = new frm_NewClientDlg(0, null, "", "", false))
                    {
                        Type(dlg, "txt_Code", strCode);
                        Type(dlg, "txt_Name", "Aoife Brennan");
                        Type(dlg, "txt_Phone1", "0861234567");
                        // The dialog is never shown; the click handler alone decides its
                        // DialogResult.
                        Dialogs.Click(dlg, "btn_OK");
                        Assert.Equal(DialogResult.OK, dlg.DialogResult);
                    }
                    using (var again = new frm_NewClientDlg(0, null, "", "", false))
                    {
                        Type(again, "txt_Code", strCode);
                        Type(again, "txt_Name", "Someone Else");
                        Dialogs.Click(again, "btn_OK");
                        // A refused save leaves DialogResult at anything but OK.
                        Assert.NotEqual(DialogResult.OK, again.DialogResult);
                    }
                    Assert.Contains("Client Code " + strCode + " already exists", dialogs.Seen);
                }
            });
            // These checks run on the test thread, after the forms' thread has finished.
            Assert.Equal(1, Int(strConnection, "SELECT COUNT(*) FROM Client WHERE Code = '" + strCode + "'"));
            Assert.Equal("Aoife Brennan", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT PersonalName FROM Client WHERE Code = '" + strCode + "'")));
            Assert.Equal("0861234567", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT Phone1 FROM Client WHERE Code = '" + strCode + "'")));
        }

        /// <summary>
        /// The dialog opened with an existing ID loads that client. Saving must rename both
        /// Client.PersonalName and the linked Name row, and store the email.
        /// </summary>
        [Fact]
        public void EditingAClientSavesItsNewNameAndEmail()
        {
            string strConnection = TestDatabase.Upgraded();
            string strCode = Code();
            int intClientID = NewClient(strConnection, strCode, "Aoife Brennan");
            Run(() =>
            {
                using (new Dialogs("OK"))
                using (var dlg = new frm_NewClientDlg(intClientID, null, "", "", false))
                {
                    Assert.Equal("Aoife Brennan", Field(dlg, "txt_Name").Text);
                    Type(dlg, "txt_Name", "Aoife Walsh");
                    Type(dlg, "txt_Email1", "aoife@example.ie");
                    Dialogs.Click(dlg, "btn_OK");
                }
            });
            Assert.Equal("Aoife Walsh", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT PersonalName FROM Client WHERE ID = " + intClientID)));
            Assert.Equal("aoife@example.ie", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT Email1 FROM Client WHERE ID = " + intClientID)));
            // The Name row is reached through Client.NameID, so a rename has to reach that table
            // too.
            Assert.Equal("Aoife Walsh", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT N.Name FROM Name N JOIN Client C ON C.NameID = N.ID WHERE C.ID = " + intClientID)));
        }

        [Fact]
        public void DeletingAClientTakesItOffTheClientList()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewClient(strConnection, Code(), "Gone Client");
            bool boolListed = true;
            Run(() =>
            {
                // The five open-return slots that the main window frees at its start.
                for (int i = 0; i < 5; i++) frmMain.clientopen[i, 0] = frmMain.clientopen[i, 1] = "0";
                using (new Dialogs("OK"))
                using (var brw = new frm_ClientBrw(null, ""))
                {
                    // Unchecked before loading so the list includes this client, which has no tax
                    // year row.
                    brw.chkClientWithDatSet.Checked = false;
                    brw.LoadClient("All");
                    Assert.Contains(intClientID, Listed(brw));
                    // The list is reloaded after the delete, so the check reads the tree as
                    // rebuilt from the database.
                    brw.ClientDelete(intClientID);
                    brw.LoadClient("All");
                    // Kept in an outer variable so the assertion runs after Run returns.
                    boolListed = Listed(brw).Contains(intClientID);
                }
            });
            Assert.False(boolListed);
            Assert.Equal(0, Int(strConnection, "SELECT COUNT(*) FROM Client WHERE ID = " + intClientID));
        }

        /// <summary>
        /// Reads the client ID column of each node in the tree's Nodes collection.
        /// </summary>
        static int[] Listed(frm_ClientBrw brw) => brw.grd_Client.Nodes.Cast<TreeListNode>().Select(n => Convert.ToInt32(n.GetValue(brw.col_ClientID))).ToArray();

        /// <summary>
        /// A key press of '€', a character outside ASCII, on the client and staff grids must not
        /// throw. OnKeyPress is protected, so it is called by reflection, and any exception comes
        /// back wrapped in a TargetInvocationException that fails the test.
        /// </summary>
        [Fact]
        public void AEuroSignTypedInTheClientOrStaffListIsTakenWithoutAnError()
        {
            TestDatabase.Upgraded();
            MethodInfo keyPress = typeof(Control).GetMethod("OnKeyPress", All);
            Run(() =>
            {
                // The same reset of the five open-return slots as in the delete test, done before
                // the client list is built.
                for (int i = 0; i < 5; i++) frmMain.clientopen[i, 0] = frmMain.clientopen[i, 1] = "0";
                using (new Dialogs("OK"))
                using (var clients = new frm_ClientBrw(null, ""))
                using (var staff = new frm_StaffBrw(""))
                {
                    keyPress.Invoke(clients.grd_Client, new object[] { new KeyPressEventArgs('€') });
                    keyPress.Invoke(staff.grd_Staff, new object[] { new KeyPressEventArgs('€') });
                }
            });
        }

        /// <summary>The staff list's data object, which it hands to the staff dialog.</summary>
        static Staff StaffOf(frm_StaffBrw brw) => (Staff)brw.GetType().GetField("objStaffData", All).GetValue(brw);

        /// <summary>
        /// An Add-mode staff dialog with ID 0, given the staff list and that list's own data
        /// object, must store the typed code, name and email.
        /// </summary>
        [Fact]
        public void AddingAStaffMemberSavesThem()
        {
            string strConnection = TestDatabase.Upgraded();
            string strCode = Code();
            Run(() =>
            {
                using (new Dialogs("OK"))
                using (var brw = new frm_StaffBrw(""))
                using (var dlg = new frm_StaffDlg("Add", 0, brw, StaffOf(brw), "", ""))
                {
                    Type(dlg, "txt_Code", strCode);
                    Type(dlg, "txt_Name", "John Murphy");
                    Type(dlg, "txt_Email1", "jm@example.ie");
                    Dialogs.Click(dlg, "btn_OK");
                    Assert.Equal(DialogResult.OK, dlg.DialogResult);
                }
            });
            Assert.Equal("John Murphy", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT Name FROM Staff WHERE Code = '" + strCode + "'")));
            Assert.Equal("jm@example.ie", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT Email1 FROM Staff WHERE Code = '" + strCode + "'")));
        }

        /// <summary>
        /// The staff row is seeded directly. Edit mode loads it by ID, which the code field shows,
        /// and saving must store the new name and phone.
        /// </summary>
        [Fact]
        public void EditingAStaffMemberSavesTheChange()
        {
            string strConnection = TestDatabase.Upgraded();
            string strCode = Code();
            TestDatabase.Execute(strConnection, "INSERT INTO Staff (Code, Name, StaffType, IsTaxUser) VALUES ('" + strCode + "', 'John Murphy', 'Staff', 'Yes')");
            int intStaffID = Int(strConnection, "SELECT ID FROM Staff WHERE Code = '" + strCode + "'");
            Run(() =>
            {
                using (new Dialogs("OK"))
                using (var brw = new frm_StaffBrw(""))
                using (var dlg = new frm_StaffDlg("Edit", intStaffID, brw, StaffOf(brw), "", ""))
                {
                    Assert.Equal(strCode, Field(dlg, "txt_Code").Text);
                    Type(dlg, "txt_Name", "John P Murphy");
                    Type(dlg, "txt_Phone1", "01 555 1234");
                    Dialogs.Click(dlg, "btn_OK");
                }
            });
            Assert.Equal("John P Murphy", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT Name FROM Staff WHERE ID = " + intStaffID)));
            Assert.Equal("01 555 1234", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT Phone1 FROM Staff WHERE ID = " + intStaffID)));
        }

        /// <summary>
        /// The same new-year dialog is shown twice for 2024. Each time, "No" answers its questions.
        /// The second attempt must be refused, leaving exactly one 'Tax Year 2024' row that ends in
        /// 2024.
        /// </summary>
        [Fact]
        public void NewTaxYearIsCreatedAndTheSameYearIsRefusedASecondTime()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewClient(strConnection, Code(), "Mary Moran");
            var seen = new List<string>();
            Run(() =>
            {
                // new DateTime(1, 1, 1) is DateTime.MinValue, passed as both period dates when
                // adding.
                for (int i = 0; i < 2; i++)
                    using (var dlg = new frm_Dataset("Add", intClientID, 0, new DateTime(1, 1, 1), new DateTime(1, 1, 1), "No", ""))
                        seen.AddRange(Shown(dlg, "No", () =>
                        {
                            Type(dlg, "cmb_TaxYear", "2024");
                            Dialogs.Click(dlg, "btn_OK");
                        }));
            });
            Assert.Equal(1, Int(strConnection, "SELECT COUNT(*) FROM PTAXAccountingYear WHERE ClientID = " + intClientID + " AND PTAXDescription = 'Tax Year 2024'"));
            Assert.Equal(2024, Convert.ToDateTime(TestDatabase.Scalar(strConnection, "SELECT PeriodTo FROM PTAXAccountingYear WHERE ClientID = " + intClientID)).Year);
            Assert.Contains("This Tax Year has already been created for this Client", seen);
        }

        /// <summary>
        /// The client's 2024 return, PTaxYearID 1, rolls over into PTaxYearID 2, described 'Tax
        /// Year 2025'. The PPS number is copied forward.
        /// </summary>
        [Fact]
        public void RolloverCreatesTheNextYearWithThePersonalDetails()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewClient(strConnection, Code(), "Mary Moran");
            NewYear(strConnection, intClientID, 1, 2024);
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxPersonalInfo (ClientID, PTaxYearID, ppsnself, Status, assessment, prevstatus) VALUES (" + intClientID + ", 1, '7654321KA', 2, 1, 0)");
            Rollover(intClientID);
            Assert.Equal("Tax Year 2025", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT PTAXDescription FROM PTAXAccountingYear WHERE ClientID = " + intClientID + " AND PTaxYearID = 2")));
            Assert.Equal("7654321KA", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT ppsnself FROM PTaxPersonalInfo WHERE ClientID = " + intClientID + " AND PTaxYearID = 2")));
        }

        /// <summary>
        /// The first directorship has a blank registration. The one after it, registration 123456,
        /// must still reach year 2.
        /// </summary>
        [Fact]
        public void RolloverCarriesADirectorshipThatFollowsABlankOne()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewClient(strConnection, Code(), "Mary Moran");
            NewYear(strConnection, intClientID, 1, 2024);
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxPersonalInfo (ClientID, PTaxYearID, ppsnself, Status, assessment, prevstatus) VALUES (" + intClientID + ", 1, '7654321KA', 1, 0, 0)");
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxDirectorships (ClientID, PTaxYearID, directorshipregistration, directorshippercent, directorshipspouse) VALUES (" + intClientID + ", 1, '', 0, 'No')");
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxDirectorships (ClientID, PTaxYearID, directorshipregistration, directorshippercent, directorshipspouse) VALUES (" + intClientID + ", 1, '123456', 25, 'No')");
            Rollover(intClientID);
            Assert.Equal(1, Int(strConnection, "SELECT COUNT(*) FROM PTaxDirectorships WHERE ClientID = " + intClientID + " AND PTaxYearID = 2 AND directorshipregistration = '123456'"));
        }

        /// <summary>Rolls the client's 2024 return over to 2025 through the rollover dialog, confirmed.</summary>
        static void Rollover(int intClientID)
        {
            // These session statics make 2024 the current year and ADMIN the staff code while the
            // rollover dialog runs.
            BriteRel.TaxYear = 2024;
            BriteRel.StaffCode = "ADMIN";
            Run(() =>
            {
                // "Yes" confirms the rollover's question.
                using (new Dialogs("Yes"))
                using (var dlg = new frmNewYearEndDlg(intClientID, 1, ""))
                {
                    // This dialog's button field is btn_Ok, not btn_OK; the name must match
                    // exactly for Field to find it.
                    Dialogs.Click(dlg, "btn_Ok");
                    Assert.Equal(DialogResult.OK, dlg.DialogResult);
                }
            });
        }

        /// <summary>
        /// The spouse's surname goes forward. prevstatus resets to 0 and the date of death becomes
        /// null. The year's rent is zeroed, and the two capital balances are merged into one.
        /// </summary>
        [Fact]
        public void RolloverCarriesTheRentalCapitalBalanceButNotTheYearsRentDeathDateOrPreviousStatus()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewClient(strConnection, Code(), "Mary Moran");
            NewYear(strConnection, intClientID, 1, 2024);
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxPersonalInfo (ClientID, PTaxYearID, ppsnself, Status, assessment, prevstatus, surnamespouse, dateofdeath) VALUES ("
                + intClientID + ", 1, '7654321KA', 2, 1, 1, 'Moran', '2024-03-01')");
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxIrishRentalIncome (ClientID, PTaxYearID, properties, rentself, netrentself, capitalselfA, capitalselfB, capallthisyearself) VALUES ("
                + intClientID + ", 1, 1, 12000, 9000, 5000, 2000, 3000)");
            Rollover(intClientID);
            string strNext = " WHERE ClientID = " + intClientID + " AND PTaxYearID = 2";
            Assert.Equal("Moran", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT surnamespouse FROM PTaxPersonalInfo" + strNext)));
            Assert.Equal(0, Int(strConnection, "SELECT prevstatus FROM PTaxPersonalInfo" + strNext));
            Assert.Equal(DBNull.Value, TestDatabase.Scalar(strConnection, "SELECT dateofdeath FROM PTaxPersonalInfo" + strNext));
            // The capital allowance balance goes forward: 5000 + 2000 - 3000 used this year.
            Assert.Equal(4000, Int(strConnection, "SELECT capitalselfA FROM PTaxIrishRentalIncome" + strNext));
            // B is zeroed because its 2000 is already inside A's 4000.
            Assert.Equal(0, Int(strConnection, "SELECT capitalselfB FROM PTaxIrishRentalIncome" + strNext));
            Assert.Equal(0, Int(strConnection, "SELECT rentself FROM PTaxIrishRentalIncome" + strNext));
        }

        /// <summary>
        /// The new year must copy the personal details from this client's own earlier year, here
        /// PTaxYearID 1. The session's PTaxYearID is set to 5, a year this client lacks, to show
        /// the copy does not follow it.
        /// </summary>
        [Fact]
        public void NewTaxYearCarriesThePreviousYearsPersonalDetailsWhicheverReturnWasOpenLast()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewClient(strConnection, Code(), "Mary Moran");
            NewYear(strConnection, intClientID, 1, 2024);
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxPersonalInfo (ClientID, PTaxYearID, ppsnself, Status, assessment, prevstatus) VALUES (" + intClientID + ", 1, '7654321KA', 1, 0, 0)");
            // The return last open was another client's fifth year.
            BriteRel.PTaxYearID = 5;
            Run(() =>
            {
                using (var dlg = new frm_Dataset("Add", intClientID, 0, new DateTime(1, 1, 1), new DateTime(1, 1, 1), "No", ""))
                    Shown(dlg, "No", () =>
                    {
                        Type(dlg, "cmb_TaxYear", "2025");
                        Dialogs.Click(dlg, "btn_OK");
                    });
            });
            // The 2025 year is this client's second, so it gets PTaxYearID 2.
            Assert.Equal("7654321KA", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT ppsnself FROM PTaxPersonalInfo WHERE ClientID = " + intClientID + " AND PTaxYearID = 2")));
        }

        /// <summary>
        /// Moving year 1 from one client to another must leave the first with no years, and give
        /// the second the year and its rental figures.
        /// </summary>
        [Fact]
        public void MovingATaxYearGivesItAndItsFiguresToTheOtherClient()
        {
            string strConnection = TestDatabase.Upgraded();
            int intFrom = NewClient(strConnection, Code(), "Mary Moran");
            int intTo = NewClient(strConnection, Code(), "Peter Kelly");
            NewYear(strConnection, intFrom, 1, 2024);
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxIrishRentalIncome (ClientID, PTaxYearID, properties, rentself, netrentself) VALUES (" + intFrom + ", 1, 1, 12000, 9000)");
            BriteRel.TaxYear = 2024;
            Run(() =>
            {
                using (new Dialogs("OK"))
                using (var dlg = new frmMoveTaxYear(intFrom, 1))
                {
                    Type(dlg, "lookToClientID", intTo.ToString());
                    // Typing the target's ID into the lookup fills in that client's name beside
                    // it.
                    Assert.Equal("Peter Kelly", Field(dlg, "txtTName").Text);
                    Dialogs.Click(dlg, "btnMove");
                    Assert.Equal(DialogResult.OK, dlg.DialogResult);
                }
            });
            Assert.Equal(0, Int(strConnection, "SELECT COUNT(*) FROM PTAXAccountingYear WHERE ClientID = " + intFrom));
            Assert.Equal("Tax Year 2024", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT PTAXDescription FROM PTAXAccountingYear WHERE ClientID = " + intTo + " AND PTaxYearID = 1")));
            // Compared as a double, as the column's type may come back as any numeric type.
            Assert.Equal(12000, Convert.ToDouble(TestDatabase.Scalar(strConnection, "SELECT rentself FROM PTaxIrishRentalIncome WHERE ClientID = " + intTo + " AND PTaxYearID = 1")));
        }

        /// <summary>
        /// The target already holds year 1 (2023), so the moved 2024 year must be renumbered 2. The
        /// session's current client and year must then point at it.
        /// </summary>
        [Fact]
        public void AMovedTaxYearIsLeftCurrentUnderItsNewNumber()
        {
            string strConnection = TestDatabase.Upgraded();
            int intFrom = NewClient(strConnection, Code(), "Mary Moran");
            int intTo = NewClient(strConnection, Code(), "Peter Kelly");
            NewYear(strConnection, intFrom, 1, 2024);
            NewYear(strConnection, intTo, 1, 2023);
            BriteRel.TaxYear = 2024;
            Run(() =>
            {
                using (new Dialogs("OK"))
                using (var dlg = new frmMoveTaxYear(intFrom, 1))
                {
                    Type(dlg, "lookToClientID", intTo.ToString());
                    Dialogs.Click(dlg, "btnMove");
                    Assert.Equal(DialogResult.OK, dlg.DialogResult);
                }
            });
            Assert.Equal("Tax Year 2024", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT PTAXDescription FROM PTAXAccountingYear WHERE ClientID = " + intTo + " AND PTaxYearID = 2")));
            Assert.Equal(intTo, BriteRel.ClientID);
            Assert.Equal(2, BriteRel.PTaxYearID);
        }

        /// <summary>
        /// Both clients already have 2024. The move must end with Cancel and the message below, and
        /// leave each client with its one year.
        /// </summary>
        [Fact]
        public void MovingATaxYearIsRefusedWhenTheOtherClientHasThatYearAlready()
        {
            string strConnection = TestDatabase.Upgraded();
            int intFrom = NewClient(strConnection, Code(), "Mary Moran");
            int intTo = NewClient(strConnection, Code(), "Peter Kelly");
            NewYear(strConnection, intFrom, 1, 2024);
            NewYear(strConnection, intTo, 1, 2024);
            BriteRel.TaxYear = 2024;
            var seen = new List<string>();
            Run(() =>
            {
                using (var dialogs = new Dialogs("OK"))
                using (var dlg = new frmMoveTaxYear(intFrom, 1))
                {
                    Type(dlg, "lookToClientID", intTo.ToString());
                    Dialogs.Click(dlg, "btnMove");
                    Assert.Equal(DialogResult.Cancel, dlg.DialogResult);
                    seen.AddRange(dialogs.Seen);
                }
            });
            // The expected message has two spaces between "2024" and "tax"; it is matched exactly.
            Assert.Contains("The 2024  tax return has already been created for this client.", seen);
            Assert.Equal(1, Int(strConnection, "SELECT COUNT(*) FROM PTAXAccountingYear WHERE ClientID = " + intFrom));
            Assert.Equal(1, Int(strConnection, "SELECT COUNT(*) FROM PTAXAccountingYear WHERE ClientID = " + intTo));
        }

        /// <summary>
        /// The first settings window saves a practice name, phone and location. A second window
        /// must show the same three values.
        /// </summary>
        [Fact]
        public void SettingsAreSavedAndReadBackByTheNextSettingsWindow()
        {
            TestDatabase.Upgraded();
            // The location is the system temp folder, a folder that exists on any machine.
            string strFolder = System.IO.Path.GetTempPath();
            string[] strRead = null;
            Run(() =>
            {
                using (var dlg = new frm_Settings(0, 0, ""))
                    Shown(dlg, "OK", () =>
                    {
                        Type(dlg, "txt_PracName", "Moran Accountants");
                        Type(dlg, "txt_PracPhone1", "01 234 5678");
                        Type(dlg, "txt_Location", strFolder);
                        Dialogs.Click(dlg, "btn_OK");
                    });
                using (var again = new frm_Settings(0, 0, ""))
                    Shown(again, "OK", () => strRead = new[] { "txt_PracName", "txt_PracPhone1", "txt_Location" }.Select(f => Field(again, f).Text).ToArray());
            });
            Assert.Equal(new[] { "Moran Accountants", "01 234 5678", strFolder }, strRead);
        }

        /// <summary>
        /// With the session connection pointed at a dead port, opening settings must report that
        /// both of its data sets failed to load.
        /// </summary>
        [Fact]
        public void SettingsSaysSoWhenItsDataCannotBeRead()
        {
            TestDatabase.Upgraded();
            // The session's connection points at a port where no server answers.
            BriteRel.Conn = new System.Data.SqlClient.SqlConnection("Data Source=127.0.0.1,1;Connect Timeout=2;User ID=sa;Password=none");
            var seen = new List<string>();
            Run(() =>
            {
                using (var dialogs = new Dialogs("OK"))
                using (var dlg = new frm_Settings(0, 0, ""))
                {
                    // Shown non-modally, so the load runs and control returns here straight away.
                    dlg.Show();
                    dlg.GetType().GetField("boolChanged", All).SetValue(dlg, false); // close without the save prompt
                    dlg.Close();
                    seen = dialogs.Seen;
                }
            });
            TestDatabase.Upgraded();
            Assert.Contains(seen, s => s.StartsWith("Error in opening Settings Data "));
            Assert.Contains(seen, s => s.StartsWith("Error in opening PTaxSettings Data "));
        }

        /// <summary>
        /// Emptying the spin box's text must raise nothing. Any exception is caught inside the
        /// action and checked after the window closes.
        /// </summary>
        [Fact]
        public void ClearingACodeWidthBoxInSettingsThrowsNothing()
        {
            TestDatabase.Upgraded();
            Exception failure = null;
            Run(() =>
            {
                using (var dlg = new frm_Settings(0, 0, ""))
                    Shown(dlg, "OK", () =>
                    {
                        try { ((DevExpress.XtraEditors.SpinEdit)Field(dlg, "spn_ClientNoChars")).MaskBox.Text = ""; }
                        catch (Exception e) { failure = e; }
                        dlg.GetType().GetField("boolChanged", All).SetValue(dlg, false); // close without the save prompt
                    });
            });
            Assert.Null(failure);
        }

        /// <summary>
        /// A query typed into the SQL window must fill the grid with a DataTable and report "1
        /// row(s)".
        /// </summary>
        [Fact]
        public void SqlQueryShowsTheRowsOfAQuery()
        {
            string strConnection = TestDatabase.Upgraded();
            string strCode = Code();
            NewClient(strConnection, strCode, "Query Client");
            DataTable table = null;
            Run(() =>
            {
                using (new Dialogs("OK"))
                using (var dlg = new frm_QueryMDIDlg(""))
                {
                    Type(dlg, "txt_Query", "SELECT Code, PersonalName FROM Client WHERE Code = '" + strCode + "'");
                    Dialogs.Click(dlg, "btn_Execute");
                    table = (DataTable)((DataGridView)Field(dlg, "grd_Result")).DataSource;
                    Assert.Equal("1 row(s)", Field(dlg, "lbl_Status").Text);
                }
            });
            // Assert.Single fails unless there is exactly one row, and returns it.
            Assert.Equal("Query Client", Assert.Single(table.Rows.Cast<DataRow>())["PersonalName"]);
        }

        /// <summary>
        /// Connecting with a wrong password must fail with a "Login failed" message. The dialog
        /// must return Cancel, and the session's stored password must be left unchanged.
        /// </summary>
        [Fact]
        public void ChangeDatabaseRefusesAWrongPasswordAndKeepsTheConnection()
        {
            // The builder splits the test connection string into the server, database, user and
            // password that are typed into the dialog.
            var database = new System.Data.SqlClient.SqlConnectionStringBuilder(TestDatabase.Upgraded());
            string strPassword = BriteRel.DatabasePassword;
            var seen = new List<string>();
            DialogResult result = DialogResult.None;
            Run(() =>
            {
                using (var dlg = new frm_ChangeDatabase("Change", ""))
                    seen = Shown(dlg, "OK", () =>
                    {
                        Type(dlg, "txt_Server", database.DataSource);
                        Type(dlg, "cmb_Database", database.InitialCatalog);
                        Type(dlg, "cmb_Authentication", "SQL Server Authentication");
                        Type(dlg, "cmb_Protocol", "TCP/IP");
                        Type(dlg, "txt_Username", database.UserID);
                        // Prefixing "wrong" makes this differ from the real password, even when
                        // that password is empty.
                        Type(dlg, "txt_Password", "wrong" + database.Password);
                        Dialogs.Click(dlg, "btn_Ok");
                        result = dlg.DialogResult;
                    });
            });
            Assert.Equal(DialogResult.Cancel, result);
            Assert.Contains(seen, s => s.Contains("Login failed"));
            Assert.Equal(strPassword, BriteRel.DatabasePassword);
        }
    }
}
