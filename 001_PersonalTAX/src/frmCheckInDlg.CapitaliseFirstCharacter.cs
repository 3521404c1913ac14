/*
 * Helper routines for the check-in dialog: they capitalise a string, convert text into a value
 * that suits a reflected property's type, convert objects to int or double leniently, add a
 * decimal SQL parameter, delete one client's data for one tax year from many tables, and advance a
 * progress bar on a timer. The converters swallow conversion failures and return zero instead of
 * throwing. DeleteTaxYear builds one SqlConnection and shares it across every delete. Each delete
 * command opens that connection, runs, closes it and is disposed before the next command is built.
 * The timer handler moves the check-out progress bar forward on each tick and switches the timer
 * off once the bar is full.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Reflection;
using System.Data.OleDb;
using System.Management;
using Microsoft.CSharp;
using System.Security.Cryptography;
using Word = Microsoft.Office.Interop.Word;
using Excel = Microsoft.Office.Interop.Excel;
using Personal_TAX;
using DevExpress;
using DevExpress.XtraEditors;
using System.Data.SqlClient;



namespace Personal_TAX
{
    public partial class frmCheckInDlg : frm_Master
    {
        #region Functions

        /// <summary>
        /// Returns the string with its first character upper-cased and the rest unchanged. The
        /// caller must pass a non-empty, non-null string: Substring(0, 1) throws
        /// ArgumentOutOfRangeException on "" and a null value throws NullReferenceException.
        /// </summary>
        private string CapitaliseFirstCharacter(string value)
        {
            // ToUpper() uses the current culture's casing rules, so the result for some letters
            // can depend on the machine's regional settings.
            string firstchar = value.Substring(0, 1).ToUpper();
            // Worked example: for "smith", firstchar is "S", Remove(0, 1) leaves "mith", and
            // Insert(0, "S") gives "Smith". Only the first character is touched, so "o'neill"
            // becomes "O'neill".
            return value.Remove(0, 1).Insert(0, firstchar);
        }
        /// <summary>
        /// Turns a text value into an object that matches the property's declared type, so it can
        /// be assigned through reflection. The match is a substring test on the type's name,
        /// checked in the order DateTime, Int32, Decimal. Any other type gets the text back, except
        /// that "true" and "false" map to "yes" and "no". Parse failures in the numeric and date
        /// branches are not caught, so they reach the caller as exceptions.
        /// </summary>
        private object ChangeType(PropertyInfo prop, string value)
        {

            // With no property there is no type to match, so a boxed int 0 is returned. A caller
            // that assigns it must expect an int rather than a string.
            if (prop == null) return 0;
            // ToString() gives the full type name, for example "System.DateTime". For a nullable
            // property it gives "System.Nullable`1[System.DateTime]", and the Contains tests below
            // match both forms.
            string type = prop.PropertyType.ToString();
            if (type.Contains("DateTime"))
            {
                // Null is handled only for dates, so a nullable DateTime property can be cleared.
                // In the Int32 and Decimal branches, int.Parse(null) or decimal.Parse(null) throws
                // ArgumentNullException. DateTime.Parse reads the text using the current culture.
                if (value == null) return null;
                else
                    return (DateTime.Parse(value));
            }
            else if (type.Contains("Int32"))
                return int.Parse(value);
            else if (type.Contains("Decimal"))
                return decimal.Parse(value);
            else
            {
                // The comparison is exact and case-sensitive. "true" becomes "yes", but "True" or
                // "TRUE" falls through and comes back unchanged.
                if (value == "true") return "yes";
                else if (value == "false") return "no";
            }

            // Reached only for non-date, non-numeric types whose text is neither "true" nor
            // "false". The original string is returned, including null.
            return value;
        }

        /// <summary>
        /// Converts any object to int, giving 0 instead of an exception when conversion fails.
        /// Because 0 is also a real result, a caller cannot tell a stored zero from a failed
        /// conversion.
        /// </summary>
        private static int SetIntegerValue(object Val)
        {
            int confmFees = 0;
            try
            {
                // Convert.ToInt32 returns 0 for null and parses strings such as "12" to 12.
                // Fractional numbers round to the nearest even integer: 2.5 gives 2, 3.5 gives 4.
                // DBNull.Value (InvalidCastException), non-numeric text such as "abc"
                // (FormatException) and values beyond the int range (OverflowException) are
                // swallowed by the empty catch.
                confmFees = Convert.ToInt32(Val);
            }
            catch
            {
            }
            // Still 0 when any exception was caught, because the assignment never completed.
            return confmFees;
        }
        public static void AddDoubleParameter(System.Data.SqlClient.SqlCommand objCmd, string strParameterName, double dblValue)
        {
            objCmd.Parameters.Add(new System.Data.SqlClient.SqlParameter(strParameterName, System.Data.SqlDbType.Decimal));
            // Looks the parameter up again by name instead of keeping the object just created. If
            // the collection already holds a parameter with the same name, the lookup can reach
            // that earlier one rather than the new one.
            objCmd.Parameters[strParameterName].Value = dblValue;
        }

        /// <summary>
        /// Converts any object to double, falling back to 0.0 on failure, in the same way as
        /// SetIntegerValue does for int.
        /// </summary>
        private double SetDoubleValue(object val)
        {
            double d_double = 0.0;
            try
            {
                // Null becomes 0.0. Strings are parsed with the current culture, so "1.5" gives
                // 1.5 where '.' is the decimal separator. DBNull.Value, non-numeric text and
                // out-of-range text throw inside the try, and the result stays 0.0.
                d_double = Convert.ToDouble(val);
            }
            catch
            {
            }
            return d_double;
        }

        /// <summary>
        /// Removes every row for one client and one tax year from each listed table, one DELETE
        /// statement at a time. Each statement filters on both ClientID and PTaxYearID, so rows for
        /// the client's other years and other clients' rows are left alone. Running it for a year
        /// with no data does no harm: each statement simply affects zero rows. An exception from
        /// any statement ends the method there, and the remaining tables are not touched.
        /// </summary>
        private void DeleteTaxYear(int intClientID, int intYearID, string strClientName)
        {
            // A single connection object is shared by every command below. Each command reaches it
            // through myTrans.Connection, so opening and closing that property opens and closes
            // this one connection.
            SqlConnection myConnection = new SqlConnection(BriteRel.ConnectionString);
            // Reassigned for each table. Only one command exists at a time because each is
            // disposed before the next is created.
            SqlCommand myTrans;

            //delete PTaxPersonalInfo
            myTrans = new SqlCommand("Delete From PTaxPersonalInfo Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            // The connection must be closed before this Open call. Every block closes it after its
            // statement for that reason, and opening an already open connection throws
            // InvalidOperationException. The integer ids are joined into the text as plain
            // numbers: client 42 and year 7 give "... Where ClientID = 42 And PTaxYearID = 7".
            myTrans.Connection.Open();
            // The number of affected rows returned by ExecuteNonQuery is ignored, so zero matching
            // rows is not treated as an error.
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            // Disposing the command does not dispose the shared connection, which is why the next
            // block can reuse myConnection.
            myTrans.Dispose();

            //delete PTaxChargeableAssets
            myTrans = new SqlCommand("Delete From PTaxChargeableAssets Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxIrishRentalIncome
            myTrans = new SqlCommand("Delete From PTaxIrishRentalIncome Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxIrishOtherIncome
            myTrans = new SqlCommand("Delete From PTaxIrishOtherIncome Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();


            //delete exempt income
            myTrans = new SqlCommand("Delete From PTaxExemptIncome Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete taxpayerseflemployed
            myTrans = new SqlCommand("Delete From PTaxSelfEmployedIncome Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxPayeBikPensions
            myTrans = new SqlCommand("Delete From PTaxPayeBikPensions Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete taxpayerdirectorship
            myTrans = new SqlCommand("Delete From PTaxDirectorships Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete taxpayerforeignincome
            myTrans = new SqlCommand("Delete From PTaxForeignIncome Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxForeignAccounts
            myTrans = new SqlCommand("Delete From PTaxForeignAccounts Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxForeignLifePolicies
            myTrans = new SqlCommand("Delete From PTaxForeignLifePolicies Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxOffShoreFunds
            myTrans = new SqlCommand("Delete From PTaxOffShoreFunds Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxOtherOffShoreFunds
            myTrans = new SqlCommand("Delete From PTaxOtherOffShoreFunds Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxChargesDeduction
            myTrans = new SqlCommand("Delete From PTaxChargesDeduction Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete taxpayercgtinformation
            myTrans = new SqlCommand("Delete From PTaxCapitalGains Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            // The same open, execute, close and dispose sequence repeats for every table. A new
            // table for this tax year needs another block of the same shape, placed before
            // myConnection is disposed at the end.
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //PTaxPropertyBasedIncentive
            myTrans = new SqlCommand("Delete From PTaxPropertyBasedIncentive Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxRestrictionofReliefs
            myTrans = new SqlCommand("Delete From PTaxRestrictionofReliefs Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete taxpayertaxcredit
            myTrans = new SqlCommand("Delete From PTaxPersonalTaxCredits Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTAXAccountingYear
            myTrans = new SqlCommand("Delete From PTAXAccountingYear Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            // Closing after every statement hands the connection back between statements. With
            // pooling enabled, the next Open normally takes the pooled connection instead of
            // making a new one.
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTAXCalculations
            myTrans = new SqlCommand("Delete From PTAXCalculations Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTAXWorkFlow
            myTrans = new SqlCommand("Delete From PTAXWorkFlow Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();


            //delete BES
            myTrans = new SqlCommand("Delete From PTaxBESCert2008 Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete Film Cert
            myTrans = new SqlCommand("Delete From PTaxFilmCert2008 Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete Deferred PayMent
            myTrans = new SqlCommand("Delete From PTaxDeferredPayment2008 Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete Election
            myTrans = new SqlCommand("Delete From PTaxElectionSection2008 Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxCapitalAcquisitions
            myTrans = new SqlCommand("Delete From PTaxCapitalAcquisitions Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxDividends
            myTrans = new SqlCommand("Delete From PTaxDividends Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxIrishRentalSchedule
            myTrans = new SqlCommand("Delete From PTaxIrishRentalSchedule Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxSecheduleBankInterest
            myTrans = new SqlCommand("Delete From PTaxSecheduleBankInterest Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxCapitalAllowancesSchedule
            myTrans = new SqlCommand("Delete From PTaxCapitalAllowancesSchedule Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxCapitalAllowancesScheduleDetail
            myTrans = new SqlCommand("Delete From PTaxCapitalAllowancesScheduleDetail Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxAdjustedProfitsSchedule
            myTrans = new SqlCommand("Delete From PTaxAdjustedProfitsSchedule Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();


            //delete PTaxInvestmentUndertakings
            myTrans = new SqlCommand("Delete From PTaxInvestmentUndertakings Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxSinglePersonChildCredit
            myTrans = new SqlCommand("Delete From PTaxSinglePersonChildCredit Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();


            //delete PTaxWeekEmployment
            myTrans = new SqlCommand("Delete From PTaxWeekEmployment Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete taxpayeremployment
            myTrans = new SqlCommand("Delete From PTAXEmployments Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            // Each statement commits on its own. Rows already deleted from earlier tables stay
            // deleted even if a later statement fails.
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxResedentCountry
            myTrans = new SqlCommand("Delete From PTaxResedentCountry Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete taxpayerchildcredit
            myTrans = new SqlCommand("Delete From PTaxPersonalTaxCreditsChild Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete taxpayer_current_3_year
            myTrans = new SqlCommand("Delete From PTaxCertsyearbefore Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete taxpayer_regards_to_current_year
            myTrans = new SqlCommand("Delete From PTaxSharesissuedincurrentyear Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete taxpayer_scittransfer
            myTrans = new SqlCommand("Delete From PTaxSCIinvestments Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxForeignEmpTransBorder
            myTrans = new SqlCommand("Delete From PTaxForeignEmpTransBorder Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxRentalReliefSectionS97
            myTrans = new SqlCommand("Delete From PTaxRentalReliefSectionS97 Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxCertsthreeyearsbefore
            myTrans = new SqlCommand("Delete From PTaxCertsthreeyearsbefore Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();   

            //delete PTaxMandatoryDisclosure
            myTrans = new SqlCommand("Delete From PTaxMandatoryDisclosure Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxForeignEarningDeduction
            myTrans = new SqlCommand("Delete From PTaxForeignEarningDeduction Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxMandatoryDisclosure2
            myTrans = new SqlCommand("Delete From PTaxMandatoryDisclosure2 Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete taxpayer_after_budget_2008
            myTrans = new SqlCommand("Delete From PTaxSharesissuedincurrentyearafterbudget Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete taxpayer_stayspendsday
            myTrans = new SqlCommand("Delete From PTAXStaySpends Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete taxpayer_seven_year_regards
            myTrans = new SqlCommand("Delete From PTAXSharescurrentyearsheldminsevenyear Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxForeignAccountDetails
            myTrans = new SqlCommand("Delete From PTaxForeignAccountDetails Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxqualifyingCert
            myTrans = new SqlCommand("Delete From PTaxqualifyingCert Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxInterestPaidTaxDeduction
            myTrans = new SqlCommand("Delete From PTaxInterestPaidTaxDeduction Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxSharesissuedthreemonthsbefore
            myTrans = new SqlCommand("Delete From PTaxSharesissuedthreemonthsbefore Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxSCIinvestmentssevenyears
            myTrans = new SqlCommand("Delete From PTaxSCIinvestmentssevenyears Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxMortgageInterest
            myTrans = new SqlCommand("Delete From PTaxMortgageInterest Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxFlatRateExpense
            myTrans = new SqlCommand("Delete From PTaxFlatRateExpense Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            myTrans.Dispose();

            //delete PTaxRRPRInfoList
            myTrans = new SqlCommand("Delete From PTaxRRPRInfoList Where ClientID = " + intClientID + " And PTaxYearID = " + intYearID, myConnection);
            myTrans.Connection.Open();
            myTrans.ExecuteNonQuery();
            myTrans.Connection.Close();
            // The last delete block. After this Close the connection is already closed when it is
            // disposed.
            myTrans.Dispose();

            // The shared connection is released only here, after every table has been processed. A
            // block added after this line would have no usable connection.
            myConnection.Dispose();
        }

        #endregion


        /// <summary>
        /// Starting from position 0 with a step of 5, the 20th tick sets the bar to 100. The 21st
        /// tick sees 100 &gt;= 100 and disables the timer.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The check uses the position before this tick's step. Once the bar is full (at its
            // Maximum, 100), the timer is switched off.
            if (prg_CheckOutBar.Position >= prg_CheckOutBar.Properties.Maximum)
            {
                // Disabling the timer stops later ticks but does not end this handler, so the
                // statement after the if still runs on this tick.
                timer1.Enabled = false;
            }
            // This runs whether or not the timer was just disabled; the bar stops at its Maximum.
            prg_CheckOutBar.Position += 5;
        }
    }
}
