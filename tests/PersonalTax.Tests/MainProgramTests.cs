/*
 * Drives the main program's forms end to end against a test database. Each test gets a connection
 * string from TestDatabase and seeds rows with plain SQL. It then sets the static BriteRel client
 * and year fields before building a form, works the form through its private fields and clicks,
 * and reads the result back by SQL or through the data layer. Private controls are reached by name
 * through reflection, so a renamed field fails at run time rather than at compile time. BriteRel
 * is static and shared, so the Collection attribute puts these tests in one xUnit collection, and
 * xUnit runs them one after another.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Personal_TAX;
using PT_BusinessLayer;
using PT_WinDataLayer;
using PTAXAdministrationTool;
using Xunit;

namespace PersonalTax.Tests
{
    // The main program's jobs, through its own forms and layers against the SQL Server stand-in.
    [Collection("Main program")]
    public class MainProgramTests
    {
        /// <summary>
        /// Looks up a non-public instance field by name on the form's runtime type and sets its
        /// Text. A misspelt name makes GetField return null, so the call throws. A field that is
        /// not a Control fails the cast.
        /// </summary>
        static void Type(Form form, string field, string text)
        {
            ((Control)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form)).Text = text;
        }

        [Fact]
        public void ANewDatabaseIsUpgradedByTheProgramAndThenFoundCurrent()
        {
            // New gives a database that has not been upgraded yet, so the first version check must
            // report OLD.
            string strConnection = TestDatabase.New();
            // Use is called before the update form is built, so the form works on this database.
            TestDatabase.Use(strConnection);
            using (var update = new frm_DbUpdation(""))
            {
                update.CheckDbVersions();
                // ToUpper makes the check ignore the case in which the result is returned.
                Assert.Equal("OLD", update.strDbVersionResult.ToUpper());
                // Clicking Update runs the upgrade on the same form that reported OLD.
                Dialogs.Click(update, "btn_Update");
            }
            // A second, new form checks the versions again, so the result comes from the upgraded
            // database and not from the first form's state.
            using (var again = new frm_DbUpdation(""))
            {
                again.CheckDbVersions();
                Assert.Equal("OK", again.strDbVersionResult.ToUpper());
            }
            // The count query only succeeds if the upgrade created the charges and deductions
            // table, and 0 shows the table starts empty.
            Assert.Equal(0, Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT COUNT(*) FROM PTaxChargesDeduction")));
        }

        [Fact]
        public void LogOnRefusesAWrongPasswordAndTheLicenceCheckStopsTheSeededLogin()
        {
            string strConnection = TestDatabase.Upgraded();
            // The log-on dialog runs inside Dialogs.OnOwnThread with a Dialogs built with OK. Its
            // Seen collection holds the message texts checked below.
            Dialogs.OnOwnThread(() =>
            {
                using (var dialogs = new Dialogs("OK"))
                using (var logOn = new frm_PasswordDlg(strConnection, ""))
                {
                    Type(logOn, "txt_StaffCode", "ADMIN");
                    Type(logOn, "txt_Password", "wrong");
                    // A wrong password must raise the Invalid Password message and leave
                    // DialogResult short of OK, so the dialog can be tried again.
                    Dialogs.Click(logOn, "btn_OK");
                    Assert.Contains("Invalid Password", dialogs.Seen);
                    Assert.NotEqual(DialogResult.OK, logOn.DialogResult);

                    // The right ADMIN password gets far enough to set BriteRel.StaffCode, yet
                    // DialogResult ends as Cancel. The licence check stops the seeded login after
                    // the password is accepted.
                    Type(logOn, "txt_Password", "admin");
                    Dialogs.Click(logOn, "btn_OK");
                    Assert.Equal("ADMIN", BriteRel.StaffCode);
                    Assert.Equal(DialogResult.Cancel, logOn.DialogResult);
                }
            });
        }

        [Fact]
        public void SectionFiguresSavedByTheirFormAreReadBackThroughTheDataLayer()
        {
            string strConnection = TestDatabase.Upgraded();
            // Client 7, year ID 3 and tax year 2019 are set before the form is built, and the same
            // three values key the read-back below.
            BriteRel.ClientID = 7;
            BriteRel.PTaxYearID = 3;
            BriteRel.TaxYear = 2019;
            using (var form = new frmChargesandDeductions2019())
            {
                // The first TableLayoutPanel anywhere in the form's control tree holds the caption
                // labels and their inputs.
                var table = AllControls(form).OfType<TableLayoutPanel>().First();
                var caption = table.Controls.OfType<Label>().First(l => l.Text == "Rent paid");
                // The input is the cell in column 1 on the caption's row. Here 1234.5 is typed
                // beside "Rent paid" and SaveData writes it.
                table.GetControlFromPosition(1, table.GetRow(caption)).Text = "1234.5";
                form.SaveData();
            }
            // Read back through the data layer for client 7, year 3 and 2019, the value must
            // arrive in rentpayself as 1234.5. This ties the form's row to that column.
            clsPTaxChargesDeduction record = new PTaxChargesDeductionDBL().FetchChargesDeductionRecord(7, 3, strConnection, 2019);
            Assert.Equal(1234.5, record.rentpayself);
        }

        [Fact]
        public void CheckOutMarksTheReturnCheckedOutWithItsFigures()
        {
            string strConnection = TestDatabase.Upgraded();
            TestDatabase.Execute(strConnection, "INSERT INTO Client (Code, ClientType, PersonalName, FileAs, FirstName, LastName, PTAXClient) VALUES ('CO01', 'Client', 'Ann Byrne', 'Ann Byrne', 'Ann', 'Byrne', 'Yes')");
            // The new client's ID is taken as MAX(ID) right after the insert; tests run one at a
            // time, so no other client is added in between.
            int intClientID = Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT MAX(ID) FROM Client"));
            // The year row starts with CheckOut 'No', so a 'Yes' afterwards can only come from the
            // check-out.
            TestDatabase.Execute(strConnection, "INSERT INTO PTAXAccountingYear (ClientID, PTaxYearID, PTAXDescription, PeriodFrom, PeriodTo, Status, Staff, StaffID, Password, CheckOut) VALUES ("
                + intClientID + ", 1, 'Tax Year 2024', '2024-01-01', '2024-12-31', '', 'ADMIN', 1, '', 'No')");
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxIrishRentalIncome (ClientID, PTaxYearID, properties, rentself, netrentself) VALUES (" + intClientID + ", 1, 1, 12000, 9000)");
            BriteRel.ClientID = intClientID;
            BriteRel.PTaxYearID = 1;
            BriteRel.TaxYear = 2024;
            BriteRel.ClientCode = "CO01";
            BriteRel.ClientName = "Ann Byrne";

            // Set inside the dialog's Shown handler and read after OnOwnThread returns.
            bool boolStatus = false;
            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                using (var checkOut = new frmCheckOutDlg(intClientID, 1, "CheckOut"))
                {
                    // The transfer handler is invoked from Shown, by reflection and with a null
                    // sender, so it runs while the modal dialog is up.
                    checkOut.Shown += (s, e) =>
                    {
                        checkOut.GetType().GetMethod("btn_Transfer_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(checkOut, new object[] { null, EventArgs.Empty });
                        boolStatus = checkOut.boolStatus;
                        // The handler may close and dispose the form itself. Close is called only
                        // if it has not done so, and ShowDialog returns either way.
                        if (!checkOut.IsDisposed) checkOut.Close();
                    };
                    checkOut.ShowDialog();
                }
            });
            // boolStatus is copied from the form's own flag after the transfer, so true means the
            // form reported the transfer as done.
            Assert.True(boolStatus);
            Assert.Equal("Yes", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT CheckOut FROM PTAXAccountingYear WHERE ClientID = " + intClientID)).Trim());
        }

        [Fact]
        public void TheForm11ReportShowsTheReturnsFigures()
        {
            string strConnection = TestDatabase.Upgraded();
            // The Name row and the client's NameID link give the report the client's name to
            // print.
            TestDatabase.Execute(strConnection, "INSERT INTO Name (Name) VALUES ('Mary Murphy')");
            TestDatabase.Execute(strConnection, "INSERT INTO Client (Code, ClientType, PersonalName, FileAs, FirstName, LastName, PTAXClient, NameID) VALUES ('RP01', 'Client', 'Mary Murphy', 'Mary Murphy', 'Mary', 'Murphy', 'Yes', (SELECT MAX(ID) FROM Name))");
            int intClientID = Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT MAX(ID) FROM Client"));
            TestDatabase.Execute(strConnection, "INSERT INTO PTAXAccountingYear (ClientID, PTaxYearID, PTAXDescription, PeriodFrom, PeriodTo, Status, Staff, StaffID, Password, CheckOut) VALUES ("
                + intClientID + ", 1, 'Tax Year 2024', '2024-01-01', '2024-12-31', '', 'ADMIN', 1, '', 'No')");
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxPersonalInfo (ClientID, PTaxYearID, ppsnself, Status, assessment, prevstatus) VALUES (" + intClientID + ", 1, '1234567TA', 1, 0, 0)");
            // The rental income of 12345 may print as 12345 or 12,345, so the final assertion uses
            // a pattern with an optional comma.
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxIrishRentalIncome (ClientID, PTaxYearID, properties, rentself, netrentself, claimpropertyself) VALUES (" + intClientID + ", 1, 2, 12345, 9876, 'Yes')");
            BriteRel.ClientID = intClientID;
            BriteRel.PTaxYearID = 1;
            BriteRel.TaxYear = 2024;
            BriteRel.ClientName = "Mary Murphy";
            BriteRel.ClientCode = "RP01";

            string strText = "";
            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                using (var report = new ReportForm11(true))
                {
                    report.CreateDocument();
                    // After CreateDocument builds the pages, the printing system's lines are
                    // joined with newlines so that one Contains check searches the whole text.
                    strText = string.Join("\n", report.PrintingSystem.Lines);
                }
            });
            Assert.Contains("Mary Murphy", strText);
            Assert.Contains("1234567TA", strText);
            Assert.Matches("12,?345", strText);
        }

        /// <summary>
        /// Yields every control below parent depth-first, each control before its own children. The
        /// parent itself is not yielded, and a control with no children yields nothing.
        /// </summary>
        internal static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control inner in AllControls(c)) yield return inner;
            }
        }
    }
}
