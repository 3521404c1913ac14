using System;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Personal_TAX;
using PTAXAdministrationTool;
using Xunit;

namespace PersonalTax.Tests
{
    // The jobs that rest on what a new database holds (Database/PersonalTax.sql and the program's
    // own upgrade), through the program's own forms.
    [Collection("Main program")]
    public class DatabaseJobsTests
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, All).GetValue(form);
        }

        static void Handler(object form, string name, EventArgs e)
        {
            form.GetType().GetMethod(name, All).Invoke(form, new object[] { null, e });
        }

        static int NewClientWithYear(string strConnection, string strCode)
        {
            TestDatabase.Execute(strConnection, "INSERT INTO Client (Code, ClientType, PersonalName, FileAs, PTAXClient, EntityTypeID, StatusID) VALUES ('" + strCode + "', 'Client', 'Nora Walsh', 'Nora Walsh', 'Yes', 1, 1)");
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
                        int intIndex = rights.Items.IndexOf("Exception Report");
                        Assert.True(intIndex >= 0, "the new group is offered no Exception Report right");
                        rights.SetItemChecked(intIndex, false);
                        Field<Control>(group, "txt_Name").Text = "Juniors";
                        Dialogs.Click(group, "btn_OK");
                    }
                    using (var staff = new frm_StaffDlg("Add", 0, null, new Staff { Connection = new SqlConnection(strConnection) }, "", ""))
                    {
                        Field<Control>(staff, "txt_Code").Text = "JNR";
                        Field<Control>(staff, "txt_Name").Text = "Joan Junior";
                        Field<Control>(staff, "cmb_AccessGroup").Text = "Juniors";
                        Field<Control>(staff, "txt_Password").Text = "jnr";
                        Dialogs.Click(staff, "btn_OK");
                    }
                    using (var logOn = new frm_PasswordDlg(strConnection, ""))
                    {
                        Field<Control>(logOn, "txt_StaffCode").Text = "JNR";
                        Field<Control>(logOn, "txt_Password").Text = "jnr";
                        Dialogs.Click(logOn, "btn_OK");
                    }
                }
                strGroup = BriteRel.PTAXAccessGroup;
                boolRefused = !RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Exception Report");
                boolGranted = RelateFunctions.GetAccessRight(BriteRel.PTAXAccessGroup, "Year End");
            });
            Assert.Equal("Juniors", strGroup);
            Assert.True(boolRefused);
            Assert.True(boolGranted);
        }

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
                    lookup.Shown += (s, e) =>
                    {
                        var list = Field<ListBox>(lookup, "lbx_ListItems");
                        var text = Field<Control>(lookup, "txt_AddItem");
                        text.Text = "Farming";
                        Dialogs.Click(lookup, "btn_AddItem");
                        list.SelectedIndex = list.Items.IndexOf("Farming");
                        Dialogs.Click(lookup, "btn_EditItem");
                        text.Text = "Dairy Farming";
                        Handler(lookup, "txt_AddItem_KeyDown", new KeyEventArgs(Keys.Return));
                        lookup.Close();
                    };
                    lookup.ShowDialog();
                }
            });
            Assert.Equal(1, Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT COUNT(*) FROM " + strTable + " WHERE Description = 'Dairy Farming' AND CreatedOn IS NOT NULL")));
            Assert.Equal(0, Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT COUNT(*) FROM " + strTable + " WHERE Description = 'Farming'")));
        }

        [Theory]
        [InlineData("Client", "DM01")]
        [InlineData("Staff", "ADMIN")]
        public void ADataMiningQueryFindsItsRows(string strSource, string strCode)
        {
            string strConnection = TestDatabase.Upgraded();
            if (strSource == "Client") NewClientWithYear(strConnection, strCode);
            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                using (var query = new frm_DataMiningDlg(0))
                {
                    Field<Control>(query, "txt_QryDescription").Text = strSource + " list";
                    Field<Control>(query, "cmb_SourceInfo").Text = strSource;
                    Handler(query, "tbn_Run_ItemClick", null);
                }
            });
            Assert.True(Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT RecordsAffected FROM PTaxDataMining WHERE QryDesc = '" + strSource + " list'")) > 0);
        }

        [Fact]
        public void MailMergesQueryReadsTheClientsDetails()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewClientWithYear(strConnection, "MM01");
            DataTable dtClient = new DataTable();
            Dialogs.OnOwnThread(() =>
            {
                using (var clients = new frm_ClientBrw(null, ""))
                {
                    string strSql = clients.PopulateAllClientSQL(intClientID, 1);
                    var adapter = new SqlDataAdapter(strSql, strConnection);
                    adapter.SelectCommand.Parameters.Add(new SqlParameter("@ID", SqlDbType.Int)).Value = intClientID;
                    adapter.SelectCommand.Parameters.Add(new SqlParameter("@PTAXYearID", SqlDbType.Int)).Value = 1;
                    adapter.Fill(dtClient);
                }
            });
            Assert.Equal("MM01", dtClient.Rows[0]["Code"].ToString().Trim());
            Assert.Equal("Tax Year 2025", dtClient.Rows[0]["TAXDescription"].ToString());
        }

        [Fact]
        public void StatusSavesTheStepsOfANewTaxYear()
        {
            string strConnection = TestDatabase.Upgraded();
            int intClientID = NewClientWithYear(strConnection, "ST01");
            BriteRel.StaffID = 1;
            // The main window's own step (it reads nothing of the window) puts in the year's steps.
            var main = (frmMain)FormatterServices.GetUninitializedObject(typeof(frmMain));
            GC.SuppressFinalize(main);
            main.CheckClientTask(intClientID, 1);
            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("Yes"))
                using (var status = new frmTaskInputBrw(intClientID, 1, "", "No"))
                {
                    var view = Field<DevExpress.XtraGrid.Views.Grid.GridView>(status, "grdView_TaskBrw");
                    view.FocusedRowHandle = 0;
                    view.SetRowCellValue(0, Field<DevExpress.XtraGrid.Columns.GridColumn>(status, "gridCol_Status"), "Completed");
                    Dialogs.Click(status, "btn_OK");
                }
            });
            Assert.Equal("Completed", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT Status FROM PTaxWorkFlow WHERE ClientID = " + intClientID + " AND PositionID = 1")).Trim());
            Assert.Equal("Information Requested", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT Status FROM PTAXAccountingYear WHERE ClientID = " + intClientID)).Trim());
        }
    }
}
