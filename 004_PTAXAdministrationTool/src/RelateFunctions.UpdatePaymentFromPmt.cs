/*
 * Static database and registry helpers for the tax administration tool. Each database helper opens
 * its own SqlConnection from BriteRel.ConnectionString, binds values with AddIntParameter or
 * AddDoubleParameter, runs its query and closes the connection. Several helpers read the current
 * client and tax year from BriteRel.ClientID and BriteRel.PTaxYearID instead of taking them as
 * arguments. UpdatePaymentFromPmt is the only helper that writes, and it calls
 * SummaryCalculationtotalliability for the balance it stores. The identifier validators work only
 * on strings, and the registry getters read connection settings under the BriteRel.REG_KEY path.
 * Many database helpers catch failures and return a default value, while UpdatePaymentFromPmt
 * shows its failures through RelateMessage.MsgError.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using System.Data;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Collections;
using DevExpress.XtraEditors;
using Microsoft.Win32;

namespace PTAXAdministrationTool
{
    public partial class RelateFunctions
    {

        private static Random RandomNumber = new Random();
        private static char[] trimchars = { '(', ')', '.', ' ', '[', ']', '"', '{', '}' };
        private static ArrayList strClient = new ArrayList();
        private static ArrayList strTaxReturn = new ArrayList();
        private static ArrayList strTaxReturnYearId = new ArrayList();

        /// <summary>
        /// Registry root shared by the four connection-setting getters; each getter appends a Data
        /// subkey path to it.
        /// </summary>
        private static string strRegPath = BriteRel.REG_KEY;

        /// <summary>
        /// Records the preliminary tax paid for a client, tax year record and calendar year in
        /// PTaxClientPayment, inserting when no row matches and updating PrelimTaxPaid otherwise.
        /// A failed write is shown to the user.
        /// </summary>
        public static void UpdatePaymentFromPmt(int intClientID, int PTaxYearID, double dblCal, double dblPmt, int Year)
        {
            SqlCommand objCmd = null;
            SqlConnection objConn = null;
            SqlDataReader objReader = null;
            bool blnRecordExists = false;

            try
            {
                objConn = new SqlConnection(BriteRel.ConnectionString);
                if (objConn.State == ConnectionState.Closed)
                {
                    objConn.Open();
                }
                string query = "";

                // COUNT always returns exactly one row, so the Read below succeeds even when
                // nothing matches. Any count above zero, including duplicate rows, selects the
                // update path.
                query = "SELECT Count(ID) as CNT  from PTaxClientPayment Where ClientID = @ClientID And PTaxYearID = @PTaxYearID And TaxYear = @TaxYear";

                objCmd = new SqlCommand(query, objConn);
                AddIntParameter(objCmd, "@ClientID", intClientID);
                AddIntParameter(objCmd, "@PTaxYearID", PTaxYearID);
                AddIntParameter(objCmd, "@TaxYear", Year);
                // Binding must match the WHERE clause names exactly; the same three keys are bound
                // again for whichever write follows.
                objReader = objCmd.ExecuteReader();
                if (objReader.Read())
                {
                    if (SetIntegerValue(objReader["CNT"]) > 0)
                    {
                        blnRecordExists = true;
                    }
                }

                // The reader must be closed before this connection can run the insert or update,
                // because the connection allows only one open reader at a time.
                objReader.Close();

                if (blnRecordExists == false)
                {
                    query = " INSERT INTO PTaxClientPayment ";
                    query += "(ClientID,PTaxYearID,TaxYear,PrelimTaxPaid,BalPaid) ";
                    query += "Values (@ClientID,@PTaxYearID,@TaxYear,@PrelimTaxPaid,@BalPaid) ";
                }
                else
                {
                    query = "Update PTaxClientPayment set PrelimTaxPaid = @PrelimTaxPaid Where ClientID = @ClientID And PTaxYearID = @PTaxYearID And TaxYear = @TaxYear";
                }
                    // The command object is reused, so its old parameters are cleared first;
                    // re-adding a name already in the collection would give duplicate parameters.
                    objCmd.Parameters.Clear();
                    objCmd.CommandText = query;
                    if (blnRecordExists == false)
                    {
                        // The insert path keys on the arguments, as do the existence check and
                        // update.
                        dblPmt = SummaryCalculationtotalliability(intClientID, PTaxYearID);
                        // First insert: the requested calendar year with the caller's preliminary
                        // amount. For example, Year 2020, dblCal 1500 and a stored liability L
                        // give the row (2020, 1500, L).
                        AddIntParameter(objCmd, "@ClientID", intClientID);
                        AddIntParameter(objCmd, "@PTaxYearID", PTaxYearID);
                        AddDoubleParameter(objCmd, "@TaxYear", Year);
                        AddDoubleParameter(objCmd, "@PrelimTaxPaid", dblCal);
                        AddDoubleParameter(objCmd, "@BalPaid", dblPmt);
                        objCmd.ExecuteNonQuery();
                        // Parameters are cleared and the same INSERT text is rebound so that a
                        // second row can be added for the following calendar year.
                        objCmd.Parameters.Clear();
                        objCmd.CommandText = query;
                        // Second insert: Year + 1 with PrelimTaxPaid 0 and the same balance, so
                        // the earlier example also gives the row (2021, 0, L).
                        AddIntParameter(objCmd, "@ClientID", intClientID);
                        AddIntParameter(objCmd, "@PTaxYearID", PTaxYearID);
                        AddDoubleParameter(objCmd, "@TaxYear", Year + 1);
                        AddDoubleParameter(objCmd, "@PrelimTaxPaid", 0);
                        AddDoubleParameter(objCmd, "@BalPaid", dblPmt);
                        objCmd.ExecuteNonQuery();
                    }
                    else
                    {
                        // Update path: only PrelimTaxPaid changes. BalPaid and any following-year
                        // row are left as they are, and every row matching the three keys is
                        // updated.
                        AddDoubleParameter(objCmd, "@PrelimTaxPaid", dblCal);
                        AddIntParameter(objCmd, "@ClientID", intClientID);
                        AddIntParameter(objCmd, "@PTaxYearID", PTaxYearID);
                        AddIntParameter(objCmd, "@TaxYear", Year);
                        objCmd.ExecuteNonQuery();
                    }
                    // Cleanup runs only on success; when an exception occurs, control goes
                    // straight to the catch block.
                    objCmd.Dispose();
                    objConn.Close();
                    objConn.Dispose();

                
            }
            catch (Exception Ex)
            {
                // Any failure, including a failed connection open, ends in this message box and is
                // not rethrown, so callers can't tell whether the write happened.
                RelateMessage.MsgError("Error in updating Payment " + Ex.Message);
            }
        }

        private static double SummaryCalculationtotalliability(int intClientID, int intPTaxYearID)
        {
            double dblAmount = 0;

            string strSQL = "Select SummaryCalculationtotalliability From PTaxCalculations Where ClientID = @ClientID";
            strSQL = strSQL + " And PTaxYearID = @PTaxYearID";

            SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCmd = new SqlCommand(strSQL, objConn);
            AddIntParameter(objCmd, "@ClientID", intClientID);
            AddIntParameter(objCmd, "@PTaxYearID", intPTaxYearID);

            try
            {
                if (objConn.State == ConnectionState.Open)
                {
                    objConn.Close();
                }
                objConn.Open();

                SqlDataReader objRs = null;
                objRs = objCmd.ExecuteReader();
                if (objRs.Read())
                {
                    // The value goes through ToString before conversion, so a DBNull field
                    // produces a FormatException that the catch below turns into 0.
                    dblAmount = Convert.ToDouble(objRs["SummaryCalculationtotalliability"].ToString());
                }
                objRs.Close();

                objConn.Close();
                objConn.Dispose();
                objCmd.Dispose();
                return dblAmount;
            }

            catch
            {
                objConn.Close();
                objConn.Dispose();
                objCmd.Dispose();
                return dblAmount;
            }
        }

        /// <summary>
        /// Adds a Float parameter and then sets its value by name, so the name must not already be
        /// in the collection. Callers clear Parameters before rebinding for that reason.
        /// </summary>
        public static void AddDoubleParameter(SqlCommand objCmd, string strParameterName, double dblValue)
        {
            objCmd.Parameters.Add(new SqlParameter(strParameterName, SqlDbType.Float));
            objCmd.Parameters[strParameterName].Value = dblValue;
        }

        /// <summary>
        /// Replaces forward slashes and backslashes with underscores, so "A/B\C" becomes "A_B_C".
        /// Other characters pass through unchanged, and the catch returns "" if ClientName is null.
        /// </summary>
        public static string GetClientNameWithoutSpecialChar(string ClientName)
        {
            string strClientName = "";

            try
            {
                strClientName = ClientName;
                strClientName = strClientName.Replace("/", "_");
                strClientName = strClientName.Replace("\\", "_");
            }
            catch
            {
            }
            return strClientName;
        }

        /// <summary>
        /// Reports whether the current client's charges and deductions row for the current tax year
        /// holds any real entry. It checks only the first matching row and returns false when there
        /// is no row or an error occurs.
        /// </summary>
        public static bool IsBlankChargesANDDeduction()
        {
            SqlCommand objCmd = null;
            SqlConnection objConn = null;
            SqlDataReader objReader = null;
            bool blnRecordExists = false;

            try
            {
                int i = 0;
                string tempvalue = "";

                string query = "Select * From PTaxChargesDeduction Where ClientID = @ClientID";
                query = query + " And PTaxYearID = @PTaxYearID";

                objConn = new SqlConnection(BriteRel.ConnectionString);
                objConn.Open();
                objCmd = new SqlCommand(query, objConn);
                AddIntParameter(objCmd, "@ClientID", BriteRel.ClientID);
                AddIntParameter(objCmd, "@PTaxYearID", BriteRel.PTaxYearID);
                objReader = objCmd.ExecuteReader();
                if (objReader.Read())
                {
                    for (i = 0; i < objReader.FieldCount; i++)
                    {
                        // Key columns and the derived relief, earnings and RAC totals are skipped,
                        // so only values the user entered decide the result. The key columns are
                        // compared case-sensitively, while the derived columns are compared in
                        // upper case.
                        if (objReader.GetName(i).ToString() != "ClientID" && objReader.GetName(i).ToString() != "PTaxYearID" && objReader.GetName(i).ToString() != "ID" && objReader.GetName(i).ToString().ToUpper() != "PERCENTMAXRELIEF"
                            && objReader.GetName(i).ToString().ToUpper() != "PERCENTMAXRELIEFSPOUSE" && objReader.GetName(i).ToString().ToUpper() != "BALANCEOFEARNINGSSPOUSE"
                            && objReader.GetName(i).ToString().ToUpper() != "BALANCEOFEARNINGS" && objReader.GetName(i).ToString().ToUpper() != "TOTALRACALLOWABLESPOUSE"
                            && objReader.GetName(i).ToString().ToUpper() != "TOTALRACALLOWABLE")
                        {
                            // Trailing zeros and then a trailing dot are removed so that numeric
                            // zeros read as empty. For example, "0.00" becomes "0." and then "0",
                            // and "0" becomes "". A value such as "150.00" becomes "150" and
                            // counts as an entry.
                            tempvalue = objReader[i].ToString().Trim();
                            tempvalue = tempvalue.TrimEnd(new[] { '0' });
                            tempvalue = tempvalue.TrimEnd(new[] { '.' });
                            // The values "NO", "0" and "" all count as blank. The first other
                            // value found marks the row non-blank and stops the scan.
                            if (tempvalue != "0" && tempvalue.Trim().ToUpper() != "NO" && tempvalue != "0.00" && tempvalue != "")
                            {
                                blnRecordExists = true;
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
                if (objCmd != null)
                {
                    objCmd.Dispose();
                }
                if (objConn != null)
                {
                    objConn.Close();
                    objConn.Dispose();
                }
            }
            return blnRecordExists;
        }

        /// <summary>
        /// Returns the calendar year in which the accounting period's PeriodTo date falls, for the
        /// given client and tax year record. It returns 0 when there is no row or the query fails.
        /// </summary>
        public static int GetTaxYear(int intTempClientID, int intTempPTAXYearID)
        {
            SqlCommand objCmd = null;
            SqlConnection objConn = null;
            SqlDataReader objReader = null;
            int intTaxYear = 0;

            try
            {
                string query = "Select YEAR(PeriodTo) as TaxYear From PTAXAccountingYear Where ClientID = @ClientID";
                query = query + " And PTaxYearID = @PTaxYearID";

                objConn = new SqlConnection(BriteRel.ConnectionString);
                objConn.Open();
                objCmd = new SqlCommand(query, objConn);
                AddIntParameter(objCmd, "@ClientID", intTempClientID);
                AddIntParameter(objCmd, "@PTaxYearID", intTempPTAXYearID);
                objReader = objCmd.ExecuteReader();
                if (objReader.Read())
                {
                    intTaxYear = SetIntegerValue(objReader["TaxYear"]);
                }
            }

            catch
            {
                intTaxYear = 0;
            }
            finally
            {
                if (objCmd != null)
                {
                    objCmd.Dispose();
                }
                if (objConn != null)
                {
                    objConn.Close();
                    objConn.Dispose();
                }
            }
            return intTaxYear;
        }



        /// <summary>
        /// Returns Convert.ToString of the value, or "" if the conversion throws.
        /// </summary>
        private static string SetString(object obj)
        {
            string returnValue = "";
            try
            {
                returnValue = Convert.ToString(obj);
            }
            catch
            {
            }
            return returnValue;
        }

        /// <summary>
        /// Checks an identifier of seven digits plus one or two upper-case letters against a
        /// modulo-23 check letter. A nine-character value whose first character is the digit 0 is
        /// first cut to eight characters.
        /// </summary>
        public static bool IsValidPPSN(string strPPSN)
        {
            bool returnValue = false;

            if (strPPSN.Length == 9)
            {
                try
                {
                    if (Convert.ToDouble(strPPSN.Substring(0, 1)) == 0)
                    {
                        strPPSN = strPPSN.Remove(0, 1);
                    }
                }
                catch
                {
                }
            }

            if (strPPSN.Length == 8)
            {
                // The letter at index 7 is the check letter, and indexes 0 to 6 must parse as a
                // number.
                string checkChar = strPPSN.Substring(7, 1);
                string numberpart = strPPSN.Substring(0, 7);
                try
                {
                    Convert.ToDouble(numberpart);
                    char intCheckChar = Convert.ToChar(checkChar.ToString());

                    // Only the upper-case letters 'A' to 'Z' (65 to 90) are accepted; lower-case
                    // input fails.
                    if (intCheckChar < 65 || intCheckChar > 90)
                    {
                        returnValue = false;
                    }
                    else
                    {
                        int sum = 0;
                        int weight = 8;
                        int intChar = 0;
                        // The digits are weighted 8 down to 2. For "1234567T":
                        // 1*8+2*7+3*6+4*5+5*4+6*3+7*2 = 112, and 112 % 23 = 20.
                        for (int i = 0; i < numberpart.Length; i++)
                        {
                            sum += SetIntegerValue(numberpart.Substring(i, 1)) * weight;
                            weight--;
                        }
                        intChar = (sum % 23);
                        // A remainder of 0 maps to 23, so the check letter is always in 'A'..'W'.
                        if (intChar == 0)
                            intChar = 23;
                        // Adding 64 turns 1..23 into 'A'..'W'; in the example, 20 + 64 = 84, which
                        // is 'T', so "1234567T" is valid.
                        if (intChar + 64 == intCheckChar)
                        {
                            returnValue = true;
                        }
                        else
                        {
                            returnValue = false;
                        }
                    }

                }
                catch
                {
                    returnValue = false;
                }
            }
            else if (strPPSN.Length == 9)
            {
                // In the nine-character form, index 7 is still the check letter and index 8 is a
                // second letter that takes part in the sum.
                string checkChar = strPPSN.Substring(7, 1);
                string checkNumber = strPPSN.Substring(8, 1);
                string numberpart = strPPSN.Substring(0, 7);
                try
                {
                    Convert.ToDouble(numberpart);
                    char intCheckChar1 = Convert.ToChar(checkChar.ToString());
                    char intCheckChar2 = Convert.ToChar(checkNumber.ToString());

                    if (intCheckChar1 < 65 || intCheckChar1 > 90 || intCheckChar2 < 65 || intCheckChar2 > 90)
                    {
                        returnValue = false;
                    }
                    else
                    {
                        int sum = 0;
                        int weight = 8;
                        int intChar = 0;
                        for (int i = 0; i < numberpart.Length; i++)
                        {
                            sum += SetIntegerValue(numberpart.Substring(i, 1)) * weight;
                            weight--;
                        }
                        // The second letter is weighted 9 by its alphabet position. For
                        // "1234567FA", 'A' adds 1*9 to 112, giving 121, and 121 % 23 = 6, which
                        // maps to 'F'.
                        sum += (intCheckChar2 - 64) * 9;
                        intChar = (sum % 23);
                        if (intChar == 0)
                            intChar = 23;
                        if (intChar + 64 == intCheckChar1)
                        {
                            returnValue = true;
                        }
                        else
                        {
                            returnValue = false;
                        }
                    }

                }
                catch
                {
                    returnValue = false;
                }
            }
            else
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// Applies the same length, digit and upper-case letter rules as IsValidPPSN, including the
        /// leading-zero trim, but skips the check-letter sum. It returns false for any length other
        /// than 8 or 9 once the trim is done.
        /// </summary>
        public static bool IsValidPPSNFormat(string strPPSN)
        {
            bool returnValue = true;

            if (strPPSN.Length == 9)
            {
                try
                {
                    if (Convert.ToDouble(strPPSN.Substring(0, 1)) == 0)
                    {
                        strPPSN = strPPSN.Remove(0, 1);
                    }
                }
                catch
                {
                }
            }

            if (strPPSN.Length == 8)
            {
                string checkChar = strPPSN.Substring(7, 1);
                string numberpart = strPPSN.Substring(0, 7);
                try
                {
                    Convert.ToDouble(numberpart);
                    char intCheckChar = Convert.ToChar(checkChar.ToString());

                    if (intCheckChar < 65 || intCheckChar > 90)
                    {
                        returnValue = false;
                    }
                }
                catch
                {
                    returnValue = false;
                }
            }
            else if (strPPSN.Length == 9)
            {
                string checkChar = strPPSN.Substring(7, 1);
                string checkNumber = strPPSN.Substring(8, 1);
                string numberpart = strPPSN.Substring(0, 7);
                try
                {
                    Convert.ToDouble(numberpart);
                    char intCheckChar1 = Convert.ToChar(checkChar.ToString());
                    char intCheckChar2 = Convert.ToChar(checkNumber.ToString());

                    if (intCheckChar1 < 65 || intCheckChar1 > 90 || intCheckChar2 < 65 || intCheckChar2 > 90)
                    {
                        returnValue = false;
                    }
                }
                catch
                {
                    returnValue = false;
                }
            }
            else
            {
                returnValue = false;
            }
            return returnValue;
        }

        #region  " Function To Check Data Exists Or Not For 2011Tax Return InterFace Code "
        /// <summary>
        /// Sums the listed income, expense and balance columns of one trade's self-employed income
        /// row in SQL and returns true only when the total is above zero. A total that is negative
        /// or nets to zero returns false, and so do a missing row and any error.
        /// </summary>
        public static bool IsDataExistonExtractAccountsForImport(int intClientID, int intPTaxYearID, int inttradeno)
        {
            // if all the account values is ZERO, then function returns FALSE else returns TRUE

            SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand objCmd = new SqlCommand();
            SqlDataReader objRs = null;

            objCmd.Connection = objConn;

            double dblTotal = 0;
            bool blnIsDataExists = false;

            string strSQL = "SELECT sales +  govnreceipts +  otherincome + purchases + tradeprofit + staffcosts + subcontractors + consproffees + ";
            strSQL += "motortravelsubsist + repairsrenewals + depreciation + provisionbaddebts + expensesother + capitalintroduced + ";
            strSQL += "drawings + closingbalance + stock + debtors + bankdebit + bankcredit + clientaccbalancecredit + clientaccbalancedebit + ";
            strSQL += "creditorsaccruals + taxcreditors + assets + provisionbaddebtsneg + closingbalanceneg + assetsneg + profit + loss + ";
            strSQL += "motorexpenseless250 + donation + lightheatphoneless250 + gainssaleassets + losssaleassets + stockrelief666 + stockrelief667B + stockrelief667C as col1 ";
            strSQL = strSQL + " from PTaxSelfEmployedIncome Where ClientID = @ClientID";
            strSQL = strSQL + " And PTaxYearID = @PTaxYearID and tradeno = @TradeNo";

            objCmd.CommandText = strSQL;
            AddIntParameter(objCmd, "@ClientID", intClientID);
            AddIntParameter(objCmd, "@PTaxYearID", intPTaxYearID);
            AddIntParameter(objCmd, "@TradeNo", inttradeno);

            try
            {
                if (objConn.State == ConnectionState.Open)
                {
                    objConn.Close();
                }
                objConn.Open();

                objRs = objCmd.ExecuteReader();
                if (objRs.Read())
                {
                    dblTotal = SetDoubleValue(objRs["col1"].ToString());
                }
                objRs.Close();

                objConn.Close();
                objConn.Dispose();
                objCmd.Dispose();

                if (dblTotal > 0)
                {
                    blnIsDataExists = true;
                }
                return blnIsDataExists;

            }
            catch
            {
                objConn.Close();
                objConn.Dispose();
                objCmd.Dispose();
                return blnIsDataExists;
            }
        }
        #endregion
        /// <summary>
        /// Returns false when the current client and tax year have capital gains rows but no
        /// self-assessment CGT rows, and true in every other case, including on error.
        /// </summary>
        public static bool ValidateCGTSelfAssessment()
        {

            bool isFormValid = true;
            SqlConnection objConn = null;
            SqlCommand objCmd = null;
            SqlDataReader objRs = null;

            string strSQL = "";

            int intCGSACount = 0;
            int intSACGTCount = 0;
            try
            {
                objConn = new SqlConnection(BriteRel.ConnectionString);
                objConn.Open();
                objCmd = new SqlCommand();
                objCmd.Connection = objConn;

                strSQL = "SELECT Count(ID) as Cnt from PTaxCapitalGains where clientid = @ClientID and PTaxYearID =@PTaxYearID";

                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientID", BriteRel.ClientID);
                AddIntParameter(objCmd, "@PTaxYearID", BriteRel.PTaxYearID);
                objRs = objCmd.ExecuteReader();
                if (objRs.Read())
                {
                    intCGSACount = SetIntegerValue(objRs["Cnt"]);
                }
                objRs.Close();


                strSQL = "SELECT Count(ID) as Cnt from PTaxSelfAssessmentCGT where clientid = @ClientID and PTaxYearID =@PTaxYearID";

                // The command is reused for the second count, so its parameters are cleared before
                // the same names are bound again.
                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientID", BriteRel.ClientID);
                AddIntParameter(objCmd, "@PTaxYearID", BriteRel.PTaxYearID);
                objRs = objCmd.ExecuteReader();
                if (objRs.Read())
                {
                    intSACGTCount = SetIntegerValue(objRs["Cnt"]);
                }
                objRs.Close();

                if (intCGSACount > 0 && intSACGTCount == 0)
                {
                    isFormValid = false;
                }

                return isFormValid;
            }

            catch
            {
                return isFormValid;
            }
            finally
            {
                if (objRs != null)
                {
                    objRs.Close();
                }
                if (objCmd != null)
                {
                    objCmd.Dispose();
                }
                if (objConn != null)
                {
                    objConn.Close();
                }
            }
        }
        /// <summary>
        /// Mirror of ValidateCGTSelfAssessment: returns false when self-assessment CGT rows exist
        /// but there are no capital gains rows, and true otherwise, including on error.
        /// </summary>
        public static bool ValidateCapitalGain()
        {

            bool isFormValid = true;
            SqlConnection objConn = null;
            SqlCommand objCmd = null;
            SqlDataReader objRs = null;

            string strSQL = "";

            int intCGSACount = 0;
            int intSACGTCount = 0;
            try
            {
                objConn = new SqlConnection(BriteRel.ConnectionString);
                objConn.Open();
                objCmd = new SqlCommand();
                objCmd.Connection = objConn;

                strSQL = "SELECT Count(ID) as Cnt from PTaxCapitalGains where clientid = @ClientID and PTaxYearID =@PTaxYearID";

                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientID", BriteRel.ClientID);
                AddIntParameter(objCmd, "@PTaxYearID", BriteRel.PTaxYearID);
                objRs = objCmd.ExecuteReader();
                if (objRs.Read())
                {
                    intCGSACount = SetIntegerValue(objRs["Cnt"]);
                }
                objRs.Close();


                strSQL = "SELECT Count(ID) as Cnt from PTaxSelfAssessmentCGT where clientid = @ClientID and PTaxYearID =@PTaxYearID";

                objCmd.Parameters.Clear();
                objCmd.CommandText = strSQL;
                AddIntParameter(objCmd, "@ClientID", BriteRel.ClientID);
                AddIntParameter(objCmd, "@PTaxYearID", BriteRel.PTaxYearID);
                objRs = objCmd.ExecuteReader();
                if (objRs.Read())
                {
                    intSACGTCount = SetIntegerValue(objRs["Cnt"]);
                }
                objRs.Close();

                if (intCGSACount == 0 && intSACGTCount > 0)
                {
                    isFormValid = false;
                }

                return isFormValid;
            }

            catch
            {
                return isFormValid;
            }
            finally
            {
                if (objRs != null)
                {
                    objRs.Close();
                }
                if (objCmd != null)
                {
                    objCmd.Dispose();
                }
                if (objConn != null)
                {
                    objConn.Close();
                }
            }
        }
        /// <summary>
        /// The group picks the subkey: "Local" and "Network" each use their own branch, and any
        /// other value reads directly under Data. When the key is missing, the result is "Windows
        /// Authentication".
        /// </summary>
        public static String GetDatabaseAuthenticationType(String strGroup)
        {
            RegistryKey objRegistry = Registry.CurrentUser;
            RegistryKey objConnKey;

            if (strGroup == "Local")
            {
                objConnKey = objRegistry.OpenSubKey(strRegPath + "\\Data\\Local\\" + "AuthenticationType");

            }
            else if (strGroup == "Network")
            {
                objConnKey = objRegistry.OpenSubKey(strRegPath + "\\Data\\Network\\" + "AuthenticationType");
            }
            else
            {
                objConnKey = objRegistry.OpenSubKey(strRegPath + "\\Data\\" + "AuthenticationType");
            }

            if (objConnKey != null)
            {
                return objConnKey.GetValue("AuthenticationType").ToString().Trim();
            }
            else
            {
                return "Windows Authentication";
            }
        }

        /// <summary>
        /// Uses the same group-to-subkey mapping as GetDatabaseAuthenticationType and returns ""
        /// when the key is missing.
        /// </summary>
        public static String GetDatabaseUserName(String strGroup)
        {
            RegistryKey objRegistry = Registry.CurrentUser;
            RegistryKey objConnKey;
            if (strGroup == "Local")
            {
                objConnKey = objRegistry.OpenSubKey(strRegPath + "\\Data\\Local\\" + "UserName");

            }
            else if (strGroup == "Network")
            {
                objConnKey = objRegistry.OpenSubKey(strRegPath + "\\Data\\Network\\" + "UserName");
            }
            else
            {
                objConnKey = objRegistry.OpenSubKey(strRegPath + "\\Data\\" + "UserName");
            }

            if (objConnKey != null)
            {
                return objConnKey.GetValue("UserName").ToString().Trim();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Uses the same group-to-subkey mapping and returns "" when the key is missing. The value
        /// is returned as stored, apart from trimming.
        /// </summary>
        public static String GetDatabasePassword(String strGroup)
        {
            RegistryKey objRegistry = Registry.CurrentUser;
            RegistryKey objConnKey;
            if (strGroup == "Local")
            {
                objConnKey = objRegistry.OpenSubKey(strRegPath + "\\Data\\Local\\" + "Password");

            }
            else if (strGroup == "Network")
            {
                objConnKey = objRegistry.OpenSubKey(strRegPath + "\\Data\\Network\\" + "Password");
            }
            else
            {
                objConnKey = objRegistry.OpenSubKey(strRegPath + "\\Data\\" + "Password");
            }

            if (objConnKey != null)
            {
                return objConnKey.GetValue("Password").ToString().Trim();
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Uses the same group-to-subkey mapping and falls back to "Named Pipes" when the key is
        /// missing.
        /// </summary>
        public static String GetNetworkProtocol(String strGroup)
        {
            RegistryKey objRegistry = Registry.CurrentUser;
            RegistryKey objConnKey;
            if (strGroup == "Local")
            {
                objConnKey = objRegistry.OpenSubKey(strRegPath + "\\Data\\Local\\" + "NetworkProtocol");

            }
            else if (strGroup == "Network")
            {
                objConnKey = objRegistry.OpenSubKey(strRegPath + "\\Data\\Network\\" + "NetworkProtocol");
            }
            else
            {
                objConnKey = objRegistry.OpenSubKey(strRegPath + "\\Data\\" + "NetworkProtocol");
            }

            if (objConnKey != null)
            {
                return objConnKey.GetValue("NetworkProtocol").ToString().Trim();
            }
            else
            {
                return "Named Pipes";
            }
        }

        /// <summary>
        /// Returns the codes of all staff flagged as system administrators as one comma-separated
        /// string, or "" if there are none or the query fails. The connection is opened before the
        /// try block, so a failed open reaches the caller.
        /// </summary>
        public static String GetStaffCodeForAccess()
        {
            string strStaffCode = "";
            SqlConnection objConn = new SqlConnection(BriteRel.ConnectionString);
            objConn.Open();
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = objConn;
            SqlDataReader objRs = null;

            try
            {
                cmd.CommandText = "select Code from Staff where sysadm = 'Yes'";
                objRs = cmd.ExecuteReader();
                while (objRs.Read())
                {
                    strStaffCode = strStaffCode + objRs["Code"].ToString().Trim() + ", ";
                }
                objRs.Close();
                objRs = null;
                cmd.Dispose();
                objConn.Close();
                objConn.Dispose();
                if (strStaffCode.Length > 0)
                {
                    // Drops the trailing ", " left by the loop, so the codes "A1" and "B2" come
                    // back as "A1, B2".
                    strStaffCode = strStaffCode.Substring(0, strStaffCode.Length - 2);
                }
            }

            catch
            {
                objConn.Close();
                objConn.Dispose();
            }
            return strStaffCode;
        }
    }
}
