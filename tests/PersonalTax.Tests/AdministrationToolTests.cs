/*
 * Seeds one user lock, deletes it through the administration tool's user window, and then checks
 * that a newly opened window and the table itself both show no locks. The extern alias reaches the
 * tool's assembly under its own root.
 */
extern alias admin;
using System.Data;
using Xunit;
using AdminBriteRel = admin::PTAXAdministrationTool.BriteRel;
using frm_UserAdmin = admin::PTAXAdministrationTool.frm_UserAdmin;

namespace PersonalTax.Tests
{
    // The administration tool's user administration, through its own window.
    [Collection("Main program")]
    public class AdministrationToolTests
    {
        [Fact]
        public void DeletingAUserLockRemovesItAndTheNextStartNoLongerListsIt()
        {
            string strConnection = TestDatabase.Upgraded();
            // Clearing the table first lets the single-row assertion hold whatever earlier tests
            // left behind.
            TestDatabase.Execute(strConnection, "DELETE FROM PTAXUserLock");
            TestDatabase.Execute(strConnection, "INSERT INTO PTAXUserLock (UserID, UserName, MachineName, LockItem) VALUES (1, 'ADMIN', 'DESK1', 'All')");
            // Set before either window is constructed, because both already show the table's rows
            // on construction.
            AdminBriteRel.ConnectionString = strConnection;

            Dialogs.OnOwnThread(() =>
            {
                using (var dialogs = new Dialogs("Yes"))
                using (var userAdmin = new frm_UserAdmin())
                {
                    Assert.Single(((DataTable)userAdmin.gridViewSettings.GridControl.DataSource).Rows);
                    // Focusing row 0 picks the seeded lock as the delete target.
                    userAdmin.gridViewSettings.FocusedRowHandle = 0;
                    Dialogs.Click(userAdmin, "btn_Delete");
                }
                // A second window, built after the first is disposed, must reload its rows, so an
                // empty grid shows the delete was saved.
                using (var nextStart = new frm_UserAdmin())
                    Assert.Empty(((DataTable)nextStart.gridViewSettings.GridControl.DataSource).Rows);
            });
            // Queries the table directly, not through a window, to confirm the row itself is gone.
            Assert.Equal(0, System.Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT COUNT(*) FROM PTAXUserLock")));
        }
    }
}
