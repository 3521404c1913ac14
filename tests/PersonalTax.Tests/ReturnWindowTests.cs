/*
 * These tests drive the tax return window against a freshly upgraded test database and then check
 * what was stored once the window has closed. Each test seeds Name, Client and PTAXAccountingYear
 * rows and sets the static BriteRel values. It then runs the forms on their own thread inside a
 * Dialogs scope, and its database assertions run after that thread's work is done. The shared
 * "Main program" collection keeps xUnit from running these tests in parallel with each other,
 * which matters because BriteRel is static state they all set.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Nodes;
using Personal_TAX;
using PTAXAdministrationTool;
using Xunit;
using static PersonalTax.Tests.Dialogs;

namespace PersonalTax.Tests
{
    // The tax return window as the main window opens it from the client list.
    [Collection("Main program")]
    public class ReturnWindowTests
    {
        [Fact]
        public void AClosedReturnSavesItsOpenSectionAndOpensAgain()
        {
            // The client ID is read back as MAX(ID) right after the insert, so it relies on this
            // insert being the newest Client row.
            string strConnection = TestDatabase.Upgraded();
            TestDatabase.Execute(strConnection, "INSERT INTO Name (Name) VALUES ('Ruth Walsh')");
            // NameID takes MAX(ID) from Name, which is the row inserted just above.
            TestDatabase.Execute(strConnection, "INSERT INTO Client (Code, ClientType, PersonalName, FileAs, FirstName, LastName, PTAXClient, NameID, EntityTypeID, StatusID) VALUES ('RW16', 'Client', 'Ruth Walsh', 'Ruth Walsh', 'Ruth', 'Walsh', 'Yes', (SELECT MAX(ID) FROM Name), 1, 1)");
            int intClientID = Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT MAX(ID) FROM Client"));
            // There is one year row, PTaxYearID 1, covering 2024. Its Status and Password are
            // empty, CheckOut is 'No' and StaffID is 1.
            TestDatabase.Execute(strConnection, "INSERT INTO PTAXAccountingYear (ClientID, PTaxYearID, PTAXDescription, PeriodFrom, PeriodTo, Status, Staff, StaffID, Password, CheckOut) VALUES ("
                + intClientID + ", 1, 'Tax Year 2024', '2024-01-01', '2024-12-31', '', 'ADMIN', 1, '', 'No')");
            // Staff 1 matches the StaffID stored on the year row.
            BriteRel.StaffID = 1;

            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                using (var main = new frmMain())
                {
                    main.InvokeClientBrowse();
                    var clients = (frm_ClientBrw)Field(main, "objClientBrw");
                    // The client grid is a tree, so the search looks only at the children of the
                    // top-level nodes and compares the text shown in the client ID column. First
                    // throws if no node matches.
                    clients.grd_Client.FocusedNode = clients.grd_Client.Nodes.Cast<TreeListNode>().SelectMany(n => n.Nodes.Cast<TreeListNode>())
                        .First(n => n.GetDisplayText(clients.col_ClientID) == intClientID.ToString());

                    main.OpenPTaxDetails();
                    // Single fails unless exactly one details window is open.
                    var first = Application.OpenForms.OfType<frmPTaxDetails>().Single();
                    ((CheckEdit)Field(Field(first, "frmPDB2024"), "chk_nonresident")).Checked = true;
                    // Closing the window is the only step that could store the ticked nonresident
                    // box, because the test saves nothing explicitly.
                    first.Close();

                    main.OpenPTaxDetails();
                    var again = Application.OpenForms.OfType<frmPTaxDetails>().Single();
                    // NotSame shows that the second open builds a new window rather than reusing
                    // the closed one.
                    Assert.NotSame(first, again);
                    again.Close();
                }
            });
            // This runs after the form thread has finished. Trim allows for padding in the stored
            // text.
            Assert.Equal("Yes", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT nonresident FROM PTaxPersonalInfo WHERE ClientID = " + intClientID)).Trim());
        }

        [Fact]
        public void LookingAtTheNewYearsPersonalDetailsKeepsThePpsNumberOfTheOtherYear()
        {
            string strConnection = TestDatabase.Upgraded();
            TestDatabase.Execute(strConnection, "INSERT INTO Name (Name) VALUES ('Liam Nolan')");
            TestDatabase.Execute(strConnection, "INSERT INTO Client (Code, ClientType, PersonalName, FileAs, FirstName, LastName, PTAXClient, NameID, EntityTypeID, StatusID) VALUES ('LN24', 'Client', 'Liam Nolan', 'Liam Nolan', 'Liam', 'Nolan', 'Yes', (SELECT MAX(ID) FROM Name), 1, 1)");
            int intClientID = Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT MAX(ID) FROM Client"));
            // There are two years for one client: ID 1 for 2012 and ID 2 for 2024.
            TestDatabase.Execute(strConnection, "INSERT INTO PTAXAccountingYear (ClientID, PTaxYearID, PTAXDescription, PeriodFrom, PeriodTo, Status, Staff, StaffID, Password, CheckOut) VALUES ("
                + intClientID + ", 1, 'Tax Year 2012', '2012-01-01', '2012-12-31', '', 'ADMIN', 1, '', 'No'), (" + intClientID + ", 2, 'Tax Year 2024', '2024-01-01', '2024-12-31', '', 'ADMIN', 1, '', 'No')");
            // Only year 1 gets a personal info row, with PPS number 1234567T.
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxPersonalInfo (ClientID, PTaxYearID, ppsnself, Status, assessment, prevstatus) VALUES (" + intClientID + ", 1, '1234567T', 1, 0, 0)");
            BriteRel.StaffID = 1;

            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                using (var main = new frmMain())
                {
                    main.InvokeClientBrowse();
                    var clients = (frm_ClientBrw)Field(main, "objClientBrw");
                    // Both the client ID and the year ID "2" must match, so the 2024 return is the
                    // one opened.
                    clients.grd_Client.FocusedNode = clients.grd_Client.Nodes.Cast<TreeListNode>().SelectMany(n => n.Nodes.Cast<TreeListNode>())
                        .First(n => n.GetDisplayText(clients.col_ClientID) == intClientID.ToString() && n.GetDisplayText(clients.col_PTaxYearID) == "2");
                    main.OpenPTaxDetails();
                    var details = Application.OpenForms.OfType<frmPTaxDetails>().Single();
                    // The 2024 Personal Details page is shown and left unchanged.
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field(Field(details, "frmPDB2024"), "linkLabel1"), new object[] { EventArgs.Empty });
                    details.Close();
                }
            });
            // Year 1's PPS number must survive viewing and closing year 2's page.
            Assert.Equal("1234567T", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT ppsnself FROM PTaxPersonalInfo WHERE ClientID = " + intClientID + " AND PTaxYearID = 1")).Trim());
        }

        [Fact]
        public void BackOnTheRestrictionOfReliefsOf2024GoesToTheSectionBefore()
        {
            string strConnection = TestDatabase.Upgraded();
            TestDatabase.Execute(strConnection, "INSERT INTO Name (Name) VALUES ('Una Daly')");
            // Unlike the other tests, this client row leaves out EntityTypeID and StatusID.
            TestDatabase.Execute(strConnection, "INSERT INTO Client (Code, ClientType, PersonalName, FileAs, FirstName, LastName, PTAXClient, NameID) VALUES ('RR24', 'Client', 'Una Daly', 'Una Daly', 'Una', 'Daly', 'Yes', (SELECT MAX(ID) FROM Name))");
            int intClientID = Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT MAX(ID) FROM Client"));
            TestDatabase.Execute(strConnection, "INSERT INTO PTAXAccountingYear (ClientID, PTaxYearID, PTAXDescription, PeriodFrom, PeriodTo, Status, Staff, StaffID, Password, CheckOut) VALUES ("
                + intClientID + ", 1, 'Tax Year 2024', '2024-01-01', '2024-12-31', '', 'ADMIN', 1, '', 'No')");
            // Personal details that the window's check lets pass on to another section.
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxPersonalInfo (ClientID, PTaxYearID, ppsnself, Status, assessment, prevstatus, residentself, ordinaryresidentself, domiciledself, reason_checkpayenetincome) VALUES (" + intClientID + ", 1, '1234567TA', 1, 0, 0, 'Yes', 'Yes', 'Yes', 'Yes')");
            // A single resident country row with OrderNo 1, which the check on personal details
            // needs alongside the 'Yes' answers above.
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxResedentCountry (ClientID, PTaxYearID, OrderNo, countrynationalself, countrynationalspouse) VALUES (" + intClientID + ", 1, 1, 111, 0)");
            // The window is built directly here rather than from the main window, so the client,
            // year and tax year are set by hand before it opens.
            BriteRel.ClientID = intClientID;
            BriteRel.PTaxYearID = 1;
            BriteRel.TaxYear = 2024;

            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                using (var details = new frmPTaxDetails(null, intClientID, 1, "Una Daly", "", "", "No"))
                {
                    details.Show();
                    // InvokeOption is non-public. Passing navBarItem10 opens the section whose
                    // form the window keeps in frmRR2017.
                    typeof(frmPTaxDetails).GetMethod("InvokeOption", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(details, new[] { Field(details, "navBarItem10") });
                    object reliefs = Field(details, "frmRR2017");
                    // Ring-Fenced is the section after Computations.
                    typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Field(reliefs, "linkLabel2"), new object[] { EventArgs.Empty });
                    // InvokeBack is called with null sender and arguments.
                    details.InvokeBack(null, null);
                    // The computation link panel being visible is taken as proof that Back landed
                    // on the section before.
                    Assert.True(Field<Panel>(reliefs, "pnl_ComputationLink").Visible);
                }
            });
        }
    }
}
