/*
 * Drives forms whose work depends on rows a fresh, upgraded database already holds: access groups
 * and log-on rights, lookup lists, data-mining queries, address deletion, mail merge, task status
 * and mail settings. Each test builds its forms on their own thread through Dialogs.OnOwnThread,
 * reaches controls with the statically imported Field<T>, presses buttons with Dialogs.Click or
 * calls event handlers directly through Handler, and then checks the tables with plain SQL.
 * Message boxes are answered by a Dialogs scope; where a form is shown modally, that scope is
 * opened after the form appears, through BeginInvoke from Shown, and disposed once ShowDialog
 * returns. BriteRel's statics carry the logged-on staff and group from one form to the next.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using Personal_TAX;
using PTAXAdministrationTool;
using Xunit;
using static PersonalTax.Tests.Dialogs;

namespace PersonalTax.Tests
{
    // The jobs that rest on what a new database holds (Database/PersonalTax.sql and the program's
    // own upgrade), through the program's own forms.
    [Collection("Main program")]
    public class DatabaseJobsTests
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Calls a handler method by name with a null sender and the given arguments, for actions
        /// with no button to click, such as a toolbar item or a key press. The method must take
        /// exactly two parameters matching (object, that EventArgs type), or Invoke throws.
        /// </summary>
        static void Handler(object form, string name, EventArgs e)
        {
            form.GetType().GetMethod(name, All).Invoke(form, new object[] { null, e });
        }

        /// <summary>
        /// Seeds a client with entity type and status 1 and one tax year, 2025, as year 1. The
        /// client's ID is taken as the highest in the table, that is, the row just added.
        /// </summary>
        static int NewClientWithYear(string strConnection, string strCode)
        {
            TestDatabase.Execute(strConnection, "INSERT INTO Name (Name) VALUES ('Nora Walsh')");
            TestDatabase.Execute(strConnection, "INSERT INTO Client (Code, ClientType, PersonalName, FileAs, PTAXClient, NameID, EntityTypeID, StatusID) VALUES ('" + strCode + "', 'Client', 'Nora Walsh', 'Nora Walsh', 'Yes', (SELECT MAX(ID) FROM Name), 1, 1)");
            int intClientID = Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT MAX(ID) FROM Client"));
            TestDatabase.Execute(strConnection, "INSERT INTO PTAXAccountingYear (ClientID, PTaxYearID, PTAXDescription, PeriodFrom, PeriodTo, Status, Staff, StaffID, Password, CheckOut) VALUES ("
                + intClientID + ", 1, 'Tax Year 2025', '2025-01-01', '2025-12-31', '', 'ADMIN', 1, '', 'No')");
            return intClientID;
        }

        [Fact]
        public void AGroupWithoutARightRefusesItToTheStaffWhoLogOnInIt()
        {
            string strConnection = TestDatabase.Upgraded();
            string strGroup = "", strRefused = "";
            bool boolRefused = false, boolGranted = false;
            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                {
                    using (var group = new frm_AccessGroupDlg("Add", "", ""))
                    {
                        var rights = Field<DevExpress.XtraEditors.CheckedListBoxControl>(group, "chklst_Rights");
                        // IndexOf gives -1 when the right is not offered, which the assert reports
                        // with its message before SetItemChecked could fail.
                        int intIndex = rights.Items.IndexOf("Exception Report");
                        Assert.True(intIndex >= 0, "the new group is offered no Exception Report right");
                        // Only this right is unticked; the test relies on the rest, Year End among
                        // them, staying as offered.
                        rights.SetItemChecked(intIndex, false);
                        Field<Control>(group, "txt_Name").Text = "Juniors";
                        Dialogs.Click(group, "btn_OK");
                    }
                    // The dialog gets no list form and a Staff object holding only a connection to
                    // the test database.
                    using (var staff = new frm_StaffDlg("Add", 0, null, new Staff { Connection = new SqlConnection(strConnection) }, "", ""))
                    {
                        Field<Control>(staff, "txt_Code").Text = "JNR";
                        Field<Control>(staff, "txt_Name").Text = "Joan Junior";
                        Field<Control>(staff, "cmb_AccessGroup").Text = "Juniors";
                        Field<Control>(staff, "txt_Password").Text = "jnr";
                        Dialogs.Click(staff, "btn_OK");
                    }
                    // Logging on as the new staff member sets BriteRel's access group, read next.
                    using (var logOn = new frm_PasswordDlg(strConnection, ""))
                    {
                        Field<Control>(logOn, "txt_StaffCode").Text = "JNR";
                        Field<Control>(logOn, "txt_Password").Text = "jnr";
                        Dialogs.Click(logOn, "btn_OK");
                    }
                }
                // Read on the form thread after the dialogs scope has closed; the asserts run
                // outside.
                strGroup = BriteRel.PTAXAccessGroup;
                boolRefused = !RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Exception Report");
                boolGranted = RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Year End");
            });
            Assert.Equal("Juniors", strGroup);
            Assert.True(boolRefused);
            Assert.True(boolGranted);
        }

        /// <summary>
        /// BusinessType is opened through the two-argument constructor and the other tables through
        /// the three-argument one with true; each must save both the add and the rename.
        /// </summary>
        [Theory]
        [InlineData("BusinessType", false)]
        [InlineData("Department", true)]
        [InlineData("Office", true)]
        public void ALookupEntryIsAddedAndRenamed(string strTable, bool boolStandard)
        {
            string strConnection = TestDatabase.Upgraded();
            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                using (var lookup = boolStandard ? new frm_GenLkpBrw(strTable, strTable, true) : new frm_GenLkpBrw(strTable, strTable))
                {
                    // The actions run from Shown so the list is loaded before the add.
                    lookup.Shown += (s, e) =>
                    {
                        var list = Field<ListBox>(lookup, "lbx_ListItems");
                        var text = Field<Control>(lookup, "txt_AddItem");
                        text.Text = "Farming";
                        Dialogs.Click(lookup, "btn_AddItem");
                        // The new entry is selected before Edit, so the rename applies to it.
                        list.SelectedIndex = list.Items.IndexOf("Farming");
                        Dialogs.Click(lookup, "btn_EditItem");
                        text.Text = "Dairy Farming";
                        // Return in the add box commits the rename through the same handler a real
                        // Enter key reaches.
                        Handler(lookup, "txt_AddItem_KeyDown", new KeyEventArgs(Keys.Return));
                        // Closing from inside Shown lets ShowDialog return.
                        lookup.Close();
                    };
                    lookup.ShowDialog();
                }
            });
            // The renamed row must carry a CreatedOn stamp and the old description must be gone,
            // so the rename updated the added row rather than adding another.
            Assert.Equal(1, Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT COUNT(*) FROM " + strTable + " WHERE Description = 'Dairy Farming' AND CreatedOn IS NOT NULL")));
            Assert.Equal(0, Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT COUNT(*) FROM " + strTable + " WHERE Description = 'Farming'")));
        }

        [Fact]
        public void ALookupsOkButtonAnswersTheChosenEntry()
        {
            string strConnection = TestDatabase.Upgraded();
            // A department of the test's own, whose ID is the answer expected from OK.
            TestDatabase.Execute(strConnection, "INSERT INTO Department (Description) VALUES ('Payroll Desk')");
            int intChosen = Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT MAX(ID) FROM Department WHERE Description = 'Payroll Desk'"));
            int intID = -1;
            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                using (var lookup = new frm_GenLkpBrw("Department", "Department", true))
                {
                    lookup.Shown += (s, e) =>
                    {
                        var list = Field<ListBox>(lookup, "lbx_ListItems");
                        list.SelectedIndex = list.Items.IndexOf("Payroll Desk");
                        Dialogs.Click(lookup, "btn_OK");
                    };
                    lookup.ShowDialog();
                    // ID is read after ShowDialog returns, once OK has closed the form.
                    intID = lookup.ID;
                }
            });
            Assert.Equal(intChosen, intID);
        }

        [Theory]
        [InlineData("Client", "DM01")]
        [InlineData("Staff", "ADMIN")]
        public void ADataMiningQueryFindsItsRows(string strSource, string strCode)
        {
            string strConnection = TestDatabase.Upgraded();
            // Only the Client source needs a seed; the Staff source finds the ADMIN staff that a
            // new database already holds.
            if (strSource == "Client") NewClientWithYear(strConnection, strCode);
            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                using (var query = new frm_DataMiningDlg(0))
                {
                    Field<Control>(query, "txt_QryDescription").Text = strSource + " list";
                    Field<Control>(query, "cmb_SourceInfo").Text = strSource;
                    // Fires the Run toolbar item directly; the run saves the query under its
                    // description together with the number of rows it found.
                    Handler(query, "tbn_Run_ItemClick", null);
                }
            });
            // Any positive count passes, since other tests may have added rows to the same source.
            Assert.True(Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT RecordsAffected FROM PTaxDataMining WHERE QryDesc = '" + strSource + " list'")) > 0);
        }

        [Fact]
        public void ADataMiningQueryContainingAWordFindsTheClientsWhoseCodeHoldsIt()
        {
            string strConnection = TestDatabase.Upgraded();
            NewClientWithYear(strConnection, "CNT-KX9");
            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                using (var query = new frm_DataMiningDlg(0))
                {
                    Field<Control>(query, "txt_QryDescription").Text = "Codes with KX9";
                    Field<Control>(query, "cmb_SourceInfo").Text = "Client";
                    // Adds one condition to the form's criteria table: the Code field, the
                    // Containing operator and KX9 as the value, in that table's column order.
                    Field<DataTable>(query, "dtbl").Rows.Add("VARCHAR", "", "", "Code", "Containing", "KX9", "", "");
                    Handler(query, "tbn_Run_ItemClick", null);
                }
            });
            // Exactly one client, the one seeded, has KX9 in its code; the value is compared as
            // text whatever its stored type.
            Assert.Equal("1", TestDatabase.Scalar(strConnection, "SELECT RecordsAffected FROM PTaxDataMining WHERE QryDesc = 'Codes with KX9'").ToString());
        }

        [Fact]
        public void AnAddressOfAContactIsKeptAndAnUnusedOneIsDeleted()
        {
            string strConnection = TestDatabase.Upgraded();
            // This address is given to a contact, so deleting it must be refused.
            TestDatabase.Execute(strConnection, "INSERT INTO Address (Addr11, Addr12, Addr13, Addr14, City1, County1, PostCode1, Country1) VALUES ('1 Contact Row', '', '', '', 'Cork', '', '', '')");
            int intContactAddr = Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT MAX(ID) FROM Address"));
            TestDatabase.Execute(strConnection, "INSERT INTO Contact (FileAs, AddrID1) VALUES ('Con Tact', " + intContactAddr + ")");
            TestDatabase.Execute(strConnection, "INSERT INTO Address (Addr11, Addr12, Addr13, Addr14, City1, County1, PostCode1, Country1) VALUES ('2 Unused Row', '', '', '', 'Cork', '', '', '')");
            int intUnusedAddr = Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT MAX(ID) FROM Address"));
            Dialogs.OnOwnThread(() =>
            {
                // Yes confirms each delete question the list asks.
                using (new Dialogs("Yes"))
                using (var addresses = new frm_AddressLkpBrw())
                {
                    foreach (int intID in new[] { intContactAddr, intUnusedAddr })
                    {
                        // SelectRow is reached through reflection and focuses the address by ID
                        // before each Delete.
                        addresses.GetType().GetMethod("SelectRow", All).Invoke(addresses, new object[] { intID });
                        Dialogs.Click(addresses, "btn_Delete");
                    }
                }
            });
            // The address a contact uses survives its delete, while the unused one is removed.
            Assert.Equal(1, Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT COUNT(*) FROM Address WHERE ID = " + intContactAddr)));
            Assert.Equal(0, Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT COUNT(*) FROM Address WHERE ID = " + intUnusedAddr)));
        }

        [Theory]
        [InlineData("MM01", true)]
        [InlineData("MM02", false)]
        public void MailMergeHandsWordTheFocusedClientsDetails(string strCode, bool boolWithYear)
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewClientWithYear(strConnection, strCode);
            // The second case has no tax year, so the merge fields must lack TAXDescription.
            if (!boolWithYear) TestDatabase.Execute(strConnection, "DELETE FROM PTAXAccountingYear WHERE ClientID = " + intClientID);
            string strDocument = Path.Combine(Path.GetTempPath(), strCode + "-letter.doc");
            // A small document at a real path for the merge dialog to take.
            File.WriteAllText(strDocument, "Dear client");
            string strMergeData = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\RelateMergeData.dat";
            // Deleting any earlier file makes the read below see only this run's output.
            File.Delete(strMergeData);
            var seen = new System.Collections.Generic.List<string>();
            Dialogs.OnOwnThread(() =>
            {
                using (var main = new frmMain())
                using (var timer = new Timer { Interval = 50 })
                {
                    main.InvokeClientBrowse();
                    var clients = Field<frm_ClientBrw>(main, "objClientBrw");
                    var nodes = clients.grd_Client.Nodes.Cast<TreeListNode>();
                    // Searches the top-level nodes and their children and focuses the last one
                    // showing this client's ID, so the merge acts on this client.
                    clients.grd_Client.FocusedNode = nodes.Concat(nodes.SelectMany(n => n.Nodes.Cast<TreeListNode>()))
                        .Last(n => n.GetDisplayText(clients.col_ClientID) == intClientID.ToString());
                    // The merge list's New, then the document's Design; any other dialog is noted and closed.
                    timer.Tick += (s, e) =>
                    {
                        // The Tag marks a form as handled, so each is dealt with once even though
                        // the timer keeps ticking while it stays open.
                        foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && f.Tag == null).ToList())
                        {
                            form.Tag = "seen";
                            // Deferred with BeginInvoke so the tick returns before New opens the
                            // next modal form, which a later tick then handles.
                            if (form is frm_MailMergeBrw) form.BeginInvoke((Action)(() =>
                            {
                                Dialogs.Click(form, "btn_New");
                                form.Close();
                            }));
                            else if (form is frm_MailMergeDlg)
                            {
                                // Gives the new merge entry a description and points it at the
                                // document written above.
                                Field<Control>(form, "txt_Description").Text = "Welcome letter";
                                Field<Control>(form, "txt_Document").Text = strDocument;
                                Dialogs.Click(form, "btn_Design");
                                form.Close();
                            }
                            else { seen.Add(form.Text); form.Close(); }
                        }
                    };
                    timer.Start();
                    // Pressing the main window's merge button starts the whole chain; the call
                    // returns once every modal form has been closed.
                    Handler(main, "btnMailMerge_ItemClick_1", null);
                }
            });
            Assert.Empty(seen);
            // The file holds a header line of field names and one value line, both split on '|';
            // each value is found by the index of its field name.
            string[] lines = File.ReadAllLines(strMergeData);
            string[] fields = lines[0].Split('|'), values = lines[1].Split('|');
            Assert.Equal(2, lines.Length);
            Assert.Equal(strCode, values[Array.IndexOf(fields, "Code")]);
            Assert.Equal("Nora Walsh", values[Array.IndexOf(fields, "Name")]);
            // The year's description appears among the fields only when the client has a tax year.
            Assert.Equal(boolWithYear, Array.IndexOf(fields, "TAXDescription") >= 0);
            if (boolWithYear) Assert.Equal("Tax Year 2025", values[Array.IndexOf(fields, "TAXDescription")]);
        }

        [Fact]
        public void StatusSavesTheStepsOfANewTaxYear()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewClientWithYear(strConnection, "ST01");
            // Staff 1 is set as the logged-on staff before the year's steps are written.
            BriteRel.StaffID = 1;
            // The main window's own step (it reads nothing of the window) puts in the year's steps.
            var main = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
            // The object never ran a constructor, so its finalizer is suppressed to keep it from
            // running on a half-built form.
            GC.SuppressFinalize(main);
            main.CheckClientTask(intClientID, 1);
            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("Yes"))
                using (var status = new frmTaskInputBrw(intClientID, 1, "", "No"))
                {
                    var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(status, "grdView_TaskBrw");
                    view.FocusedRowHandle = 0;
                    // The first step's status is set to Completed in the grid before OK saves it.
                    view.SetRowCellValue(0, Field<DevExpress.XtraGrid.Columns.GridColumn>(status, "gridCol_Status"), "Completed");
                    Dialogs.Click(status, "btn_OK");
                }
            });
            // Trimmed because the stored status may be padded.
            Assert.Equal("Completed", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT Status FROM PTaxWorkFlow WHERE ClientID = " + intClientID + " AND PositionID = 1")).Trim());
            // Completing step 1 also moves the year's own status on, here to Information
            // Requested.
            Assert.Equal("Information Requested", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT Status FROM PTAXAccountingYear WHERE ClientID = " + intClientID)).Trim());
        }

        [Fact]
        public void TheSeededAdministratorsMailSettingsLoadAgain()
        {
            string strConnection = TestDatabase.Upgraded();
            int intAdminID = Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT ID FROM Staff WHERE Code = 'ADMIN'"));
            string strEMail = "";
            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                using (var logOn = new frm_PasswordDlg(strConnection, ""))
                {
                    Field<Control>(logOn, "txt_StaffCode").Text = "ADMIN";
                    Field<Control>(logOn, "txt_Password").Text = "admin";
                    Dialogs.Click(logOn, "btn_OK");
                }
                Dialogs answers = null;
                using (var settings = new EsigningStaffSettings(intAdminID))
                {
                    // The answers scope is opened from a BeginInvoke posted in Shown, so it exists
                    // while the form is up and answers No to whatever OK asks.
                    settings.Shown += (s, e) => settings.BeginInvoke((Action)(() =>
                    {
                        answers = new Dialogs("No");
                        settings.txtStaffMobile.Text = "+353871234567";
                        settings.txt_StaffEMail.Text = "admin@example.ie";
                        Dialogs.Click(settings, "btn_OK");
                    }));
                    settings.ShowDialog();
                    // Disposed once ShowDialog has returned, after the save.
                    answers.Dispose();
                }
                using (var again = new EsigningStaffSettings(intAdminID))
                {
                    // A fresh form reads the saved address back on Shown and closes itself.
                    again.Shown += (s, e) => { strEMail = again.txt_StaffEMail.Text; again.Close(); };
                    again.ShowDialog();
                }
            });
            Assert.Equal("admin@example.ie", strEMail);
        }

        [Fact]
        public void MailSettingsOpenedForEditOfAStaffWithoutARowAreSaved()
        {
            string strConnection = TestDatabase.Upgraded();
            // A staff member with no DefaultMailSettings row, so Edit has nothing to load and the
            // save must insert one.
            TestDatabase.Execute(strConnection, "INSERT INTO Staff (Code, Name) VALUES ('SMTPNEW', 'Smtp New')");
            int intStaffID = Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT ID FROM Staff WHERE Code = 'SMTPNEW'"));
            Dialogs.OnOwnThread(() =>
            {
                using (var settings = new frmEmailSettingsDlg("Edit", intStaffID, "SMTPNEW", "Smtp New"))
                {
                    Dialogs answers = null;
                    settings.Shown += (s, e) => settings.BeginInvoke((Action)(() =>
                    {
                        answers = new Dialogs("No");
                        Field<Control>(settings, "txtAccount").Text = "Office";
                        Field<Control>(settings, "txtEMail").Text = "smtp.new@example.ie";
                        Field<Control>(settings, "txtSMTPServer").Text = "mail.example.ie";
                        Field<Control>(settings, "txtSMTPPort").Text = "25";
                        Dialogs.Click(settings, "btn_OK");
                    }));
                    settings.ShowDialog();
                    answers.Dispose();
                }
            });
            // The row now exists for this staff member with the address typed.
            Assert.Equal("smtp.new@example.ie", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT EMail FROM DefaultMailSettings WHERE StaffID = " + intStaffID)).Trim());
        }

        [Fact]
        public void AChangedStaffAddressIsVerifiedAgain()
        {
            string strConnection = TestDatabase.Upgraded();
            TestDatabase.Execute(strConnection, "INSERT INTO Staff (Code, Name, StaffType) VALUES ('MAILVER', 'Mail Verify', 'Staff')");
            int intStaffID = Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT ID FROM Staff WHERE Code = 'MAILVER'"));
            // The old address was sent for verification ('YES'); changing it must reset that flag.
            TestDatabase.Execute(strConnection, "INSERT INTO DefaultMailSettings (StaffID, AccountName, EMail, Send_Verification, Verify) VALUES (" + intStaffID + ", 'sendgrid', 'old@example.ie', 'YES', 'NO')");
            Dialogs.OnOwnThread(() =>
            {
                using (var settings = new EsigningStaffSettings(intStaffID))
                {
                    Dialogs answers = null;
                    settings.Shown += (s, e) => settings.BeginInvoke((Action)(() =>
                    {
                        answers = new Dialogs("No");
                        settings.txtStaffMobile.Text = "+353871234567";
                        settings.txt_StaffEMail.Text = "new@example.ie";
                        Dialogs.Click(settings, "btn_OK");
                    }));
                    settings.ShowDialog();
                    answers.Dispose();
                }
            });
            Assert.Equal("new@example.ie", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT EMail FROM DefaultMailSettings WHERE StaffID = " + intStaffID)).Trim());
            // Send_Verification drops back to NO for the new address, so it will be verified
            // again.
            Assert.Equal("NO", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT Send_Verification FROM DefaultMailSettings WHERE StaffID = " + intStaffID)).Trim());
        }
    }
}
