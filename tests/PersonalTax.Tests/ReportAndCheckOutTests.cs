/*
 * Works the report grids, the data-mining group rename and the check-out dialog through the
 * program's own forms. Helpers reach private fields and handlers by reflection and create a client
 * through the New Client dialog with a 2024 return. A report is filled by setting its year and
 * raising its Show button's click. Check-out tests set the static BriteRel client and year fields
 * before the dialog is built, then check the file system, the database and the saved check-out
 * path.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Personal_TAX;
using PTAXAdministrationTool;
using Xunit;

namespace PersonalTax.Tests
{
    // The reports' rows, the data-mining group rename and the check-out folder, through the main program's own forms.
    [Collection("Main program")]
    public class ReportAndCheckOutTests
    {
        /// <summary>
        /// Covers private and public instance members, so one set of flags finds both private
        /// controls and handler methods.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// The declaring type is passed in because reflection on a derived type does not return
        /// private fields declared on its base. The report forms' controls are declared on
        /// frmReportGrid.
        /// </summary>
        static object Field(object owner, Type type, string name)
        {
            return type.GetField(name, All).GetValue(owner);
        }

        static void Click(Control control)
        {
            // Invokes Control's protected OnClick, which raises the Click event as a user click
            // would, even on a form that is not shown.
            typeof(Control).GetMethod("OnClick", All).Invoke(control, new object[] { EventArgs.Empty });
        }

        // A client saved by the New Client dialog, with a 2024 return.
        static int NewClientWithReturn(string strConnection, string code, string name)
        {
            int intClientID = 0;
            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                using (var dlg = new frm_NewClientDlg(0, null, "", "", false))
                {
                    ((Control)Field(dlg, dlg.GetType(), "txt_Code")).Text = code;
                    ((Control)Field(dlg, dlg.GetType(), "txt_Name")).Text = name;
                    Dialogs.Click(dlg, "btn_OK");
                    // intNewClientID is read after OK as the ID the dialog saved the client under,
                    // and the year row below is keyed to it.
                    intClientID = dlg.intNewClientID;
                }
            });
            // The year row ties PTaxYearID 1 to the 2024 period the reports are run for.
            TestDatabase.Execute(strConnection, "INSERT INTO PTAXAccountingYear (ClientID, PTaxYearID, PTAXDescription, PeriodFrom, PeriodTo, Status, Staff, StaffID, Password, CheckOut) VALUES ("
                + intClientID + ", 1, 'Tax Year 2024', '2024-01-01', '2024-12-31', '', 'ADMIN', 1, '', 'No')");
            return intClientID;
        }

        // The rows of a report for a year, as its Show button fills them.
        static DataRow[] ReportRows(frmReportGrid report, int year, string code)
        {
            ((NumericUpDown)Field(report, typeof(frmReportGrid), "spn_TaxYear")).Value = year;
            // The grid's DataSource is read straight after the click, so this relies on the Show
            // handler filling it before it returns.
            Click((Control)Field(report, typeof(frmReportGrid), "btn_Show"));
            var table = (DataTable)((DataGridView)Field(report, typeof(frmReportGrid), "grd_Report")).DataSource;
            // Only rows for the given code count. Convert.ToString turns a null code into an empty
            // string, so such rows never match.
            return table.Rows.Cast<DataRow>().Where(r => Convert.ToString(r["Code"]) == code).ToArray();
        }

        [Fact]
        public void ReportsNameTheClientAsNewClientSavedIt()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewClientWithReturn(strConnection, "RN01", "Nora Quinn");
            // The schedule path row gives the schedule report a row for this client.
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxSchedulesPath (ClientID, PTaxYearID, ScheduleType, SchedulePath) VALUES (" + intClientID + ", 1, 'Rental', 'rent.pdf')");

            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                {
                    // Each report runs for its own year: 2023 for the exception report and 2024
                    // for the rest. Each must show exactly one RN01 row, named as the New Client
                    // dialog saved it, and each form is disposed after its check.
                    foreach (var (report, year) in new (frmReportGrid, int)[] { (new frmReportCriteria(""), 2024), (new frmReportTaxPaid(""), 2024), (new frmReportSecheduleDialog(""), 2024), (new frmReportException(""), 2023) })
                        using (report)
                            Assert.Equal("Nora Quinn", Assert.Single(ReportRows(report, year, "RN01"))["Name"]);
                }
            });
        }

        [Fact]
        public void TaxPaidReportListsAReturnOnceWithItsYearsPayment()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewClientWithReturn(strConnection, "TP01", "Tom Power");
            // The 5400 total liability matches the 4000 preliminary tax plus the 1400 balance paid
            // in the payment rows.
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxCalculations (ClientID, PTaxYearID, SummaryCalculationtotalliability) VALUES (" + intClientID + ", 1, 5400)");
            // The payment code's two rows: the tax year and the next year, under one PTaxYearID.
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxClientPayment (ClientID, PTaxYearID, TaxYear, PrelimTaxPaid, BalDue, BalPaid) VALUES ("
                + intClientID + ", 1, 2024, 4000, 1400, 5400), (" + intClientID + ", 1, 2025, 0, 0, 5400)");

            DataRow[] rows = null;
            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                using (var report = new frmReportTaxPaid(""))
                    rows = ReportRows(report, 2024, "TP01");
            });
            // Two payment rows share PTaxYearID 1, yet the return must appear once. The row must
            // carry 2024's 4000 and 1400, not 2025's zeros.
            DataRow row = Assert.Single(rows);
            Assert.Equal(4000.0, Convert.ToDouble(row["Preliminary Tax Paid"]));
            Assert.Equal(1400.0, Convert.ToDouble(row["Balance Due"]));
        }

        [Fact]
        public void EditGroupNameRenamesTheFocusedGroupAndTheTreeShowsIt()
        {
            string strConnection = TestDatabase.Upgraded();
            // The program's own connection string keeps its password (the tree reads groups and
            // queries on two connections, the second one made from the first's string).
            TestDatabase.Use(strConnection + ";PersistSecurityInfo=True");
            // One query in group Landlords, so the tree has a Landlords node to focus and rename.
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxDataMining (QryGroup, QryDesc, QrySource) VALUES ('Landlords', 'Rental clients', 'Client')");

            string[] groups = null;
            Dialogs.OnOwnThread(() =>
            {
                using (var main = new frmMain())
                using (var browser = new frmDataMiningBrw())
                using (var answer = new Timer { Interval = 50 })
                {
                    // The browser goes into the main form's private field so that the main form's
                    // Edit group button acts on this browser.
                    typeof(frmMain).GetField("objDataMiningBrw", All).SetValue(main, browser);
                    browser.LoadData();
                    // The rename works on the focused group, so the Landlords node is focused
                    // first.
                    browser.grd_DataMining.FocusedNode = browser.grd_DataMining.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().First(n => n.GetDisplayText(browser.colName) == "Landlords");
                    // The rename dialog gets the new name and OK; any other dialog is closed.
                    answer.Tick += (s, e) =>
                    {
                        // Every 50 ms the timer handles the visible modal forms. ToList copies
                        // them first, because closing a form changes OpenForms during the loop.
                        foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                        {
                            if (form is frm_ReportGroup dlg)
                            {
                                dlg.txt_Group.Text = "Rental income";
                                Dialogs.Click(dlg, "btn_Ok");
                            }
                            else form.Close();
                        }
                    };
                    // The timer starts before the button click because the click does not return
                    // while a modal dialog is open. The ticks run on that dialog's message loop.
                    answer.Start();
                    ((DevExpress.XtraBars.BarItem)Field(main, typeof(frmMain), "btnEditDataMiningGroup")).PerformClick();
                    // Read after the click returns, once the tree shows the groups again.
                    groups = browser.grd_DataMining.Nodes.Cast<DevExpress.XtraTreeList.Nodes.TreeListNode>().Select(n => n.GetDisplayText(browser.colName)).ToArray();
                }
            });
            // Of the two names, only Rental income may appear, and just once, so the old node is
            // gone and no duplicate is left.
            Assert.Equal(new[] { "Rental income" }, groups.Where(g => g == "Rental income" || g == "Landlords"));
            Assert.Equal("Rental income", TestDatabase.Scalar(strConnection, "SELECT QryGroup FROM PTaxDataMining WHERE QryDesc = 'Rental clients'"));
        }

        // A check-out into a folder, with the file name given as the Save As dialog gives it on
        // Mono; then the dialog for the next check-out.
        static string CheckOut(string strConnection, string code, string strFileName)
        {
            TestDatabase.Execute(strConnection, "INSERT INTO Client (Code, ClientType, PersonalName, FileAs, PTAXClient) VALUES ('" + code + "', 'Client', 'Ann Byrne', 'Ann Byrne', 'Yes')");
            // The new client's ID is taken as MAX(ID) and put into BriteRel before the dialog is
            // built.
            int intClientID = Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT MAX(ID) FROM Client"));
            TestDatabase.Execute(strConnection, "INSERT INTO PTAXAccountingYear (ClientID, PTaxYearID, PTAXDescription, PeriodFrom, PeriodTo, Status, Staff, StaffID, Password, CheckOut) VALUES ("
                + intClientID + ", 1, 'Tax Year 2024', '2024-01-01', '2024-12-31', '', 'ADMIN', 1, '', 'No')");
            BriteRel.ClientID = intClientID;
            BriteRel.PTaxYearID = 1;
            BriteRel.TaxYear = 2024;
            BriteRel.ClientCode = code;
            BriteRel.ClientName = "Ann Byrne";

            // Holds the file name the dialog shows when it opens, before any change.
            string strProposed = "";
            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                using (var checkOut = new frmCheckOutDlg(intClientID, 1, "CheckOut"))
                {
                    checkOut.Shown += (s, e) =>
                    {
                        var txt = (Control)Field(checkOut, typeof(frmCheckOutDlg), "txt_FileName");
                        strProposed = txt.Text;
                        // With a null name the dialog is only opened and closed, to read its
                        // proposal. Otherwise the name is typed and the transfer handler is
                        // invoked.
                        if (strFileName != null)
                        {
                            txt.Text = strFileName;
                            typeof(frmCheckOutDlg).GetMethod("btn_Transfer_Click", All).Invoke(checkOut, new object[] { null, EventArgs.Empty });
                        }
                        if (!checkOut.IsDisposed) checkOut.Close();
                    };
                    checkOut.ShowDialog();
                }
            });
            return strProposed;
        }

        [Fact]
        public void CheckOutWritesToAFolderChosenWithForwardSlashes()
        {
            string strConnection = TestDatabase.Upgraded();
            // A fresh folder under the temp path, named with a GUID in N format, so no two runs
            // share it.
            string strFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ptax-co-" + Guid.NewGuid().ToString("N"))).FullName;
            // Folder and file are joined with a forward slash. The file must then exist at the
            // path Path.Combine builds.
            CheckOut(strConnection, "SA01", strFolder + "/SA01 Tax Year 2024.ptax");
            Assert.True(File.Exists(Path.Combine(strFolder, "SA01 Tax Year 2024.ptax")));
            // BriteRel.ClientID still holds the client that CheckOut created.
            Assert.Equal("Yes", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT CheckOut FROM PTAXAccountingYear WHERE ClientID = " + BriteRel.ClientID)).Trim());
        }

        [Fact]
        public void TheNextCheckOutProposesTheSavedFolder()
        {
            string strConnection = TestDatabase.Upgraded();
            string strFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ptax-co-" + Guid.NewGuid().ToString("N"))).FullName;
            // The folder is saved as the check-out path before the dialog opens.
            RelateFunctions.SetBackupCheckOutPath(strFolder);
            string strProposed = CheckOut(strConnection, "SF01", null);
            // For folder F the proposal must begin F\SF01 followed by a space, so the saved folder
            // and the client code lead the proposed name.
            Assert.StartsWith(strFolder + "\\SF01 ", strProposed);
            // Opening and closing the dialog without a transfer must leave the saved path as it
            // was.
            Assert.Equal(strFolder, RelateFunctions.GetBackupCheckOutPath());
        }
    }
}
