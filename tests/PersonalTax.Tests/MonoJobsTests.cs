/*
 * Checks that the staff email settings form stays open when OK is pressed without an email
 * address, and saves once one is given. Every step is queued with BeginInvoke from Shown, so it
 * runs on the dialog's own message loop while ShowDialog blocks. The nested BeginInvoke lets the
 * first OK and its message finish before the form's state is read and the second OK is pressed.
 */
using System;
using System.Windows.Forms;
using Personal_TAX;
using Xunit;

namespace PersonalTax.Tests
{
    // Main-program jobs that stopped on Mono, through the program's own forms.
    [Collection("Main program")]
    public class MonoJobsTests
    {
        [Fact]
        public void StaffEmailSettingsStayOpenAfterARefusedOkAndSaveOnceTheEmailIsGiven()
        {
            string strConnection = TestDatabase.Upgraded();
            TestDatabase.Execute(strConnection, "INSERT INTO Staff (Code, Name) VALUES ('MAILSET', 'Mail Settings')");
            int intStaffID = Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT ID FROM Staff WHERE Code = 'MAILSET'"));
            bool boolStillOpen = false;
            Dialogs.OnOwnThread(() =>
            {
                using (var settings = new EsigningStaffSettings(intStaffID))
                {
                    Dialogs dialogs = null;
                    settings.Shown += (s, e) => settings.BeginInvoke((Action)(() =>
                    {
                        // Created inside the queued step, so it covers the dialogs raised by both
                        // clicks. It is disposed after ShowDialog returns, and its Seen must then
                        // hold the missing-email message.
                        dialogs = new Dialogs("OK");
                        settings.txtStaffMobile.Text = "+353871234567";
                        Dialogs.Click(settings, "btn_OK");
                        settings.BeginInvoke((Action)(() =>
                        {
                            // The form still visible, with the typed mobile kept, means the
                            // refused OK neither closed nor cleared the form.
                            boolStillOpen = settings.Visible && settings.txtStaffMobile.Text == "+353871234567";
                            settings.txt_StaffEMail.Text = "staff@example.ie";
                            Dialogs.Click(settings, "btn_OK");
                        }));
                    }));
                    settings.ShowDialog();
                    dialogs.Dispose();
                    Assert.Contains("Please Setup the Staff Email Address.", dialogs.Seen);
                }
            });
            Assert.True(boolStillOpen);
            // The email is read from DefaultMailSettings and the mobile from the Staff row, both
            // keyed by the new staff ID.
            Assert.Equal("staff@example.ie", TestDatabase.Scalar(strConnection, "SELECT EMail FROM DefaultMailSettings WHERE StaffID = " + intStaffID));
            Assert.Equal("+353871234567", TestDatabase.Scalar(strConnection, "SELECT Mobile1 FROM Staff WHERE ID = " + intStaffID));
        }
    }
}
