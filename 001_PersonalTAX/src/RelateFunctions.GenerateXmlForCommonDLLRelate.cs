/*
 * Builds the registration data for the PTAX product and checks its licence status against the
 * ProductRegistration table and online services; it also holds a set of panel colour themes.
 * GenerateXmlForCommonDLLRelate writes the shared RegOptions table, filled by GetAllRegOptions
 * when it is empty, to an XML file in the temp folder. CheckOnlineRegistrationRelate reads the
 * stored keys and cached JSON, may show the registration dialog, and once the stored date is
 * before today queries a licence service, falling back to CheckOnlineRegistration and its XML
 * request. The renewal-date methods write a new date into the in-memory options and store them
 * encrypted through SerializeTableToString. Each ChangeTheme method sets a two-colour vertical
 * gradient on a DevExpress panel.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Net;
using System.Management;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DesktopLicensing;
using RelateOnlineRegistrationV4;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Personal_TAX
{
    public partial class RelateFunctions
    {
        /// <summary>
        /// Returns the path of the XML file it wrote. The path is empty when a failure happens
        /// before the path is built, because every exception is swallowed.
        /// </summary>
        public static string GenerateXmlForCommonDLLRelate(string PracticeName)
        {
            // Builds the file name by stripping spaces, ampersands and curly or straight quote
            // marks. For example, "A & B" becomes "A & B_PTAX", then "A&B_PTAX", then "AB_PTAX",
            // and finally "AB_PTAXRegistration".
            string fileName = PracticeName + "_PTAX";
            fileName = fileName.Replace(" ", "");
            fileName = fileName.Replace("&", "");
            fileName = fileName.Replace("'", "");
            fileName = fileName.Replace("’", "");
            fileName = fileName.Replace("‘", "");
            fileName = fileName.Replace("“", "");
            fileName = fileName.Replace("”", "");
            fileName = fileName + "Registration";

            string file_path = "";
            string sTmpSerialNo = "";
            try
            {
                // The raw serial must have at least 16 characters. A shorter value throws on
                // Substring, the outer catch takes over, and the method returns "".
                sTmpSerialNo = BriteRel.RegistrationStatusRelate.CalcSerialNo(true);
                // Groups the serial into four blocks of four. For example, "ABCD1234EFGH5678"
                // becomes "ABCD-1234-EFGH-5678". Any characters past the sixteenth are dropped.
                sTmpSerialNo = sTmpSerialNo.Substring(0, 4) + "-" + sTmpSerialNo.Substring(4, 4) + "-" + sTmpSerialNo.Substring(8, 4) + "-" + sTmpSerialNo.Substring(12, 4);
                DataTable dtblSettings = new DataTable();
                dtblSettings.TableName = "Registration";

                // iLength keeps the option count from before any reload. When options were already
                // loaded, it is also the column index where ComputerName lands, because one column
                // is added per option ahead of it.
                int iLength = BriteRel.RegistrationStatusRelate.RegOptions.Rows.Count;
                if (iLength <= 0)
                {
                    try
                    {
                        // Loads the default option list only when the shared table is empty. The
                        // new table is stored back into shared state, so later calls reuse it. A
                        // failure here leaves the table as it was.
                        BriteRel.RegistrationStatusRelate.RegOptions = GetAllRegOptions(sTmpSerialNo, PracticeName);
                    }
                    catch { }
                }

                // Adds one column per option, named after that option, in row order. Column i
                // therefore lines up with options row i in the fill loop below.
                for (int i = 0; i < BriteRel.RegistrationStatusRelate.RegOptions.Rows.Count; i++)
                {
                    dtblSettings.Columns.Add(BriteRel.RegistrationStatusRelate.RegOptions.Rows[i]["OptionName"].ToString());
                }
                // The two extra columns follow the option columns. The table gets two rows here,
                // and only row 0 is filled below.
                dtblSettings.Columns.Add("ComputerName");
                dtblSettings.Rows.Add();
                dtblSettings.Columns.Add("productVersion");
                dtblSettings.Rows.Add();
                for (int i = 0; i < BriteRel.RegistrationStatusRelate.RegOptions.Rows.Count; i++)
                {
                    // The Product column's value comes from OptionCount, prefixed with "MELRILIX"
                    // when that variant flag is set. In that case the EMail and SerialNumber
                    // substitutions below are skipped for this row only.
                    if ((BriteRel.MELRILIXVersion) && (BriteRel.RegistrationStatusRelate.RegOptions.Rows[i]["OptionName"].ToString() == "Product"))
                        dtblSettings.Rows[0][i] = "MELRILIX" + BriteRel.RegistrationStatusRelate.RegOptions.Rows[i]["OptionCount"]?.ToString();
                    else
                    {
                        if ((BriteRel.RegistrationStatusRelate.RegOptions.Rows[i]["OptionName"].ToString() == "EMail"))
                        {
                            dtblSettings.Rows[0][i] = BriteRel.RegistrationStatusRelate.Email1;
                        }
                        else
                        {
                            dtblSettings.Rows[0][i] = BriteRel.RegistrationStatusRelate.RegOptions.Rows[i]["OptionCount"];
                        }
                        if ((BriteRel.RegistrationStatusRelate.RegOptions.Rows[i]["OptionName"].ToString() == "SerialNumber"))
                        {
                            dtblSettings.Rows[0][i] = sTmpSerialNo;
                        }
                    }
                }
                // Uses the pre-reload count as the index. With nine options, ComputerName goes to
                // column 9 and the version to column 10.
                dtblSettings.Rows[0][iLength] = Environment.MachineName;
                dtblSettings.Rows[0][iLength + 1] = GetVersionInfo();
                // The file goes to the user temp folder with a fixed name per practice, so
                // repeated calls for the same practice reuse one path.
                file_path = Path.GetTempPath() + fileName + ".XML";
                FileInfo fileInfo = new FileInfo(file_path);
                // Removes any file left from an earlier run before writing the new one.
                if (fileInfo.Exists)
                {
                    fileInfo.Delete();
                    fileInfo = null;
                }
                // The file's elements are named after the "Registration" table name set above.
                dtblSettings.WriteXml(file_path);
            }
            catch (Exception)
            {
            }
            return file_path;
        }

        /// <summary>
        /// Builds a two-column option table with nine fixed rows taken from settings, the arguments
        /// and the shared registration fields. Only the Product row is a constant. Errors are
        /// swallowed, so a failure part-way returns a table with the rows added so far.
        /// </summary>
        private static DataTable GetAllRegOptions(string _strTmpSerialNo, string _PracticeName)
        {
            DataTable dtblSettings = new DataTable();
            try
            {
                dtblSettings.Columns.Add("OptionName", System.Type.GetType("System.String"));
                dtblSettings.Columns.Add("OptionCount", System.Type.GetType("System.String"));

                // Rows are added as name/value pairs, and their order sets the column order of the
                // XML file built from them.
                dtblSettings.Rows.Add(new object[] { "PracticeCode", GetStringFieldValue("Settings", "PracticeCode", "") });
                dtblSettings.Rows.Add(new object[] { "PracticeName", _PracticeName });
                dtblSettings.Rows.Add(new object[] { "EMail", BriteRel.RegistrationStatusRelate.Email1 });
                dtblSettings.Rows.Add(new object[] { "Product", "PTAX" });
                dtblSettings.Rows.Add(new object[] { "SerialNumber", _strTmpSerialNo });
                dtblSettings.Rows.Add(new object[] { "UnlimitedClient", BriteRel.RegistrationStatusRelate.UnlimitedClient });
                dtblSettings.Rows.Add(new object[] { "NumberClients", BriteRel.RegistrationStatusRelate.NoClients });
                dtblSettings.Rows.Add(new object[] { "NumberUsers", BriteRel.RegistrationStatusRelate.NoUsers.ToString() });
                dtblSettings.Rows.Add(new object[] { "RenewalDate", BriteRel.RegistrationStatusRelate.RenewalDate });
            }
            catch { }
            return dtblSettings;
        }

        /// <summary>
        /// Returns true only if a read stream to a public website can be opened. Any exception,
        /// such as no network or a DNS failure, gives false. Both the client and the stream are
        /// disposed on exit.
        /// </summary>
        public static bool chk_con()
        {
            try
            {
                using (WebClient client = new WebClient())
                using (client.OpenRead("http://www.google.co.in"))
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns "0" when the stored check date is today or later. Otherwise it asks the
        /// registration service and returns its errorCode. It returns "3" when offline, for the
        /// MELRILIX variant, or when the call fails before an error code is read.
        /// </summary>
        public static string CheckOnlineRegistration()
        {
            SqlConnection sqlConn = null;
            SqlCommand sqlCmd = null;
            SqlDataReader drdr = null;
            string sql = "";
            DateTime dtExpirationDate = new DateTime();

            try
            {
                sqlConn = new SqlConnection(BriteRel.ConnectionString);
                sqlConn.Open();
                sqlCmd = new SqlCommand();
                sqlCmd.Connection = sqlConn;
                // Only the first matching row is used. If there is no row, dtExpirationDate keeps
                // its default of DateTime.MinValue.
                sql = "SELECT [Date] from ProductRegistration where ProductName = 'PTAX'";
                sqlCmd.CommandText = sql;
                drdr = sqlCmd.ExecuteReader();
                if (drdr.Read())
                {
                    // A NULL date becomes DateTime.MinValue, through Convert.ToDateTime(null) in
                    // the else branch. Like a missing row, it forces the online check below.
                    if (DBNull.Value != drdr["Date"])
                        dtExpirationDate = SetDateTimeValue(drdr["Date"]);
                    else
                        dtExpirationDate = System.Convert.ToDateTime(null);
                }
                drdr.Close();
            }
            catch
            {

            }
            finally
            {
                if (drdr != null)
                {
                    drdr.Close();
                }
                if (sqlCmd != null)
                {
                    sqlCmd.Dispose();
                }
                if (sqlConn != null)
                {
                    sqlConn.Close();
                }
            }

            // The online check runs only when the stored date is before today. A success writes
            // today's date, so later calls on the same day return "0" without going online.
            if (dtExpirationDate.Date < DateTime.Now.Date)
            {
                // Without a connection, the method gives "3" and never touches the stored date.
                if (chk_con())
                {
                    string sSerNo = "";
                    string sAPIErrorCode = "3";
                    string sAPIEndUserList = "";
                    DateTime APIRenewalDate = System.Convert.ToDateTime(null);
                    CultureInfo provider = CultureInfo.InvariantCulture;

                    try
                    {
                        // sSerNo holds the path of the temporary XML file, not a serial number.
                        // The finally block deletes that file.
                        sSerNo = GenerateXmlForCommonDLL(GetStringFieldValue("Settings", "PracticeName", ""));
                        System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                        doc.Load(sSerNo);
                        // This sets a process-wide setting. Every later web request in the process
                        // may then negotiate TLS 1.0, 1.1 or 1.2.
                        System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls | System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
                        doc = new OnlineRegistration().CheckRegStatusReturnXML(doc, BriteRel.RegAPIEndpoint, BriteRel.RegAPIKey);
                        // For MELRILIX builds, the registration row is updated and "3" is returned
                        // whatever the response holds. The finally block still runs first.
                        if (BriteRel.MELRILIXVersion)
                        {
                            UpdateProductRegistration();
                            return "3";
                        }
                        else
                        {
                            // If the response has no errorCode element, indexing gives null and
                            // the access throws. The catch then leaves sAPIErrorCode at its
                            // starting value of "3".
                            sAPIErrorCode = doc.GetElementsByTagName("errorCode")[0].InnerText;
                            sAPIEndUserList = doc.GetElementsByTagName("renewalDate")[0].InnerText;
                            // Parses only values longer than nine characters, such as a full
                            // ten-character yyyy-MM-dd value. Shorter or empty values leave
                            // APIRenewalDate at DateTime.MinValue.
                            if (sAPIEndUserList.Trim().Length > 9)
                            {
                                APIRenewalDate = DateTime.ParseExact(sAPIEndUserList, "yyyy-MM-dd", provider);
                            }

                            // On success, stamps today's date so the once-per-day check passes for
                            // the rest of the day. The connection opened here is closed in the
                            // finally block.
                            if (sAPIErrorCode == "0")
                            {
                                sqlConn = new SqlConnection(BriteRel.ConnectionString);
                                sqlCmd = new SqlCommand();
                                sqlCmd.Connection = sqlConn;
                                sqlConn.Open();
                                sql = "UPDATE ProductRegistration SET [Date] =@Date where ProductName = 'PTAX'";
                                sqlCmd.CommandText = sql;
                                AddDateParameter(sqlCmd, "@Date", DateTime.Now);
                                sqlCmd.ExecuteNonQuery();
                            }

                            // The renewal date only moves forward, and never when the code is "1".
                            // Because a missing date stays MinValue, it never replaces a real
                            // date.
                            if ((APIRenewalDate > BriteRel.RegistrationStatusRelate.RenewalDate) && (sAPIErrorCode != "1"))
                            {
                                BriteRel.RegistrationStatusRelate.RenewalDate = APIRenewalDate;
                                UpdateProductRegistrationRenewalDate(APIRenewalDate);
                            }
                        }
                    }
                    catch (Exception e1)
                    {
                        string sE = e1.Message;
                    }
                    finally
                    {
                        // Deletes the temporary XML file after the request. Normal attributes are
                        // set first so that a read-only file can still be deleted.
                        FileInfo fileInfo = new FileInfo(sSerNo);
                        if (fileInfo.Exists)
                        {
                            fileInfo.Attributes = FileAttributes.Normal;
                            fileInfo.Delete();
                            fileInfo = null;
                        }
                        if (drdr != null)
                        {
                            drdr.Close();
                        }
                        if (sqlCmd != null)
                        {
                            sqlCmd.Dispose();
                        }
                        if (sqlConn != null)
                        {
                            sqlConn.Close();
                        }
                    }

                    // Gives back the service errorCode, or "3" if the call failed before the code
                    // was read.
                    return sAPIErrorCode;
                }
                else
                {
                    return "3";
                }
            }
            else if (BriteRel.MELRILIXVersion)
            {
                return "3";
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// Returns "0" or "3" depending on the licence state, or "Cancel" when registration is
        /// declined. The shared command is reused for both the reads and the later update, so its
        /// connection stays open until the finally block.
        /// </summary>
        public static string CheckOnlineRegistrationRelate()
        {
            SqlConnection sqlConn = new SqlConnection(BriteRel.ConnectionString);
            SqlCommand sqlCmd = new SqlCommand("SELECT [Date],MaxioLicAuth, MaxioSerAuth,RegistrationInfo FROM ProductRegistration WHERE ProductName = 'PTAX'", sqlConn);
            SqlDataReader drdr = null;
            DateTime dtExpirationDate = new DateTime();
            string file_path = "";
            // "3" is returned when the outer try fails before the final state check.
            string sAPIErrorCode = "3";
            string LicenseAuthKey = "";
            string SerialAuthKey = "";
            string sRegInfo = "";

            try
            {
                sqlConn.Open();
                drdr = sqlCmd.ExecuteReader();
                if (drdr.Read())
                {
                    if (DBNull.Value != drdr["Date"])
                        dtExpirationDate = SetDateTimeValue(drdr["Date"]);
                    // Decrypts the cached registration JSON, falling back to "" on failure. That
                    // cached JSON is what the offline path below parses.
                    try
                    {
                        sRegInfo = Encrypt.doDecrypt(drdr["RegistrationInfo"].ToString().Trim());
                    }
                    catch { sRegInfo = ""; }

                    // Each key is decrypted only when its column is not NULL. A decrypt failure
                    // here is not caught locally, so it ends in the outer catch with "3".
                    if (!Convert.IsDBNull(drdr["MaxioLicAuth"]))
                    {
                        LicenseAuthKey = Encrypt.doDecrypt(drdr["MaxioLicAuth"].ToString().Trim());
                    }
                    if (!Convert.IsDBNull(drdr["MaxioSerAuth"]))
                    {
                        SerialAuthKey = Encrypt.doDecrypt(drdr["MaxioSerAuth"].ToString().Trim());
                    }
                }
                drdr.Close();

                bool isRegistered = false;
                // When either key is empty, the registration dialog is shown. When both keys are
                // present, the state is set to ACTIVE at once.
                if (SerialAuthKey == "" || LicenseAuthKey == "")
                {
                    isRegistered = true;
                }
                else
                {
                    BriteRel.RegistrationStatusRelate.MaxioState = "ACTIVE";
                }

                if (isRegistered)
                {
                    try
                    {
                        frmRegistrationDlgRelate frmRegister = new frmRegistrationDlgRelate();
                        frmRegister.ShowDialog();
                        // A declined registration ends the application's message loops and returns
                        // "Cancel". The finally block still closes the connection.
                        if (!frmRegister.boolIsRegistered)
                        {
                            frmRegister.Dispose();
                            Application.ExitThread();
                            Application.Exit();
                            return "Cancel";
                        }
                        else
                        {
                            frmRegister.Dispose();
                            // Closing and reopening the connection frees it from the first reader,
                            // so the same command can run again and pick up what the dialog saved.
                            sqlConn.Close();
                            sqlConn.Open();
                            drdr = sqlCmd.ExecuteReader();
                            if (drdr.Read())
                            {
                                if (DBNull.Value != drdr["Date"])
                                    dtExpirationDate = SetDateTimeValue(drdr["Date"]);
                                if (!Convert.IsDBNull(drdr["MaxioLicAuth"]))
                                {
                                    LicenseAuthKey = Encrypt.doDecrypt(drdr["MaxioLicAuth"].ToString().Trim());
                                }
                                if (!Convert.IsDBNull(drdr["MaxioSerAuth"]))
                                {
                                    SerialAuthKey = Encrypt.doDecrypt(drdr["MaxioSerAuth"].ToString().Trim());
                                }
                                try
                                {
                                    sRegInfo = Encrypt.doDecrypt(drdr["RegistrationInfo"].ToString().Trim());
                                }
                                catch { sRegInfo = ""; }
                            }
                            drdr.Close();
                        }
                    }
                    catch { }
                }

                // The service is queried only when the stored date is before today. Otherwise the
                // code is set to "0" here, and the state check below still decides the result.
                if (dtExpirationDate.Date < DateTime.Now.Date)
                {
                    try
                    {
                        string sFirmName = GetStringFieldValue("Settings", "PracticeName", "");
                        string sRegion = "eur";
                        bool bDownload = true;


                        // The Mode app setting is passed as the environment name. When it is
                        // missing or empty, "DEVELOPMENT" is used.
                        string _strAppName = System.Configuration.ConfigurationManager.AppSettings.Get("Mode");

                        if (_strAppName == null)
                            _strAppName = "";

                        if (_strAppName == "")
                            _strAppName = "DEVELOPMENT";

                        LicenseInfo licenseInfo = new LicenseInfo();
                        RegistrationDLLResponse jsonResult = null; ;
                        string sReturnJson = "";
                        try
                        {
                            // Failures of the online call are swallowed, leaving jsonResult null
                            // so the cached JSON is used below.
                            jsonResult = licenseInfo.CheckRegStatusReturnJSON(LicenseAuthKey, SerialAuthKey, sRegion, _strAppName);
                            sReturnJson = licenseInfo.ReturnJSON;
                        }
                        catch { }

                        try
                        {
                            // When there is no response, the cached JSON is used and nothing more
                            // is fetched. When the response has no Environment, the cached JSON is
                            // parsed but bDownload forces the XML check. A full response replaces
                            // the cached text.
                            if (jsonResult == null)
                            {
                                jsonResult = licenseInfo.JSONtoClass(sRegInfo);
                                bDownload = false;
                            }
                            else if (jsonResult.Environment == null)
                            {
                                jsonResult = licenseInfo.JSONtoClass(sRegInfo);
                                bDownload = true;
                            }
                            else
                            {
                                sRegInfo = licenseInfo.ReturnJSON;
                                bDownload = false;
                            }
                        }
                        catch { bDownload = true; }

                        // bDownload is also set when parsing fails. Either way it sends the check
                        // through CheckOnlineRegistration, whose code is then replaced by the
                        // state check below.
                        if (bDownload)
                        {
                            sAPIErrorCode = CheckOnlineRegistration();
                        }
                        else
                        {
                            WriteLoginStatustoAzure(licenseInfo, jsonResult, SerialAuthKey, sFirmName);
                            // Nothing is updated for an invalid licence key, so the state keeps
                            // its earlier value.
                            if (jsonResult.LicenseKeyIsValid == true)
                            {
                                DateTime APIRenewalDateMaxio = jsonResult.SubscriptionLicense.LicenseRenewalDate;
                                // An unset renewal date equals DateTime.MinValue. In that case the
                                // next assessment date is used instead.
                                if (APIRenewalDateMaxio == System.Convert.ToDateTime(new DateTime(0001, 1, 1)))
                                {
                                    APIRenewalDateMaxio = jsonResult.SubscriptionLicense.NextAssessmentAt;
                                }
                                string strtmpState = "";
                                try
                                {
                                    strtmpState = jsonResult.SubscriptionLicense.State;
                                    // A state that is not null is kept as is. A null state throws
                                    // on ToString, and the catch turns it into ACTIVE.
                                    strtmpState = (Convert.IsDBNull(strtmpState)) ? ("ACTIVE") : (strtmpState.ToString());
                                }
                                catch
                                {
                                    strtmpState = "ACTIVE";
                                }

                                BriteRel.RegistrationStatusRelate.MaxioState = strtmpState.ToUpper();
                                // Stamps today's date and stores the encrypted JSON response, so
                                // the offline path can parse it on a later run.
                                sqlCmd.CommandText = "UPDATE ProductRegistration SET [Date] = @Date,RegistrationInfo=@RegistrationInfo WHERE ProductName = 'PTAX'";
                                AddDateParameter(sqlCmd, "@Date", DateTime.Now);
                                sqlCmd.Parameters.Add(new SqlParameter("@RegistrationInfo", SqlDbType.NText));

                                try
                                {
                                    // If encryption fails, an empty string is stored in place of
                                    // the JSON.
                                    sReturnJson = Encrypt.doEncrypt(sReturnJson);
                                }
                                catch { sReturnJson = ""; }

                                sqlCmd.Parameters["@RegistrationInfo"].Value = sReturnJson;

                                sqlCmd.ExecuteNonQuery();

                                // This renewal date is only held in memory. The update above does
                                // not write it to the database.
                                BriteRel.RegistrationStatusRelate.RenewalDate = APIRenewalDateMaxio;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the online block gives "3", but the state check below
                        // overwrites it.
                        sAPIErrorCode = "3";
                    }
                }
                else
                {
                    sAPIErrorCode = "0";
                }

                // The final code depends only on the stored state. "ACTIVE" gives "0", and
                // anything else gives "3", which replaces every earlier value.
                if (BriteRel.RegistrationStatusRelate.MaxioState == "ACTIVE")
                {
                    sAPIErrorCode = "0";
                }
                else
                {
                    sAPIErrorCode = "3";
                }
            }
            catch
            {

            }
            finally
            {
                if (file_path.Length > 0)
                {
                    FileInfo fileInfo = new FileInfo(file_path);
                    if (fileInfo.Exists)
                    {
                        fileInfo.Attributes = FileAttributes.Normal;
                        fileInfo.Delete();
                        fileInfo = null;
                    }
                }
                // The parameters are cleared before the command is disposed. This runs on every
                // path, including the "Cancel" return.
                sqlCmd.Parameters.Clear();
                sqlCmd.Dispose();
                sqlConn.Close();
                sqlConn.Dispose();
            }

            return sAPIErrorCode;
        }

        /// <summary>
        /// For builds that are not MELRILIX, the work goes to the Relate variant. Otherwise it
        /// rewrites the RenewalDate option in RegistrationStatus and stores the encrypted options
        /// table. It returns true only when the database update succeeded.
        /// </summary>
        private static bool UpdateProductRegistrationRenewalDate(DateTime dtAPIRenewalDate)
        {
            if (!BriteRel.MELRILIXVersion)
            {
                return UpdateProductRegistrationRenewalDateRelate(dtAPIRenewalDate);
            }
            bool bResult = false;

            string strData = "";

            // Read Options
            for (int i = 0; i < BriteRel.RegistrationStatus.RegOptions.Rows.Count; i++)
            {
                // Matches the option name without regard to case or surrounding spaces, and
                // updates only the first match. When no option matches, the table is saved
                // unchanged.
                if (BriteRel.RegistrationStatus.RegOptions.Rows[i]["OptionName"].ToString().Trim().ToUpper() == "RENEWALDATE")
                {
                    // In this custom format, "/" becomes the current culture's date separator. For
                    // example, a culture that uses "." would give dd.MM.yyyy.
                    BriteRel.RegistrationStatus.RegOptions.Rows[i]["OptionCount"] = dtAPIRenewalDate.ToString("dd/MM/yyyy");
                    break;
                }
            }
            // The in-memory table is changed before the save. If the database update fails, memory
            // and the stored row no longer agree.
            BriteRel.RegistrationStatus.RegOptions.AcceptChanges();
            strData = SerializeTableToString(BriteRel.RegistrationStatus.RegOptions);

            // An empty serialized string skips the database write, and the method returns false.
            if (strData.Length > 0)
            {
                SqlConnection sqlConn = new SqlConnection(BriteRel.ConnectionString);
                sqlConn.Open();
                SqlCommand sqlCmd = new SqlCommand("UPDATE ProductRegistration SET RegistrationInfo = @RegistrationInfo WHERE ProductName = 'PTAX'", sqlConn);

                try
                {
                    AddCharParameter(sqlCmd, "@RegistrationInfo", strData);
                    sqlCmd.ExecuteNonQuery();
                    sqlCmd.Parameters.Clear();
                    bResult = true;
                }
                catch (Exception ex)
                {
                    string sEr = ex.Message;
                }
                finally
                {
                    sqlCmd.Parameters.Clear();
                    sqlCmd.Dispose();
                    sqlConn.Close();
                    sqlConn.Dispose();
                }
            }
            return bResult;
        }

        /// <summary>
        /// Does the same update as the method above, but on RegistrationStatusRelate's options. It
        /// returns true only after ExecuteNonQuery succeeds.
        /// </summary>
        private static bool UpdateProductRegistrationRenewalDateRelate(DateTime dtAPIRenewalDate)
        {
            bool bResult = false;

            string strData = "";

            // Read Options
            for (int i = 0; i < BriteRel.RegistrationStatusRelate.RegOptions.Rows.Count; i++)
            {
                if (BriteRel.RegistrationStatusRelate.RegOptions.Rows[i]["OptionName"].ToString().Trim().ToUpper() == "RENEWALDATE")
                {
                    // Uses the same culture-dependent dd/MM/yyyy format as above, so the stored
                    // text follows the machine's date separator.
                    BriteRel.RegistrationStatusRelate.RegOptions.Rows[i]["OptionCount"] = dtAPIRenewalDate.ToString("dd/MM/yyyy");
                    break;
                }
            }
            // Here too the shared table keeps the new date even when the database write below
            // fails.
            BriteRel.RegistrationStatusRelate.RegOptions.AcceptChanges();
            strData = SerializeTableToString(BriteRel.RegistrationStatusRelate.RegOptions);

            if (strData.Length > 0)
            {
                SqlConnection sqlConn = new SqlConnection(BriteRel.ConnectionString);
                sqlConn.Open();
                SqlCommand sqlCmd = new SqlCommand("UPDATE ProductRegistration SET RegistrationInfo = @RegistrationInfo WHERE ProductName = 'PTAX'", sqlConn);

                try
                {
                    AddCharParameter(sqlCmd, "@RegistrationInfo", strData);
                    sqlCmd.ExecuteNonQuery();
                    sqlCmd.Parameters.Clear();
                    bResult = true;
                }
                catch (Exception ex)
                {
                    string sEr = ex.Message;
                }
                finally
                {
                    sqlCmd.Parameters.Clear();
                    sqlCmd.Dispose();
                    sqlConn.Close();
                    sqlConn.Dispose();
                }
            }
            return bResult;
        }

        /// <summary>
        /// Turns an options table into encrypted XML text and renames the passed table to
        /// "Registration" as a side effect.
        /// </summary>
        public static string SerializeTableToString(DataTable dtblOpt)
        {
            // DataTable.WriteXml throws when the table has no name. Setting the name here also
            // fixes the root element name in the output.
            dtblOpt.TableName = "Registration";
            MemoryStream ms = new MemoryStream();
            // Passing true writes the table together with any related child tables.
            dtblOpt.WriteXml(ms, true);
            // Rewinds to the start so the reader gets the whole document and not an empty tail.
            ms.Seek(0, SeekOrigin.Begin);
            StreamReader sr = new StreamReader(ms);
            string strData = sr.ReadToEnd();
            Encrypt.doEncrypt(strData);
            // Only the return value carries encrypted text. The result of the call on the line
            // above is not used.
            return Encrypt.doEncrypt(strData);
        }

        /// <summary>
        /// Sets a light grey vertical gradient and turns any direct child Label's text black.
        /// Errors are swallowed, so a failure leaves the panel partly styled.
        /// </summary>
        public static void ChangeThemeAsphaltWorld(PanelControl pnl)
        { // "AsphaltWorld"
            try
            {
                // BackColor is the top of the vertical gradient and BackColor2 is the bottom.
                // UseBackColor has to be true, or the appearance colours are ignored.
                pnl.Appearance.BackColor = Color.FromArgb(250, 250, 250);
                pnl.Appearance.BackColor2 = Color.FromArgb(224, 224, 224);
                pnl.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnl.Appearance.Options.UseBackColor = true;
                foreach (var control in pnl.Controls)
                {
                    // Matches by exact type name, so Label subclasses and labels nested inside
                    // other child controls are left alone.
                    if (control.GetType().FullName == "System.Windows.Forms.Label")
                    {
                        Label label = (Label)control;
                        label.ForeColor = Color.FromArgb(0, 0, 0);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Sets a dark grey gradient that goes from darker at the top to lighter at the bottom.
        /// Unlike the AsphaltWorld theme, it leaves label colours unchanged.
        /// </summary>
        public static void ChangeThemeBlack(PanelControl pnl)
        { // "Black"
            try
            {
                pnl.Appearance.BackColor = Color.FromArgb(102, 102, 102);
                pnl.Appearance.BackColor2 = Color.FromArgb(156, 156, 156);
                pnl.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnl.Appearance.Options.UseBackColor = true;
            }
            catch (Exception)
            {
            }
        }
        public static void ChangeThemeBlue(PanelControl pnl)
        { // "Blue"
            try
            {
                pnl.Appearance.BackColor = Color.FromArgb(168, 196, 231);
                pnl.Appearance.BackColor2 = Color.FromArgb(194, 214, 242);
                pnl.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnl.Appearance.Options.UseBackColor = true;
            }
            catch (Exception)
            {
            }
        }
        public static void ChangeThemeCaramel(PanelControl pnl)
        { // "Caramel"
            try
            {
                pnl.Appearance.BackColor = Color.FromArgb(243, 240, 231);
                pnl.Appearance.BackColor2 = Color.FromArgb(233, 225, 209);
                pnl.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnl.Appearance.Options.UseBackColor = true;
            }
            catch (Exception)
            {
            }
        }
        public static void ChangeThemeCoffie(PanelControl pnl)
        { // "Coffee"
            try
            {
                pnl.Appearance.BackColor = Color.FromArgb(236, 230, 213);
                pnl.Appearance.BackColor2 = Color.FromArgb(227, 221, 205);
                pnl.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnl.Appearance.Options.UseBackColor = true;
            }
            catch (Exception)
            {
            }
        }
        public static void ChangeThemeFlat(PanelControl pnl)
        { // "Flat"
            try
            {
                // Uses the same two colours as ChangeThemeOffice2003, so both themes look the
                // same.
                pnl.Appearance.BackColor = Color.FromArgb(90, 132, 204);
                pnl.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
                pnl.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnl.Appearance.Options.UseBackColor = true;
            }
            catch (Exception)
            {
            }
        }
        public static void ChangeThemeGlassOceans(PanelControl pnl)
        { // "GlassOceans"
            try
            {
                pnl.Appearance.BackColor = Color.FromArgb(87, 201, 255);
                pnl.Appearance.BackColor2 = Color.FromArgb(23, 165, 242);
                pnl.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnl.Appearance.Options.UseBackColor = true;
            }
            catch (Exception)
            {
            }
        }
        public static void ChangeThemeiMaginary(PanelControl pnl)
        { // "Imaginary"
            try
            {
                pnl.Appearance.BackColor = Color.FromArgb(246, 249, 254);
                pnl.Appearance.BackColor2 = Color.FromArgb(165, 220, 255);
                pnl.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnl.Appearance.Options.UseBackColor = true;
            }
            catch (Exception)
            {
            }
        }
        public static void ChangeThemeLilian(PanelControl pnl)
        { // "Lilian"
            try
            {
                pnl.Appearance.BackColor = Color.FromArgb(239, 252, 255);
                pnl.Appearance.BackColor2 = Color.FromArgb(185, 223, 248);
                pnl.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnl.Appearance.Options.UseBackColor = true;
            }
            catch (Exception)
            {
            }
        }
        public static void ChangeThemeLiquidSky(PanelControl pnl)
        { // "LiquidSky"
            try
            {
                pnl.Appearance.BackColor = Color.FromArgb(234, 252, 255);
                pnl.Appearance.BackColor2 = Color.FromArgb(154, 213, 248);
                pnl.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnl.Appearance.Options.UseBackColor = true;
            }
            catch (Exception)
            {
            }
        }
        public static void ChangeThemeLondonLiquidSky(PanelControl pnl)
        { // "LondonLiquidSky"
            try
            {
                pnl.Appearance.BackColor = Color.FromArgb(237, 240, 253);
                pnl.Appearance.BackColor2 = Color.FromArgb(166, 181, 201);
                pnl.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnl.Appearance.Options.UseBackColor = true;
            }
            catch (Exception)
            {
            }
        }
        public static void ChangeThemeMoneyTwins(PanelControl pnl)
        { // "MoneyTwins"
            try
            {
                pnl.Appearance.BackColor = Color.FromArgb(155, 193, 236);
                pnl.Appearance.BackColor2 = Color.FromArgb(184, 212, 242);
                pnl.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnl.Appearance.Options.UseBackColor = true;
            }
            catch (Exception)
            {
            }
        }
        public static void ChangeThemeOffice2003(PanelControl pnl)
        { // "Office2003"
            try
            {
                // The colours are the same as the Flat theme's: a mid blue at the top fading to a
                // dark blue at the bottom.
                pnl.Appearance.BackColor = Color.FromArgb(90, 132, 204);
                pnl.Appearance.BackColor2 = Color.FromArgb(24, 58, 141);
                pnl.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnl.Appearance.Options.UseBackColor = true;
            }
            catch (Exception)
            {
            }
        }
        public static void ChangeThemeOffice2007Black(PanelControl pnl)
        { // "Office2007Black"
            try
            {
                pnl.Appearance.BackColor = Color.FromArgb(237, 238, 239);
                pnl.Appearance.BackColor2 = Color.FromArgb(195, 200, 206);
                pnl.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnl.Appearance.Options.UseBackColor = true;
            }
            catch (Exception)
            {
            }
        }
        public static void ChangeThemeOffice2007Blue(PanelControl pnl)
        { // "Office2007Blue"
            try
            {
                pnl.Appearance.BackColor = Color.FromArgb(224, 237, 255);
                pnl.Appearance.BackColor2 = Color.FromArgb(178, 212, 255);
                pnl.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnl.Appearance.Options.UseBackColor = true;
            }
            catch (Exception)
            {
            }
        }
        public static void ChangeThemeOffice2007Silver(PanelControl pnl)
        { // "Office2007Silver"
            try
            {
                pnl.Appearance.BackColor = Color.FromArgb(244, 247, 247);
                pnl.Appearance.BackColor2 = Color.FromArgb(221, 226, 233);
                pnl.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnl.Appearance.Options.UseBackColor = true;
            }
            catch (Exception)
            {
            }
        }
        public static void ChangeThemeStardust(PanelControl pnl)
        { // "StardustOrangeBlue"
            try
            {
                // Unlike most themes here, this one runs from a darker blue at the top to almost
                // white at the bottom.
                pnl.Appearance.BackColor = Color.FromArgb(154, 170, 212);
                pnl.Appearance.BackColor2 = Color.FromArgb(251, 252, 253);
                pnl.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
                pnl.Appearance.Options.UseBackColor = true;
            }
            catch (Exception)
            {
            }
        }
    }
}
