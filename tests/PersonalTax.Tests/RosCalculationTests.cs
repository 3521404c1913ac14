using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using Personal_TAX;
using PTAXAdministrationTool;
using Xunit;

namespace PersonalTax.Tests
{
    // Calculate in the return window against the ROS stand-in that .ci/run starts: PTAX_ROS is its
    // address (the ROS Server URL setting), and the internet probe reaches it through http_proxy.
    [Collection("Main program")]
    public class RosCalculationTests
    {
        static void Execute(string strConnection, string strSql, params object[] values)
        {
            using (var conn = new SqlConnection(strConnection))
            using (var cmd = new SqlCommand(strSql, conn))
            {
                for (int i = 0; i < values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, values[i]);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        [Fact]
        public void CalculateStoresAndShowsTheCalculationThatTheServiceSendsBackForTheReturn()
        {
            string strConnection = TestDatabase.Upgraded();
            string strRos = Environment.GetEnvironmentVariable("PTAX_ROS") ?? "http://127.0.0.1:8019";
            Execute(strConnection, Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT COUNT(*) FROM PTaxSettings")) == 0
                ? "INSERT INTO PTaxSettings (ROSServer) VALUES (@p0)" : "UPDATE PTaxSettings SET ROSServer = @p0", strRos + "/service");
            Execute(strConnection, "INSERT INTO Name (Name) VALUES (@p0)", "Nora Walsh");
            Execute(strConnection, "INSERT INTO Client (Code, ClientType, PersonalName, FileAs, FirstName, LastName, PTAXClient, NameID) VALUES ('RC01', 'Client', @p0, @p0, 'Nora', 'Walsh', 'Yes', (SELECT MAX(ID) FROM Name))", "Nora Walsh");
            int intClientID = Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT MAX(ID) FROM Client"));
            Execute(strConnection, "INSERT INTO PTAXAccountingYear (ClientID, PTaxYearID, PTAXDescription, PeriodFrom, PeriodTo, Status, Staff, StaffID, Password, CheckOut) VALUES (@p0, 1, 'Tax Year 2024', '2024-01-01', '2024-12-31', '', 'ADMIN', 1, '', 'No')", intClientID);
            Execute(strConnection, "INSERT INTO PTaxPersonalInfo (ClientID, PTaxYearID, ppsnself, Status, assessment, prevstatus, residentself, ordinaryresidentself, domiciledself, reason_checkpayenetincome) VALUES (@p0, 1, '1234567FA', 1, 0, 0, 'Yes', 'Yes', 'Yes', 'Yes')", intClientID);
            Execute(strConnection, "INSERT INTO PTaxResedentCountry (ClientID, PTaxYearID, OrderNo, countrynationalself, countrynationalspouse) VALUES (@p0, 1, 1, 111, 0)", intClientID);
            Execute(strConnection, "INSERT INTO PTAXEmployments (ClientID, PTaxYearID, OrderNo, indicatorselforspouse, employername, empp1number, amtit, typeincome, empincomeforusc, totalpayededucted, paymentfrequency) VALUES (@p0, 1, 1, 'No', 'Harbour Foods Ltd', '7654321G', 48250, 1, 48250, 8120, 1)", intClientID);
            Execute(strConnection, "INSERT INTO PTaxIrishRentalIncome (ClientID, PTaxYearID, properties, rentself, netrentself, claimpropertyself) VALUES (@p0, 1, 1, 13400, 9675, 'Yes')", intClientID);
            BriteRel.ClientID = intClientID;
            BriteRel.PTaxYearID = 1;
            BriteRel.TaxYear = 2024;
            BriteRel.ClientName = "Nora Walsh";
            BriteRel.ClientCode = "RC01";

            List<string> seen = null;
            Dialogs.OnOwnThread(() =>
            {
                using (var dialogs = new Dialogs("OK"))
                using (var form = new frmPTaxDetails(null, intClientID, 1, "Nora Walsh", "", "", "No"))
                {
                    typeof(frmPTaxDetails).GetMethod("bbtn_Calc_ItemClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, null });
                    seen = dialogs.Seen;
                }
            });

            Assert.Contains("Report Preview", seen);
            string strWhere = " FROM PTaxCalculations WHERE ClientID = " + intClientID;
            Assert.Equal("Nora Walsh", Convert.ToString(TestDatabase.Scalar(strConnection, "SELECT SummaryCalculationname" + strWhere)).Trim());
            Assert.Equal(48250.0, Convert.ToDouble(TestDatabase.Scalar(strConnection, "SELECT Emolumentsamount" + strWhere)));
            Assert.Equal(8120.0, Convert.ToDouble(TestDatabase.Scalar(strConnection, "SELECT PaidPAYEamount" + strWhere)));
            Assert.Equal(9675.0, Convert.ToDouble(TestDatabase.Scalar(strConnection, "SELECT RentalIncomeamount" + strWhere)));
        }

        [Fact]
        public void ACalculationWhoseBandsCarryClosingTagsKeepsEachBandInItsOwnSlot()
        {
            string strConnection = TestDatabase.Upgraded();
            Execute(strConnection, "INSERT INTO Client (Code, ClientType, PersonalName, FileAs, FirstName, LastName, PTAXClient) VALUES ('RC02', 'Client', 'Eoin Ryan', 'Eoin Ryan', 'Eoin', 'Ryan', 'Yes')");
            int intClientID = Convert.ToInt32(TestDatabase.Scalar(strConnection, "SELECT MAX(ID) FROM Client"));
            Execute(strConnection, "INSERT INTO PTAXAccountingYear (ClientID, PTaxYearID, PTAXDescription, PeriodFrom, PeriodTo, Status, Staff, StaffID, Password, CheckOut) VALUES (@p0, 1, 'Tax Year 2024', '2024-01-01', '2024-12-31', '', 'ADMIN', 1, '', 'No')", intClientID);
            BriteRel.ClientID = intClientID;
            BriteRel.PTaxYearID = 1;
            BriteRel.TaxYear = 2024;
            // The calculation as the service sends it back, each band written with its own closing tag.
            string strFile = System.IO.Path.GetTempFileName();
            System.IO.File.WriteAllText(strFile, "<?xml version=\"1.0\" encoding=\"utf-8\"?><SummaryCalculation ppsnself=\"1234567FA\" name=\"Eoin Ryan\"><TaxableIncome>"
                + "<ChargedAs amount=\"44000\" band=\"20\" rate=\"20\" tax=\"8800\"></ChargedAs><ChargedAs amount=\"6000\" band=\"40\" rate=\"40\" tax=\"2400\"></ChargedAs>"
                + "</TaxableIncome></SummaryCalculation>");

            Dialogs.OnOwnThread(() =>
            {
                using (new Dialogs("OK"))
                using (var form = new frmPTaxDetails(null, intClientID, 1, "Eoin Ryan", "", "", "No"))
                    typeof(frmPTaxDetails).GetMethod("processXmlFileToDatabase", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { strFile });
            });
            System.IO.File.Delete(strFile);

            Assert.Equal(6000.0, Convert.ToDouble(TestDatabase.Scalar(strConnection, "SELECT ChargedAsamount2 FROM PTaxCalculations WHERE ClientID = " + intClientID)));
        }
    }
}
