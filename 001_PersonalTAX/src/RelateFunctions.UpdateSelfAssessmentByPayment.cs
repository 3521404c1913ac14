/*
 * Static helpers for a personal tax client and year: they update payment and self-assessment
 * balances, copy schedule paths into a new year, check whether data is present, validate PPSN
 * strings, and build and mail registration details. Each database helper opens its own
 * SqlConnection from BriteRel.ConnectionString. Some take the client and year as arguments; others
 * read them from the session values BriteRel.ClientID and BriteRel.PTaxYearID. Most failures are
 * either swallowed, leaving a default result (false, 0, an empty string or true), or shown to the
 * user through RelateMessage. None of them are passed on to the caller, except where a catch block
 * only accepts SqlException. The registration XML builders read BriteRel.RegistrationStatus and
 * write a file to the temp folder, which SendActivationKeyRequestMail then attaches.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Data.OleDb;
using System.Net;
using System.IO;
using System.Net.Mail;
using System.Net.Security;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using System.Management;
using Newtonsoft.Json.Linq;
using ICSharpCode.SharpZipLib.Zip;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;

namespace Personal_TAX
{
    public partial class RelateFunctions
    {
        // Update SelfAssessment table for Payment Details
        public static void UpdateSelfAssessmentByPayment(int intClientID, int intYearID, double dblPaid)
        {
            // A zero payment still rebuilds the self columns from the calculated balances.

            SqlConnection Conn = null;
            SqlCommand Cmd = null;
            string SQL = "";
            double dblPayable = 0;
            double dblOverPaid = 0;
            DataTable dtPaidBalDeatil = new DataTable();

            try
            {

                Conn = new SqlConnection(BriteRel.ConnectionString);
                Conn.Open();

                Cmd = new SqlCommand();
                Cmd.Connection = Conn;

                // Reads the calculated (cce) balances and the current self values for one client
                // and year; only the first row returned is used.
                SQL = "Select ccebalancetaxpayable,ccebalancetaxoverpaid,selfamttaxpaiddirect,selfbalancetaxpayable,selfbalancetaxoverpaid From PTaxSelfAssessment Where ClientID = @ClientID";
                SQL = SQL + " And PTaxYearID = @PTaxYearID";
                AddIntParameter(Cmd, "@ClientID", intClientID);
                AddIntParameter(Cmd, "@PTaxYearID", intYearID);

                SqlDataAdapter dbAdap = new SqlDataAdapter();
                dbAdap.SelectCommand = Cmd;
                dbAdap.SelectCommand.CommandText = SQL;
                dbAdap.Fill(dtPaidBalDeatil);
                dbAdap.Dispose();

                // With no self-assessment row nothing is updated, so the method has no effect for
                // a client and year that have no row yet.
                if (dtPaidBalDeatil.Rows.Count > 0)
                {
                    SetDoubleValue(dtPaidBalDeatil.Rows[0]["selfamttaxpaiddirect"]);
                    // The branch below is chosen from the stored payable and overpaid amounts;
                    // both are read here before any update runs.
                    dblPayable = SetDoubleValue(dtPaidBalDeatil.Rows[0]["ccebalancetaxpayable"]);
                    dblOverPaid = SetDoubleValue(dtPaidBalDeatil.Rows[0]["ccebalancetaxoverpaid"]);

                    // A nonzero payable wins over any overpaid amount, so overpaid is only looked
                    // at when payable is exactly zero.
                    if (dblPayable != 0)
                    {
                        // The payment exceeds what is owed, so the excess becomes the overpayment.
                        // For example, payable 1000 and paid 1500 give self payable 0 and self
                        // overpaid 500.
                        if (dblPayable < dblPaid)
                        {
                            SQL = "Update PTaxSelfAssessment Set  ";
                            SQL += "selfamttaxpaiddirect =  @cceamttaxpaiddirect,  selfbalancetaxpayable =  0 , selfbalancetaxoverpaid = @Paid - ccebalancetaxpayable   ";
                            SQL += "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                        }
                        else
                        {
                            // The payment covers part or all of what is owed, so the rest stays
                            // payable. For example, payable 1000 and paid 400 give self payable
                            // 600 and overpaid 0; paid equal to payable gives 0 and 0.
                            SQL = "Update PTaxSelfAssessment Set  ";
                            SQL += "selfamttaxpaiddirect =  @cceamttaxpaiddirect, selfbalancetaxpayable = ccebalancetaxpayable -  @Paid , selfbalancetaxoverpaid =  0  ";
                            SQL += "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                        }

                    }
                    else if (dblOverPaid != 0)
                    {
                        // Already overpaid with nothing owed, so the payment adds to the
                        // overpayment. For example, overpaid 200 and paid 300 give self overpaid
                        // 500.
                        SQL = "Update PTaxSelfAssessment Set  ";
                        SQL += "selfamttaxpaiddirect =  @cceamttaxpaiddirect,  selfbalancetaxpayable =  0 , selfbalancetaxoverpaid =  ccebalancetaxoverpaid + @Paid  ";
                        SQL += "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";

                    }
                    else if (dblPayable == 0 && dblPayable <= dblPaid)
                    {
                        // Both balances are zero and the payment is zero or more, so the whole
                        // payment becomes the overpayment (ccebalancetaxpayable is 0 here). If the
                        // payment is negative, no branch matches, SQL still holds the SELECT text
                        // from above, and the statement below runs that query and changes nothing.
                        SQL = "Update PTaxSelfAssessment Set  ";
                        SQL += "selfamttaxpaiddirect =  @cceamttaxpaiddirect,  selfbalancetaxpayable =  0 , selfbalancetaxoverpaid = @Paid - ccebalancetaxpayable   ";
                        SQL += "Where ClientID=@ClientID and PTaxYearID=@PTaxYearID ";
                    }

                    // The SELECT already added @ClientID and @PTaxYearID to this command, so the
                    // list is cleared before the update's parameters are added again.
                    Cmd.Parameters.Clear();


                    Cmd.CommandText = SQL;
                    // Both @cceamttaxpaiddirect and @Paid carry the same payment amount: one is
                    // stored as the direct payment, and the other feeds the balance arithmetic in
                    // SQL.
                    AddDblParameter(Cmd, "@cceamttaxpaiddirect", dblPaid);
                    AddDblParameter(Cmd, "@Paid", dblPaid);
                    AddIntParameter(Cmd, "@ClientID", intClientID);
                    AddIntParameter(Cmd, "@PTaxYearID", intYearID);
                    // The balance arithmetic runs inside the UPDATE against the row's stored cce
                    // columns, not against the values read into dblPayable and dblOverPaid.
                    Cmd.ExecuteNonQuery();
                }
            }
            catch (Exception Ex)
            {
                // Any failure is reported in a message box and not rethrown, so the caller cannot
                // tell whether the update happened.
                RelateMessage.MsgError("Error in updating Self Assessment " + Ex.Message);
            }
            finally
            {
                if (Cmd != null)
                    Cmd.Dispose();
                if (Conn != null)
                    Conn.Close();
            }
        }

        /// <summary>
        /// Copies every schedule path row of the previous year into the new year with a single
        /// INSERT ... SELECT. CreatedBy is set to the current staff member and the old CreatedOn is
        /// kept. Each call inserts a fresh copy of every matching row, and nothing here checks for
        /// rows already present in the new year.
        /// </summary>
        public static void InsertSchedulePathForRollOver(int intClientID, int intLastYearPTAXYearID, int intThisYearPTAXYearID)
        {
            SqlConnection Conn = null;
            SqlCommand Cmd = null;

            try
            {
                string SQL = "INSERT INTO PTaxSchedulesPath (ClientID,PTaxYearID, ScheduleType, SchedulePath, CreatedBy, CreatedOn)  ";
                SQL = SQL + "SELECT ClientID, @ThisYearPTaxYearID, ScheduleType, SchedulePath, @StaffID ,CreatedOn  from PTaxSchedulesPath Where ClientID= @ClientID AND PTaxYearID = @LastYearPTaxYearID";

                Conn = new SqlConnection(BriteRel.ConnectionString);
                Conn.Open();

                Cmd = new SqlCommand(SQL, Conn);
                AddIntParameter(Cmd, "@ThisYearPTaxYearID", intThisYearPTAXYearID);
                Cmd.Parameters.AddWithValue("@StaffID", BriteRel.StaffID);
                AddIntParameter(Cmd, "@ClientID", intClientID);
                AddIntParameter(Cmd, "@LastYearPTaxYearID", intLastYearPTAXYearID);
                Cmd.ExecuteNonQuery();
            }
            catch (SqlException E)
            {
                // A SqlException is caught and its text is kept only in a local variable, so the
                // rollover fails silently. Other exception types are not caught here.
                string Msg = E.Message;
            }
            finally
            {
                if (Cmd != null)
                    Cmd.Dispose();
                if (Conn != null)
                    Conn.Close();
            }
        }

        /// <summary>
        /// Creates or updates the preliminary-tax payment record for a client, year and tax year.
        /// The first call for a tax year inserts rows for that tax year and the next one; later
        /// calls only overwrite PrelimTaxPaid.
        /// </summary>
        public static void UpdatePaymentFromPmt(int intClientID, int PTaxYearID, double dblCal, double dblPmt, int Year)
        {
            SqlCommand Cmd = null;
            SqlConnection Conn = null;
            SqlDataReader Dr = null;

            bool yearExist = false;

            try
            {
                Conn = new SqlConnection(BriteRel.ConnectionString);

                if (Conn.State == ConnectionState.Closed)
                    Conn.Open();

                string SQL = "";

                // The count decides between insert and update, so a single existing row for the
                // tax year switches the method to the update path.
                SQL = "SELECT Count(ID) as CNT  from PTaxClientPayment Where ClientID = @ClientID"
                       + " And PTaxYearID = @PTaxYearID And TaxYear = @TaxYear";
                Cmd = new SqlCommand(SQL, Conn);
                AddIntParameter(Cmd, "@ClientID", intClientID);
                AddIntParameter(Cmd, "@PTaxYearID", PTaxYearID);
                AddIntParameter(Cmd, "@TaxYear", Year);
                Dr = Cmd.ExecuteReader();
                if (Dr.Read() && SetIntegerValue(Dr["CNT"]) > 0)
                    yearExist = true;

                // The reader must be closed before the same connection runs the next command,
                // because an open SqlDataReader blocks further commands on its connection.
                Dr.Close();

                if (!yearExist)
                {
                    SQL = " INSERT INTO PTaxClientPayment ";
                    SQL += "(ClientID,PTaxYearID,TaxYear,PrelimTaxPaid,BalPaid) ";
                    SQL += "Values (@ClientID,@PTaxYearID,@TaxYear,@PrelimTaxPaid,@BalPaid) ";
                }
                else
                    SQL = "Update PTaxClientPayment set PrelimTaxPaid = @PrelimTaxPaid Where ClientID = @ClientID And PTaxYearID = @PTaxYearID And TaxYear = @TaxYear";

                // The count query's parameters are removed so the insert or update can add its own
                // set under the same names.
                Cmd.Parameters.Clear();
                Cmd.CommandText = SQL;

                // On the insert path the dblPmt argument is replaced by the stored total
                // liability. The IDs come from the current session in BriteRel, not from
                // the method's arguments.
                if (!yearExist)
                {
                    dblPmt = SummaryCalculationtotalliability(BriteRel.ClientID, BriteRel.PTaxYearID);

                    // These inserts use the session IDs in BriteRel, while the existence check
                    // above used the intClientID and PTaxYearID arguments.
                    AddIntParameter(Cmd, "@ClientID", BriteRel.ClientID);
                    AddIntParameter(Cmd, "@PTaxYearID", BriteRel.PTaxYearID);
                    AddDoubleParameter(Cmd, "@TaxYear", Year);
                    AddDoubleParameter(Cmd, "@PrelimTaxPaid", dblCal);
                    AddDoubleParameter(Cmd, "@BalPaid", dblPmt);

                    Cmd.ExecuteNonQuery();

                    // A second row is inserted for the following tax year (Year + 1) with
                    // PrelimTaxPaid 0 and the same BalPaid. For example, Year 2020 gives rows for
                    // 2020 and 2021.
                    Cmd.Parameters.Clear();
                    Cmd.CommandText = SQL;
                    AddIntParameter(Cmd, "@ClientID", BriteRel.ClientID);
                    AddIntParameter(Cmd, "@PTaxYearID", BriteRel.PTaxYearID);
                    AddDoubleParameter(Cmd, "@TaxYear", Year+1);
                    AddDoubleParameter(Cmd, "@PrelimTaxPaid", 0);
                    AddDoubleParameter(Cmd, "@BalPaid", dblPmt);

                    Cmd.ExecuteNonQuery();
                }
                else
                {
                    // The update path sets only PrelimTaxPaid from dblCal; BalPaid and the row for
                    // the following year are left as they are.
                    AddDoubleParameter(Cmd, "@PrelimTaxPaid", dblCal);
                    AddIntParameter(Cmd, "@ClientID", intClientID);
                    AddIntParameter(Cmd, "@PTaxYearID", PTaxYearID);
                    AddIntParameter(Cmd, "@TaxYear", Year);
                    Cmd.ExecuteNonQuery();
                }

                Cmd.Dispose();
                Conn.Close();
                Conn.Dispose();

            }
            catch (Exception Ex)
            {
                // Errors are shown to the user and swallowed; the connection is only closed on the
                // success path above.
                RelateMessage.MsgError("Error in updating Payment " + Ex.Message);
            }
        }

        private static double SummaryCalculationtotalliability(int intClientID, int intPTaxYearID)
        {
            double SummaryCalculationtotalliability = 0;

            string SQL = "Select SummaryCalculationtotalliability From PTaxCalculations Where ClientID = @ClientID And PTaxYearID = @PTaxYearID";

            SqlConnection MyConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand MyCommand = new SqlCommand(SQL, MyConnection);
            AddIntParameter(MyCommand, "@ClientID", intClientID);
            AddIntParameter(MyCommand, "@PTaxYearID", intPTaxYearID);

            try
            {
                // The connection was created just above and is still closed, so this check only
                // guards against reuse.
                if (MyConnection.State == ConnectionState.Open)
                    MyConnection.Close();

                MyConnection.Open();
                SqlDataReader dataReader = null;
                dataReader = MyCommand.ExecuteReader();

                if (dataReader.Read())
                {
                    SummaryCalculationtotalliability = Convert.ToDouble(dataReader["SummaryCalculationtotalliability"].ToString());
                }

                dataReader.Close();
                MyConnection.Close();
                MyConnection.Dispose();
                MyCommand.Dispose();

                return SummaryCalculationtotalliability;
            }
            catch
            {
                MyConnection.Close();
                MyConnection.Dispose();
                MyCommand.Dispose();

                return SummaryCalculationtotalliability;
            }
        }

        /// <summary>
        /// Adds a parameter typed SqlDbType.Float, which is SQL Server's 64-bit float and matches a
        /// C# double, then sets its value by looking it up by name.
        /// </summary>
        public static void AddDoubleParameter(SqlCommand objCmd, string strParameterName, double dblValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, System.Data.SqlDbType.Float));
            objCmd.Parameters[strParameterName].Value = dblValue;
        }

        /// <summary>
        /// Replaces forward and back slashes with underscores so the name can be used in a file
        /// path; for example "A/B\C" becomes "A_B_C". A null name makes Replace throw, the empty
        /// catch swallows it, and null is returned.
        /// </summary>
        public static string GetClientNameWithoutSpecialChar(string ClientName)
        {
            string ReplaceString = "";

            try
            {
                ReplaceString = ClientName;
                ReplaceString = ReplaceString.Replace("/", "_");
                ReplaceString = ReplaceString.Replace("\\", "_");
            }
            catch { }

            return ReplaceString;
        }

        /// <summary>
        /// Returns true as soon as any column of the session client's first PTaxChargesDeduction
        /// row holds a value other than zero, "NO" or empty. It returns false when no such value is
        /// found, when there is no row, or on any error.
        /// </summary>
        public static bool IsBlankChargesANDDeduction()
        {
            SqlCommand Cmd = null;
            SqlConnection Conn = null;
            SqlDataReader Dr = null;

            bool blnresult = false;
            try
            {
                int intIndex = 0;
                string myString = "";

                string strSQL = "Select * From PTaxChargesDeduction Where ClientID = @ClientID";
                strSQL = strSQL + " And PTaxYearID = @PTaxYearID";

                Conn = new SqlConnection(BriteRel.ConnectionString);
                Conn.Open();

                Cmd = new SqlCommand(strSQL, Conn);
                AddIntParameter(Cmd, "@ClientID", BriteRel.ClientID);
                AddIntParameter(Cmd, "@PTaxYearID", BriteRel.PTaxYearID);
                Dr = Cmd.ExecuteReader();
                if (Dr.Read())
                {
                    for (intIndex = 0; intIndex < Dr.FieldCount; intIndex++)
                    {
                        // Key columns and the derived relief and earnings columns are skipped, so
                        // values that are computed do not count as entered data.
                        if (Dr.GetName(intIndex).ToString() != "ClientID" && Dr.GetName(intIndex).ToString() != "PTaxYearID" && Dr.GetName(intIndex).ToString() != "ID" && Dr.GetName(intIndex).ToString().ToUpper() != "PERCENTMAXRELIEF" && Dr.GetName(intIndex).ToString().ToUpper() != "PERCENTMAXRELIEFSPOUSE" && Dr.GetName(intIndex).ToString().ToUpper() != "BALANCEOFEARNINGSSPOUSE" && Dr.GetName(intIndex).ToString().ToUpper() != "BALANCEOFEARNINGS" && Dr.GetName(intIndex).ToString().ToUpper() != "TOTALRACALLOWABLESPOUSE" && Dr.GetName(intIndex).ToString().ToUpper() != "TOTALRACALLOWABLE")
                        {
                            // Trailing zeros and then a trailing dot are stripped so different
                            // spellings of zero compare equal. For example, "0.00" becomes "0."
                            // and then "0"; "0" becomes ""; "12.50" becomes "12.5" and counts as
                            // data.
                            myString = Dr[intIndex].ToString().Trim();
                            myString = myString.TrimEnd('0');
                            myString = myString.TrimEnd('.');
                            if (myString != "0" && myString.Trim().ToUpper() != "NO" && myString != "0.00" && myString != "")
                            {
                                blnresult = true;
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                if (Cmd != null)
                {
                    Cmd.Dispose();
                }
                if (Conn != null)
                {
                    Conn.Close();
                    Conn.Dispose();
                }
            }

            return blnresult;
        }

        /// <summary>
        /// Returns the calendar year of PeriodTo for the client and year (a PeriodTo in year N
        /// gives N), or 0 when there is no row or the query fails.
        /// </summary>
        public static int GetTaxYear(int intTempClientID, int intTempPTAXYearID)
        {
            SqlCommand Cmd = null;
            SqlConnection Conn = null;
            SqlDataReader Dr = null;

            int intTaxYear = 0;

            try
            {
                string SQL = "Select YEAR(PeriodTo) as TaxYear From PTAXAccountingYear Where ClientID = @ClientID";
                SQL = SQL + " And PTaxYearID = @PTaxYearID";

                Conn = new SqlConnection(BriteRel.ConnectionString);
                Conn.Open();

                Cmd = new SqlCommand(SQL, Conn);
                AddIntParameter(Cmd, "@ClientID", intTempClientID);
                AddIntParameter(Cmd, "@PTaxYearID", intTempPTAXYearID);
                Dr = Cmd.ExecuteReader();
                if (Dr.Read())
                {
                    intTaxYear = SetIntegerValue(Dr["TaxYear"]);
                }
            }
            catch
            {
                intTaxYear = 0;
            }
            finally
            {
                if (Cmd != null)
                {
                    Cmd.Dispose();
                }
                if (Conn != null)
                {
                    Conn.Close();
                    Conn.Dispose();
                }
            }

            return intTaxYear;
        }

        /// <summary>
        /// Converts with Convert.ToString, which gives an empty string for null and for DBNull.
        /// </summary>
        private static string SetString(object obj)
        {
            string temp = "";

            try
            {
                temp = Convert.ToString(obj);
            }
            catch { }

            return temp;
        }

        /// <summary>
        /// Checks the shape and the check letter of a PPSN string. The body part is seven digits,
        /// then a check letter, then an optional second letter. A string starting with "000", or a
        /// null string (StartsWith throws and the catch returns true), is accepted without checks.
        /// </summary>
        public static bool IsValidPPSN(string strPPSN)
        {
            string strTempPPSN = strPPSN;

            bool IsValid = false;

            try
            {
                if (strPPSN.StartsWith("000"))
                    return true;
            }
            catch
            {
                return true;
            }

            // A 9-character value that starts with a zero digit has that zero removed, so it is
            // then checked as an 8-character value.
            if (strPPSN.Length == 9)
            {
                try
                {
                    if (Convert.ToDouble(strPPSN.Substring(0, 1)) == 0)
                        strPPSN = strPPSN.Remove(0, 1);
                }
                catch { }
            }

            if (strPPSN.Length == 8)
            {
                // For 8 characters the first seven must parse as a number and the eighth must be
                // an uppercase letter A–Z (65–90); anything else fails in the catch block or in
                // the range test.
                string strNumbers = strPPSN.Substring(7, 1);
                string strLetter = strPPSN.Substring(0, 7);

                try
                {
                    Convert.ToDouble(strLetter);
                    char Chk = Convert.ToChar(strNumbers.ToString());
                    if (Chk < 65 || Chk > 90)
                        IsValid = false;
                    else
                    {
                        int intTotalCount = 0;
                        int intRemainder = 8;
                        int intModRemainderValue = 0;

                        // Digits are weighted 8 down to 2 from left to right. For example, 1234567
                        // gives 8+14+18+20+20+18+14 = 112.
                        for (int i = 0; i < strLetter.Length; i++)
                        {
                            intTotalCount = intTotalCount + SetIntegerValue(strLetter.Substring(i, 1)) * intRemainder--;
                        }

                        // The check letter is the sum mod 23 mapped to letters with A = 1, and a
                        // remainder of 0 counts as 23 (W). For example, 112 mod 23 = 20 gives T,
                        // so "1234567T" passes.
                        intModRemainderValue = intTotalCount % 23;

                        if (intModRemainderValue == 0)
                            intModRemainderValue = 23;

                        if ((Char)(intModRemainderValue + 64) == Chk)
                            IsValid = true;
                        else
                            IsValid = false;
                    }
                }
                catch
                {
                    IsValid = false;
                }
            }
            else if (strPPSN.Length == 9)
            {
                // For 9 characters the eighth character is the check letter and the ninth is an
                // extra letter; both must be uppercase A–Z.
                string strCharNumbers = strPPSN.Substring(7, 1);
                string strCharLetters = strPPSN.Substring(8, 1);
                string strLetter = strPPSN.Substring(0, 7);

                try
                {
                    Convert.ToDouble(strLetter);
                    char Chk = Convert.ToChar(strCharNumbers.ToString());
                    char ChkChar = Convert.ToChar(strCharLetters.ToString());

                    if (Chk < 65 || Chk > 90 || ChkChar < 65 || ChkChar > 90)
                        IsValid = false;
                    else
                    {
                        int intTotalCount = 0;
                        int intRemainder = 8;
                        int intModRemainderValue = 0;

                        for (int i = 0; i < strLetter.Length; i++)
                        {
                            intTotalCount = intTotalCount + SetIntegerValue(strLetter.Substring(i, 1)) * intRemainder--;
                        }

                        // The extra letter adds its alphabet position times 9. For example, 112 +
                        // 1×9 (A) = 121, 121 mod 23 = 6 gives F, so "1234567FA" passes.
                        intTotalCount = intTotalCount + (ChkChar - 64) * 9;

                        intModRemainderValue = intTotalCount % 23;

                        if (intModRemainderValue == 0)
                            intModRemainderValue = 23;

                        if ((Char)(intModRemainderValue + 64) == Chk)
                            IsValid = true;
                        else
                            IsValid = false;
                    }
                }
                catch
                {
                    IsValid = false;
                }
            }
            else
            {
                IsValid = false;
            }


            // If the checks above fail, the original string is tried again by IsValidPPSN_New,
            // which does not remove a leading zero. A 9-character value that starts with 0
            // therefore gets checked both ways.
            if (!IsValid)
            {
                IsValid = IsValidPPSN_New(strTempPPSN);
            }
            return IsValid;
        }

        /// <summary>
        /// Applies the same checksum rules as IsValidPPSN to the string exactly as given, without
        /// removing a leading zero; the "000" prefix and null still return true.
        /// </summary>
        public static bool IsValidPPSN_New(string strPPSN)
        {
            bool IsValid = false;

            try
            {
                if (strPPSN.StartsWith("000"))
                    return true;
            }
            catch
            {
                return true;
            }
            if (strPPSN.Length == 8)
            {
                string strNumbers = strPPSN.Substring(7, 1);
                string strLetter = strPPSN.Substring(0, 7);

                try
                {
                    Convert.ToDouble(strLetter);
                    char Chk = Convert.ToChar(strNumbers.ToString());
                    if (Chk < 65 || Chk > 90)
                        IsValid = false;
                    else
                    {
                        int intTotalCount = 0;
                        int intRemainder = 8;
                        int intModRemainderValue = 0;

                        for (int i = 0; i < strLetter.Length; i++)
                        {
                            intTotalCount = intTotalCount + SetIntegerValue(strLetter.Substring(i, 1)) * intRemainder--;
                        }

                        intModRemainderValue = intTotalCount % 23;

                        if (intModRemainderValue == 0)
                            intModRemainderValue = 23;

                        if ((Char)(intModRemainderValue + 64) == Chk)
                            IsValid = true;
                        else
                            IsValid = false;
                    }
                }
                catch
                {
                    IsValid = false;
                }
            }
            else if (strPPSN.Length == 9)
            {
                string strCharNumbers = strPPSN.Substring(7, 1);
                string strCharLetters = strPPSN.Substring(8, 1);
                string strLetter = strPPSN.Substring(0, 7);

                try
                {
                    Convert.ToDouble(strLetter);
                    char Chk = Convert.ToChar(strCharNumbers.ToString());
                    char ChkChar = Convert.ToChar(strCharLetters.ToString());

                    if (Chk < 65 || Chk > 90 || ChkChar < 65 || ChkChar > 90)
                        IsValid = false;
                    else
                    {
                        int intTotalCount = 0;
                        int intRemainder = 8;
                        int intModRemainderValue = 0;

                        for (int i = 0; i < strLetter.Length; i++)
                        {
                            intTotalCount = intTotalCount + SetIntegerValue(strLetter.Substring(i, 1)) * intRemainder--;
                        }

                        intTotalCount = intTotalCount + (ChkChar - 64) * 9;

                        intModRemainderValue = intTotalCount % 23;

                        if (intModRemainderValue == 0)
                            intModRemainderValue = 23;

                        if ((Char)(intModRemainderValue + 64) == Chk)
                            IsValid = true;
                        else
                            IsValid = false;
                    }
                }
                catch
                {
                    IsValid = false;
                }
            }
            else
            {
                IsValid = false;
            }

            return IsValid;
        }

        /// <summary>
        /// Checks only the shape of a PPSN (seven numeric characters, then one or two uppercase
        /// letters), not the check letter. Unlike the checksum methods, IsValid starts as true and
        /// is only cleared by a failed test.
        /// </summary>
        public static bool IsValidPPSNFormat(string strPPSN)
        {
            string strTempPPSN = strPPSN;
            bool IsValid = true;

            try
            {
                if (strPPSN.StartsWith("000"))
                    return true; ;
            }
            catch
            {
                return true; ;
            }

            // Removes a leading zero from a 9-character value, as IsValidPPSN does, before the
            // length test below.
            if (strPPSN.Length == 9)
            {
                try
                {
                    if (Convert.ToDouble(strPPSN.Substring(0, 1)) == 0)
                        strPPSN = strPPSN.Remove(0, 1);
                }
                catch { }
            }
            if (strPPSN.Length == 8)
            {

                string strNumbers = strPPSN.Substring(7, 1);
                string strLetter = strPPSN.Substring(0, 7);

                try
                {
                    Convert.ToDouble(strLetter);
                    char Chk = Convert.ToChar(strNumbers.ToString());
                    if (Chk < 65 || Chk > 90)
                        IsValid = false;

                }
                catch
                {
                    IsValid = false;
                }
            }
            else if (strPPSN.Length == 9)
            {
                string strCharNumbers = strPPSN.Substring(7, 1);
                string strCharLetters = strPPSN.Substring(8, 1);
                string strLetter = strPPSN.Substring(0, 7);

                try
                {
                    Convert.ToDouble(strLetter);
                    char Chk = Convert.ToChar(strCharNumbers.ToString());
                    char ChkChar = Convert.ToChar(strCharLetters.ToString());

                    if (Chk < 65 || Chk > 90 || ChkChar < 65 || ChkChar > 90)
                        IsValid = false;

                }
                catch
                {
                    IsValid = false;
                }

            }
            else
            {
                IsValid = false;
            }

            // A failed shape check is retried by IsValidPPSNFormat_New on the original, unstripped
            // string.
            if (!IsValid)
            {
                IsValid = IsValidPPSNFormat_New(strTempPPSN);
            }
            return IsValid;
        }

        /// <summary>
        /// Shape-only check on the string exactly as given: 8 characters need a letter last, and 9
        /// characters need letters in both of the last two places.
        /// </summary>
        public static bool IsValidPPSNFormat_New(string strPPSN)
        {
            bool IsValid = true;

            try
            {
                if (strPPSN.StartsWith("000"))
                    return true; ;
            }
            catch
            {
                return true; ;
            }
            if (strPPSN.Length == 8)
            {

                string strNumbers = strPPSN.Substring(7, 1);
                string strLetter = strPPSN.Substring(0, 7);

                try
                {
                    Convert.ToDouble(strLetter);
                    char Chk = Convert.ToChar(strNumbers.ToString());
                    if (Chk < 65 || Chk > 90)
                        IsValid = false;

                }
                catch
                {
                    IsValid = false;
                }
            }
            else if (strPPSN.Length == 9)
            {
                string strCharNumbers = strPPSN.Substring(7, 1);
                string strCharLetters = strPPSN.Substring(8, 1);
                string strLetter = strPPSN.Substring(0, 7);

                try
                {
                    Convert.ToDouble(strLetter);
                    char Chk = Convert.ToChar(strCharNumbers.ToString());
                    char ChkChar = Convert.ToChar(strCharLetters.ToString());

                    if (Chk < 65 || Chk > 90 || ChkChar < 65 || ChkChar > 90)
                        IsValid = false;
                }
                catch
                {
                    IsValid = false;
                }
            }
            else
            {
                IsValid = false;
            }

            return IsValid;
        }

        /// <summary>
        /// Returns true only when the sum of all the listed income, expense and balance columns for
        /// one trade is above zero. Amounts can cancel, so positive and negative entries that net
        /// to zero or less give false.
        /// </summary>
        public static bool IsDataExistonExtractAccountsForImport(int intClientID, int intPTaxYearID, int inttradeno)
        {
            double dblTemp = 0;
            bool IsRecord = false;

            // In SQL, a NULL in any of these columns makes the whole sum NULL for that row.
            string SQL = "SELECT sales +  govnreceipts +  otherincome + purchases + tradeprofit + staffcosts + subcontractors + consproffees + ";
            SQL += "motortravelsubsist + repairsrenewals + depreciation + provisionbaddebts + expensesother + capitalintroduced + ";
            SQL += "drawings + closingbalance + stock + debtors + bankdebit + bankcredit + clientaccbalancecredit + clientaccbalancedebit + ";
            SQL += "creditorsaccruals + taxcreditors + assets + provisionbaddebtsneg + closingbalanceneg + assetsneg + profit + loss + ";
            SQL += "motorexpenseless250 + donation + lightheatphoneless250 + gainssaleassets + losssaleassets + stockrelief666 + stockrelief667B + stockrelief667C as col1 ";

            SQL = SQL + " from PTaxSelfEmployedIncome Where ClientID = @ClientID";
            SQL = SQL + " And PTaxYearID = @PTaxYearID and tradeno = @tradeno";

            SqlConnection MyConnection = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand MyCommand = new SqlCommand(SQL, MyConnection);
            AddIntParameter(MyCommand, "@ClientID", intClientID);
            AddIntParameter(MyCommand, "@PTaxYearID", intPTaxYearID);
            AddIntParameter(MyCommand, "@tradeno", inttradeno);

            try
            {
                if (MyConnection.State == ConnectionState.Open)
                    MyConnection.Close();

                MyConnection.Open();
                SqlDataReader dataReader = null;
                dataReader = MyCommand.ExecuteReader();

                if (dataReader.Read())
                {
                    dblTemp = SetDoubleValue(dataReader["col1"].ToString());
                }

                dataReader.Close();
                MyConnection.Close();
                MyConnection.Dispose();
                MyCommand.Dispose();

                // Only a strictly positive total counts as data; 0 and negative totals leave
                // IsRecord false, as do a missing row and any error.
                if (dblTemp > 0)
                    IsRecord = true;

                return IsRecord;
            }
            catch
            {
                MyConnection.Close();
                MyConnection.Dispose();
                MyCommand.Dispose();

                return IsRecord;
            }
        }

        /// <summary>
        /// Returns false only when the session client and year have capital gains rows but no CGT
        /// self-assessment rows. Any database error is swallowed and leaves the result true.
        /// </summary>
        public static bool ValidateCGTSelfAssessment()
        {
            bool blnresult = true;

            SqlConnection Conn = null;
            SqlCommand Cmd = null;
            SqlDataReader Dr = null;
            string SQL = "";

            int CapitalGain = 0;
            int SelfAssessmentCGT = 0;
            try
            {
                Conn = new SqlConnection(BriteRel.ConnectionString);
                Conn.Open();

                Cmd = new SqlCommand();
                Cmd.Connection = Conn;

                SQL = "SELECT Count(ID) as Cnt from PTaxCapitalGains where clientid = @ClientID and PTaxYearID = @PTaxYearID";
                Cmd.CommandText = SQL;
                AddIntParameter(Cmd, "@ClientID", BriteRel.ClientID);
                AddIntParameter(Cmd, "@PTaxYearID", BriteRel.PTaxYearID);
                Dr = Cmd.ExecuteReader();
                if (Dr.Read())
                {
                    CapitalGain = SetIntegerValue(Dr["Cnt"]);
                }
                Dr.Close();

                SQL = "SELECT Count(ID) as Cnt from PTaxSelfAssessmentCGT where clientid = @ClientID and PTaxYearID = @PTaxYearID";

                Cmd.Parameters.Clear();
                Cmd.CommandText = SQL;
                AddIntParameter(Cmd, "@ClientID", BriteRel.ClientID);
                AddIntParameter(Cmd, "@PTaxYearID", BriteRel.PTaxYearID);
                Dr = Cmd.ExecuteReader();
                if (Dr.Read())
                {
                    SelfAssessmentCGT = SetIntegerValue(Dr["Cnt"]);
                }
                Dr.Close();

                // Both counts come from the same open connection, one after the other; each reader
                // is closed before the next command runs.
                if (CapitalGain > 0 && SelfAssessmentCGT == 0)
                {
                    blnresult = false;
                }

            }
            catch
            {
            }
            finally
            {
                if (Dr != null)
                {
                    Dr.Close();
                }
                if (Cmd != null)
                {
                    Cmd.Dispose();
                }
                if (Conn != null)
                {
                    Conn.Close();
                }
            }

            return blnresult;
        }

        /// <summary>
        /// The reverse check of ValidateCGTSelfAssessment: false only when CGT self-assessment rows
        /// exist without any capital gains rows. Errors also leave it true.
        /// </summary>
        public static bool ValidateCapitalGain()
        {
            bool blnresult = true;
            SqlConnection Conn = null;
            SqlCommand Cmd = null;
            SqlDataReader Dr = null;
            string SQL = "";

            int CapitalGain = 0;
            int SelfAssessmentCGT = 0;
            try
            {
                Conn = new SqlConnection(BriteRel.ConnectionString);
                Conn.Open();

                Cmd = new SqlCommand();
                Cmd.Connection = Conn;

                SQL = "SELECT Count(ID) as Cnt from PTaxCapitalGains where clientid = @ClientID and PTaxYearID = @PTaxYearID";
                Cmd.CommandText = SQL;
                AddIntParameter(Cmd, "@ClientID", BriteRel.ClientID);
                AddIntParameter(Cmd, "@PTaxYearID", BriteRel.PTaxYearID);
                Dr = Cmd.ExecuteReader();
                if (Dr.Read())
                {
                    CapitalGain = SetIntegerValue(Dr["Cnt"]);
                }
                Dr.Close();

                SQL = "SELECT Count(ID) as Cnt from PTaxSelfAssessmentCGT where clientid = @ClientID and PTaxYearID = @PTaxYearID";

                Cmd.Parameters.Clear();
                Cmd.CommandText = SQL;
                AddIntParameter(Cmd, "@ClientID", BriteRel.ClientID);
                AddIntParameter(Cmd, "@PTaxYearID", BriteRel.PTaxYearID);
                Dr = Cmd.ExecuteReader();
                if (Dr.Read())
                {
                    SelfAssessmentCGT = SetIntegerValue(Dr["Cnt"]);
                }
                Dr.Close();

                if (CapitalGain == 0 && SelfAssessmentCGT > 0)
                {
                    blnresult = false;
                }
            }
            catch
            {
            }
            finally
            {
                if (Dr != null)
                {
                    Dr.Close();
                }
                if (Cmd != null)
                {
                    Cmd.Dispose();
                }
                if (Conn != null)
                {
                    Conn.Close();
                }
            }

            return blnresult;
        }

        /// <summary>
        /// Emails an activation-key request with the registration XML attached, then shows a
        /// success or error message and returns whether sending succeeded. The recipient depends on
        /// BriteRel.MELRILIXVersion.
        /// </summary>
        public static bool SendActivationKeyRequestMail(string strFromMail)
        {
            try
            {
                string PracticeName = GetStringFieldValue("Settings", "PracticeName", "");

                System.Reflection.AssemblyName myAssembly = System.Reflection.Assembly.GetExecutingAssembly().GetName();
                // The version is formatted as "v" followed by Major.Minor.Build of the running
                // assembly; the revision part is left out.
                string version = "v" + myAssembly.Version.Major.ToString() + "." + myAssembly.Version.Minor.ToString() + "." + myAssembly.Version.Build.ToString();

                System.Net.Mail.MailMessage eMail = new System.Net.Mail.MailMessage();

                if (BriteRel.MELRILIXVersion)
                    eMail.To.Add("pinrequest@partner.example");
                else
                    eMail.To.Add("accounts@vendor.example");

                eMail.From = new System.Net.Mail.MailAddress(strFromMail);
                eMail.Body = "Personal Tax Activation Key Request from " + PracticeName + ", using Personal Tax Version " + version + ". Please find attached Registration details.";
                eMail.Subject = "Personal Tax Activation Key request from " + PracticeName;

                // GenerateXmlInfo returns an empty path if building the file failed. The
                // Attachment constructor then throws, and the outer catch reports the error.
                string PTaxXML = GenerateXmlInfo(PracticeName);
                eMail.Attachments.Add(new System.Net.Mail.Attachment(PTaxXML));

                eMail.IsBodyHtml = true;

                SmtpClient smtpClient = new SmtpClient();

                smtpClient.Host = "smtp.sendgrid.net";
                // Port 587 with EnableSsl set makes SmtpClient upgrade the connection with
                // STARTTLS before it sends.
                smtpClient.Port = 587;

                smtpClient.Credentials = new System.Net.NetworkCredential("apikey", "<SENDGRID_API_KEY>");
                smtpClient.EnableSsl = true;
                try
                {

                    smtpClient.Send(eMail);
                }
                catch
                {
                    // If the first send throws, the same message is tried once more on port 25. A
                    // second failure goes to the outer catch and returns false.
                    smtpClient.Host = "smtp.sendgrid.net";
                    smtpClient.Port = 25;

                    smtpClient.Credentials = new System.Net.NetworkCredential("apikey", "<SENDGRID_API_KEY>");
                    smtpClient.EnableSsl = true;
                    smtpClient.Send(eMail);

                }

                RelateMessage.MsgInformation("Request For Activation Key Successfully Sent.");
                return true;
            }
            catch (Exception Ex)
            {
                string strmessage = Ex.Message;
                RelateMessage.MsgError("Error Requesting Activation Key.");
                return false;
            }
        }

        /// <summary>
        /// Writes a one-row XML file describing the registration to the temp folder and returns its
        /// path, or an empty string if any step fails.
        /// </summary>
        private static string GenerateXmlInfo(string PracticeName)
        {
            string FileName = PracticeName + "_PTAX";

            // Spaces, ampersands and quote characters are removed from the name. For example,
            // "Alpha & Beta" gives "AlphaBeta_PTAXRegistration".
            FileName = FileName.Replace(" ", "");
            FileName = FileName.Replace("&", "");
            FileName = FileName.Replace("'", "");
            FileName = FileName.Replace("'", "");
            FileName = FileName.Replace("’", "");
            FileName = FileName.Replace("‘", "");
            FileName = FileName.Replace("“", "");
            FileName = FileName.Replace("”", "");
            FileName = FileName + "Registration";

            string FilePath = "";
            string SerialNumber = "";
            try
            {
                SerialNumber = BriteRel.RegistrationStatus.CalcSerialNo(true);
                // The serial is split into four dash-separated groups of four, so it must have at
                // least 16 characters; a shorter one makes Substring throw, and the path stays
                // empty.
                SerialNumber = SerialNumber.Substring(0, 4) + "-" + SerialNumber.Substring(4, 4) + "-" + SerialNumber.Substring(8, 4) + "-" + SerialNumber.Substring(12, 4);

                System.Data.DataTable dt = new System.Data.DataTable();
                // The table name becomes the element name of each row in the written XML.
                dt.TableName = "Registration";

                int Index = 0;

                for (Index = 0; Index < BriteRel.RegistrationStatus.RegOptions.Rows.Count; Index++)
                {
                    // One column is created for each registration option, named after OptionName,
                    // in the same order as RegOptions. The value loop below therefore uses the
                    // same index for the option row and the column.
                    dt.Columns.Add(BriteRel.RegistrationStatus.RegOptions.Rows[Index]["OptionName"].ToString());
                }

                dt.Rows.Add();
                for (Index = 0; Index < BriteRel.RegistrationStatus.RegOptions.Rows.Count; Index++)
                {
                    if (BriteRel.RegistrationStatus.RegOptions.Rows[Index]["OptionName"].ToString() == "EMail")
                    {
                        // The EMail column holds the registered email and not the option count.
                        dt.Rows[0][Index] = BriteRel.RegistrationStatus.Email1;
                    }
                    else
                    {
                        dt.Rows[0][Index] = BriteRel.RegistrationStatus.RegOptions.Rows[Index]["OptionCount"];
                    }
                    // The SerialNumber column is first given OptionCount by the else branch and
                    // then overwritten here with the formatted serial, so this test must come
                    // after that assignment.
                    if (BriteRel.RegistrationStatus.RegOptions.Rows[Index]["OptionName"].ToString() == "SerialNumber")
                        dt.Rows[0][Index] = SerialNumber;
                }

                FilePath = Path.GetTempPath() + FileName + ".XML"; ;

                FileInfo UploadFile = new FileInfo(FilePath);
                // Any file left from an earlier request is deleted before the new one is written.
                if (UploadFile.Exists)
                    UploadFile.Delete();

                dt.WriteXml(FilePath);

                UploadFile = null;
            }
            catch (Exception)
            {
            }

            return FilePath;
        }

        /// <summary>
        /// Returns the running assembly's version as Major.Minor.Build with no "v" prefix, or an
        /// empty string if reading it fails.
        /// </summary>
        public static string GetVersionInfo()
        {
            try
            {
                System.Reflection.AssemblyName myAssembly = System.Reflection.Assembly.GetExecutingAssembly().GetName();
                string version = myAssembly.Version.Major.ToString() + "." + myAssembly.Version.Minor.ToString() + "." + myAssembly.Version.Build.ToString();
                if (BriteRel.MELRILIXVersion)
                    version = myAssembly.Version.Major.ToString() + "." + myAssembly.Version.Minor.ToString() + "." + myAssembly.Version.Build.ToString();

                return version;
            }
            catch { return ""; }
        }

        /// <summary>
        /// Builds the same registration XML, with two extra columns for the machine name and
        /// product version. When MELRILIXVersion is false, the work is passed to
        /// GenerateXmlForCommonDLLRelate.
        /// </summary>
        public static string GenerateXmlForCommonDLL(string PracticeName)
        {
            if (!BriteRel.MELRILIXVersion)
            {
                return GenerateXmlForCommonDLLRelate(PracticeName);
            }
            string FileName = PracticeName + "_PTAX";

            FileName = FileName.Replace(" ", "");
            FileName = FileName.Replace("&", "");
            FileName = FileName.Replace("'", "");
            FileName = FileName.Replace("'", "");
            FileName = FileName.Replace("’", "");
            FileName = FileName.Replace("‘", "");
            FileName = FileName.Replace("“", "");
            FileName = FileName.Replace("”", "");
            FileName = FileName + "Registration";

            string FilePath = "";
            string SerialNumber = "";
            try
            {
                SerialNumber = BriteRel.RegistrationStatus.CalcSerialNo(true);
                SerialNumber = SerialNumber.Substring(0, 4) + "-" + SerialNumber.Substring(4, 4) + "-" + SerialNumber.Substring(8, 4) + "-" + SerialNumber.Substring(12, 4);

                System.Data.DataTable dt = new System.Data.DataTable();
                dt.TableName = "Registration";

                int Index = 0;

                // The number of options is also the index of the ComputerName column added after
                // them; productVersion follows at intLastOption + 1.
                int intLastOption = BriteRel.RegistrationStatus.RegOptions.Rows.Count;

                for (Index = 0; Index < BriteRel.RegistrationStatus.RegOptions.Rows.Count; Index++)
                {
                    dt.Columns.Add(BriteRel.RegistrationStatus.RegOptions.Rows[Index]["OptionName"].ToString());
                }

                // Both extra columns are added after the option columns so the option indexes
                // still line up with RegOptions; only row 0 is filled in below.
                dt.Columns.Add("ComputerName");
                dt.Rows.Add();
                dt.Columns.Add("productVersion");
                dt.Rows.Add();

                for (Index = 0; Index < BriteRel.RegistrationStatus.RegOptions.Rows.Count; Index++)
                {
                    // For this product build, the Product cell is prefixed with "MELRILIX" and the
                    // other option rules are skipped.
                    if (BriteRel.MELRILIXVersion && BriteRel.RegistrationStatus.RegOptions.Rows[Index]["OptionName"].ToString() == "Product")
                    {
                        dt.Rows[0][Index] = "MELRILIX" + BriteRel.RegistrationStatus.RegOptions.Rows[Index]["OptionCount"]?.ToString();
                    }
                    else
                    {
                        if (BriteRel.RegistrationStatus.RegOptions.Rows[Index]["OptionName"].ToString() == "EMail")
                        {
                            dt.Rows[0][Index] = BriteRel.RegistrationStatus.Email1;
                        }
                        else
                        {
                            dt.Rows[0][Index] = BriteRel.RegistrationStatus.RegOptions.Rows[Index]["OptionCount"];
                        }

                        if (BriteRel.RegistrationStatus.RegOptions.Rows[Index]["OptionName"].ToString() == "SerialNumber")
                            dt.Rows[0][Index] = SerialNumber;
                    }
                }
                // The machine name and the value from GetVersionInfo go into the two columns added
                // after the options.
                dt.Rows[0][intLastOption] = System.Environment.MachineName;
                dt.Rows[0][intLastOption + 1] = GetVersionInfo();

                // The same temp file name is used as in GenerateXmlInfo, so each builder replaces
                // the other's file.
                FilePath = Path.GetTempPath() + FileName + ".XML"; ;

                FileInfo UploadFile = new FileInfo(FilePath);
                if (UploadFile.Exists)
                    UploadFile.Delete();

                dt.WriteXml(FilePath);

                UploadFile = null;
            }
            catch (Exception)
            {
            }

            return FilePath;
        }
    }
}
