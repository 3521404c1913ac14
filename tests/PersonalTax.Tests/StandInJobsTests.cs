/*
 * Drives the main program's forms without a user through xUnit tests. Each test puts rows into the
 * shared upgraded database through TestDatabase and sets the BriteRel session fields that the
 * forms read. It then runs the forms inside Dialogs.OnOwnThread and asserts, after that call
 * returns, on values the lambda copied into locals. Private handlers and fields are reached by
 * reflection, so renaming them in the forms breaks these tests. Message boxes get the reply given
 * to a Dialogs instance, and dialogs opened by a click are handled by the polling timer from
 * WhenOpen.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using Personal_TAX;
using PTAXAdministrationTool;
using Xunit;
using static PersonalTax.Tests.Dialogs;

namespace PersonalTax.Tests
{
    // Main-window jobs that rest on the stand-ins: a save that writes on a second connection while
    // its transaction is open, the access group list, and the column menus of grids and tree lists.
    [Collection("Main program")]
    public class StandInJobsTests
    {
        /// <summary>
        /// Invokes the protected Control.OnMouseDown by reflection with a right-button event, so
        /// the control's own mouse-down handling runs without a real pointer; x and y are client
        /// coordinates of that control.
        /// </summary>
        static void RightClick(Control control, int x, int y)
        {
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Right, 1, x, y, 0) });
        }

        // Does what its user does in the first modal dialog of type T that opens.
        static Timer WhenOpen<T>(Action<T> action) where T : Form
        {
            // A Forms timer ticks through the thread's message loop, so it keeps ticking while the
            // nested loop of a modal ShowDialog runs on the same thread.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Only a visible modal form counts, so a T that is constructed but not yet shown
                // is skipped and the next tick polls again.
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && f.Modal);
                if (dialog == null) return;
                // Stopping before the action runs means the action fires once, even if it pumps
                // messages while closing the dialog.
                timer.Stop();
                action(dialog);
            };
            timer.Start();
            // Callers wrap the timer in a using, which disposes it once the click that opened the
            // dialog returns.
            return timer;
        }

        [Fact]
        public void PaymentsSavedThroughTheirFormShowAgainAndTheNextSaveWorks()
        {
            // The upgraded database is shared across tests, so each test uses its own client code
            // and reads back MAX(ID) for the client it just inserted.
            string strConnection = TestDatabase.Upgraded();
            TestDatabase.Execute(strConnection, "INSERT INTO Client (Code, ClientType, PersonalName, FileAs, FirstName, LastName, PTAXClient, EntityTypeID) VALUES ('PM01', 'Client', 'Sean Kelly', 'Sean Kelly', 'Sean', 'Kelly', 'Yes', 1)");
            int intClientID = Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT MAX(ID) FROM Client"));
            TestDatabase.Execute(strConnection, "INSERT INTO PTAXAccountingYear (ClientID, PTaxYearID, PTAXDescription, PeriodFrom, PeriodTo, Status, Staff, StaffID, Password, CheckOut) VALUES ("
                + intClientID + ", 1, 'Tax Year 2019', '2019-01-01', '2019-12-31', '', 'ADMIN', 1, '', 'No')");
            // Only year 1 gets a calculation row, with total liability 4200; that number is the
            // first row's starting balance paid in the assertion below.
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxCalculations (ClientID, PTaxYearID, SummaryCalculationtotalliability) VALUES (" + intClientID + ", 1, 4200)");
            // The payment form takes its client from these static session fields, not from a
            // constructor argument.
            BriteRel.ClientID = intClientID;
            BriteRel.ClientCode = "PM01";
            BriteRel.ClientName = "Sean Kelly";
            BriteRel.CheckOutStatus = "No";

            // The private save handler is called with a null sender and null args, so it must not
            // use either.
            Action<frmPTaxClientPaymentBrowse> saveAndClose = form => form.GetType().GetMethod("btn_Save_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
            object[] shown = null, first = null;
            Dialogs.OnOwnThread(() =>
            {
                // "No": the reopened screen keeps its balance paid rather than the calculation's.
                using (new Dialogs("No"))
                {
                    using (var payment = new frmPTaxClientPaymentBrowse())
                    {
                        var view = (GridView)Field(payment, "grdView_Payment");
                        // Each year's balance paid starts from its own calculation: 2020 has none.
                        first = new[] { 0, 1 }.Select(r => view.GetRowCellValue(r, (GridColumn)Field(payment, "col_BalPaid"))).ToArray();
                        // Row 0 is the year inserted above: preliminary paid becomes 2500 and
                        // balance paid becomes 800.
                        view.SetRowCellValue(0, (GridColumn)Field(payment, "col_PrelimTaxPaid"), 2500.0);
                        view.SetRowCellValue(0, (GridColumn)Field(payment, "col_BalPaid"), 800.0);
                        saveAndClose(payment);
                    }
                    // A fresh form loads from the database again, so its values show what the
                    // first save stored.
                    using (var again = new frmPTaxClientPaymentBrowse())
                    {
                        var view = (GridView)Field(again, "grdView_Payment");
                        shown = new[] { "col_TaxYear", "col_PrelimTaxPaid", "col_BalPaid" }.Select(c => view.GetRowCellValue(0, (GridColumn)Field(again, c))).ToArray();
                        saveAndClose(again);
                    }
                }
            });
            // Row 0 takes the 4200 total liability, and row 1 has no calculation, so it is 0.
            Assert.Equal(new object[] { 4200.0, 0.0 }, first);
            Assert.Equal(new object[] { 2019, 2500.0, 800.0 }, shown);
            // Two saves of two rows still leave just two payment rows, so the second save updated
            // the rows rather than adding new ones.
            Assert.Equal(2, Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT COUNT(*) FROM PTaxClientPayment WHERE ClientID = " + intClientID)));
            // The saved preliminary payment of 2500 is written back into the calculation's
            // preliminary liability column.
            Assert.Equal(2500.0, Convert.ToDouble(TestDatabase.Scalar(strConnection, "SELECT SummaryCalculationprelimtaxliability FROM PTaxCalculations WHERE ClientID = " + intClientID)));
        }

        [Fact]
        public void APaymentSavedAgainAsNilGivesTheSelfAssessmentItsCalculatedBalanceBack()
        {
            string strConnection = TestDatabase.Upgraded();
            // No entity type: the client stays out of the tax-client count that the registration bounds.
            TestDatabase.Execute(strConnection, "INSERT INTO Client (Code, ClientType, PersonalName, FileAs, FirstName, LastName, PTAXClient) VALUES ('PM02', 'Client', 'Rita Kelly', 'Rita Kelly', 'Rita', 'Kelly', 'Yes')");
            int intClientID = Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT MAX(ID) FROM Client"));
            TestDatabase.Execute(strConnection, "INSERT INTO PTAXAccountingYear (ClientID, PTaxYearID, PTAXDescription, PeriodFrom, PeriodTo, Status, Staff, StaffID, Password, CheckOut) VALUES ("
                + intClientID + ", 1, 'Tax Year 2019', '2019-01-01', '2019-12-31', '', 'ADMIN', 1, '', 'No')");
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxCalculations (ClientID, PTaxYearID, SummaryCalculationtotalliability) VALUES (" + intClientID + ", 1, 0)");
            // The self assessment starts with 3000 balance payable and nothing overpaid.
            TestDatabase.Execute(strConnection, "INSERT INTO PTaxSelfAssessment (ClientID, PTaxYearID, ccebalancetaxpayable, ccebalancetaxoverpaid) VALUES (" + intClientID + ", 1, 3000, 0)");
            BriteRel.ClientID = intClientID;
            BriteRel.ClientCode = "PM02";
            BriteRel.ClientName = "Rita Kelly";
            BriteRel.CheckOutStatus = "No";

            // Reads a single column of this client's self-assessment row.
            Func<string, double> self = column => Convert.ToDouble(TestDatabase.Scalar(strConnection, "SELECT " + column + " FROM PTaxSelfAssessment WHERE ClientID = " + intClientID));
            double dblAfterPayment = 0;
            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("No"))
                {
                    // Two passes, each on a new form: first pay 2500, then set the same payment
                    // back to 0.
                    foreach (double dblPaid in new[] { 2500.0, 0.0 })
                        using (var payment = new frmPTaxClientPaymentBrowse())
                        {
                            ((GridView)Field(payment, "grdView_Payment")).SetRowCellValue(0, (GridColumn)Field(payment, "col_PrelimTaxPaid"), dblPaid);
                            payment.GetType().GetMethod("btn_Save_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(payment, new object[] { null, null });
                            // Captured right after the 2500 save, because the second pass
                            // overwrites the row.
                            if (dblPaid > 0) dblAfterPayment = self("selfbalancetaxpayable");
                        }
                }
            });
            // 3000 payable minus 2500 paid directly leaves 500.
            Assert.Equal(500.0, dblAfterPayment);
            // The payment taken back to nil leaves the whole calculated balance payable again.
            Assert.Equal(3000.0, self("selfbalancetaxpayable"));
            Assert.Equal(0.0, self("selfamttaxpaiddirect"));
        }

        [Fact]
        public void AnAccessGroupIsEditedAndDeletedThroughItsList()
        {
            string strConnection = TestDatabase.Upgraded();
            // Two rights for the group, one ticked and one not, so the rename can be checked to
            // carry the Ticked values along.
            TestDatabase.Execute(strConnection, "INSERT INTO PTAXAccessRight (GroupName, FunctionName, Ticked) VALUES ('Auditors', 'Payment', 'Yes')");
            TestDatabase.Execute(strConnection, "INSERT INTO PTAXAccessRight (GroupName, FunctionName, Ticked) VALUES ('Auditors', 'Mail Merge', 'No')");
            Func<string, int> rows = group => Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT COUNT(*) FROM PTAXAccessRight WHERE GroupName = '" + group + "'"));
            int intRenamed = 0, intOld = 0, intLeft = 0;
            string strPayment = "";
            Dialogs.OnOwnThread(() =>
            {
                using (var groups = new frm_AccessGroupBrw("Black"))
                {
                    var list = (ListBoxControl)Field(groups, "lst_AccessGroup");
                    list.SelectedIndex = list.Items.IndexOf("Auditors");
                    // The timer is armed before the click, because the click blocks inside
                    // ShowDialog until the edit dialog closes; the callback renames the group and
                    // presses OK.
                    using (WhenOpen<frm_AccessGroupDlg>(edit => { ((Control)Field(edit, "txt_Name")).Text = "Senior Auditors"; Dialogs.Click(edit, "btn_OK"); }))
                        Dialogs.Click(groups, "btn_Edit");
                    // After the rename, every row should carry the new name and none the old one.
                    intRenamed = rows("Senior Auditors");
                    intOld = rows("Auditors");
                    strPayment = Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT Ticked FROM PTAXAccessRight WHERE GroupName = 'Senior Auditors' AND FunctionName = 'Payment'"));

                    // The list now holds the new name, so the group is selected again under that
                    // text.
                    list.SelectedIndex = list.Items.IndexOf("Senior Auditors");
                    // "Yes" answers the delete confirmation.
                    using (new Dialogs("Yes"))
                        Dialogs.Click(groups, "btn_Delete");
                    intLeft = rows("Senior Auditors");
                }
            });
            Assert.NotEqual(0, intRenamed);
            Assert.Equal(0, intOld);
            Assert.Equal("Yes", strPayment);
            Assert.Equal(0, intLeft);
        }

        [Fact]
        public void AColumnHiddenFromTheClientListsHeaderMenuStaysHiddenAfterARestart()
        {
            TestDatabase.Upgraded();
            // This staff ID is in the session for both the first form and the reopened one.
            BriteRel.StaffID = 4711;
            int intVisibleIndex = 0;
            Dialogs.OnOwnThread(() =>
            {
                using (var clients = new frm_ClientBrw(null, "Black"))
                {
                    var tree = (TreeList)Field(clients, "grd_Client");
                    DXPopupMenu menu = null;
                    // Keeps the header menu the tree builds and stops it from showing, so the test
                    // can click its item directly.
                    tree.ShowTreeListMenu += (s, e) => { menu = e.Menu; e.Allow = false; };
                    // Right-clicks 5,5 inside the header label whose text is "PPS Number", among
                    // the labels in the tree's child panels.
                    RightClick(tree.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Label>()).First(l => l.Text == "PPS Number"), 5, 5);
                    using (WhenOpen<frmGridColSettings>(settings =>
                    {
                        var shown = (ListBoxControl)Field(settings, "lstActualColumns");
                        shown.SelectedIndex = shown.Items.IndexOf("PPS Number");
                        Dialogs.Click(settings, "btnRemove");
                        Dialogs.Click(settings, "btnOk");
                    }))
                        menu.Items.First(i => i.Caption == "Column Chooser").OnClick();
                }
                // A second instance stands for a restart; RestoreGridSettings is called explicitly
                // to load what the first instance saved.
                using (var restarted = new frm_ClientBrw(null, "Black"))
                {
                    restarted.RestoreGridSettings();
                    intVisibleIndex = ((TreeListColumn)Field(restarted, "col_PPSNumber")).VisibleIndex;
                }
            });
            // A hidden tree-list column has a negative VisibleIndex.
            Assert.True(intVisibleIndex < 0);
        }

        [Fact]
        public void TheStaffGridsColumnHeaderMenuOpensTheColumnSettings()
        {
            TestDatabase.Upgraded();
            object[] listed = null;
            Dialogs.OnOwnThread(() =>
            {
                using (var staff = new frm_StaffBrw("Black"))
                {
                    // Showing the form and pumping messages lays out the grid, so the header
                    // rectangle below has real coordinates.
                    staff.Show();
                    Application.DoEvents();
                    var view = (GridView)Field(staff, "gvw_Staff");
                    DXPopupMenu menu = null;
                    view.ShowGridMenu += (s, e) => { menu = e.Menu; e.Allow = false; };
                    var grid = ((Control)Field(staff, "grd_Staff")).Controls.OfType<DataGridView>().First();
                    // The display rectangle of column 0 counts its header, even when only part of
                    // it is visible, and the click lands 5 pixels inside.
                    var header = grid.GetColumnDisplayRectangle(0, true);
                    RightClick(grid, header.X + 5, header.Y + 5);
                    using (WhenOpen<frmGridColSettings>(settings =>
                    {
                        listed = ((ListBoxControl)Field(settings, "lstActualColumns")).Items.Cast<object>().ToArray();
                        // Cancel closes the settings dialog without changing the columns.
                        Dialogs.Click(settings, "btnCancel1");
                    }))
                        menu.Items.First(i => i.Caption == "Column Chooser").OnClick();
                    staff.Close();
                }
            });
            // The settings list shows the staff grid's columns in display order.
            Assert.Equal(new object[] { "Code", "Name", "Address", "Phone", "Type" }, listed);
        }
    }
}
