/*
 * Signs a user in through a dialog or browser sign-in page, keeps the returned JWT and refresh
 * token in shared static fields, and reads business, accounting-year and nominal-balance data from
 * a remote ledger API into DataSets. DoSurAPILogin creates a random reference id, sends the user
 * to sign in, then calls GetToken with that id to fill AccessToken, TokenExpiry, RefreshToken and
 * RefreshExpiry. Authenticated checks those fields and calls GetRefreshToken once the access token
 * has expired. The data methods pick an endpoint from SurfEnv, overwrite BaseUrl and call DoSend
 * with the API key and bearer token. Most errors come back through ref string parameters, with an
 * empty string meaning success.
 */
using Newtonsoft.Json;
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IdentityModel.Tokens.Jwt;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Personal_TAX
{
    public static class BAP_Helper
    {
        /// <summary>
        /// Only GetAllBusinessWithYearPTAX and GetAccounts match "ProductionAPM"; the login and
        /// token methods reach it through their else branches, which give the same endpoints as
        /// "Production".
        /// </summary>
        public static string SurfEnv = "ProductionAPM";

        
        /// <summary>
        /// Each data method overwrites this before its request, and GetAccounts appends path
        /// segments to it, so its value reflects the last call made.
        /// </summary>
        public static string BaseUrl = "https://ledger-v3.example/api/SurfAccounts/Business/";

        
        public static string ROPCClientID = "YOUR_CLIENT_ID";
       
        /// <summary>
        /// Sent as a header only when DoSend is called with flag 1.
        /// </summary>
        private static string APIKey = "YOUR_API_KEY";
        /// <summary>
        /// An empty string means no one is signed in; Authenticated and GetRefreshToken both test
        /// for it.
        /// </summary>
        public static string AccessToken = "";
        public static string TokenType = "";
        /// <summary>
        /// Replaced by the JWT's ValidTo, which is UTC, and compared with DateTime.UtcNow in
        /// Authenticated.
        /// </summary>
        public static DateTime TokenExpiry = DateTime.Now;
        /// <summary>
        /// Computed as UtcNow plus refresh_token_expires_in seconds; for example, 86400 gives a
        /// time one day after the token response.
        /// </summary>
        public static DateTime RefreshExpiry;
        public static string RefreshToken = "";
        /// <summary>
        /// When true, DoSend leaves out the bearer header and sends form-urlencoded instead of
        /// JSON.
        /// </summary>
        public static bool DoingROPCAuth = false;
        
        public static string PrettyPrintJson(string json)
        {
            try
            {
                // Round-trips the text through Json.NET to re-indent it; any parse failure returns
                // the input unchanged, so non-JSON bodies pass through as they are.
                var parsedJson = JsonConvert.DeserializeObject(json);
                return JsonConvert.SerializeObject(parsedJson, Formatting.Indented);
            }
            catch
            {
                return json;
            }
        }

        /// <summary>
        /// With flag 1 the request carries the API key and, unless DoingROPCAuth is set, the bearer
        /// token; with flag 0 it carries neither, which the token endpoints use. Message is written
        /// only on failure, so callers pass it in empty and test it afterwards.
        /// </summary>
        public static string DoSend(string HttpMethod, string EndpointUrl, string Payload, ref string Message, int _flag)
        {
            HttpWebRequest _HttpWebRequest = (HttpWebRequest)WebRequest.Create(EndpointUrl);
            if ((!DoingROPCAuth) && (_flag==1))
            _HttpWebRequest.Headers.Add("Authorization", "Bearer " + AccessToken);
            if (_flag == 1)
            _HttpWebRequest.Headers.Add("Surf-API-Key", APIKey);
            _HttpWebRequest.Method = HttpMethod;
            // A POST with an empty payload still gets a content type but no body, which is how
            // GetToken calls it.
            if ((Payload.Length > 0) || (HttpMethod == "POST"))
            {
                if (DoingROPCAuth)
                {
                    _HttpWebRequest.ContentType = "application/x-www-form-urlencoded";

                }
                else
                {
                    _HttpWebRequest.ContentType = "application/json";
                }
                
                if (Payload.Length > 0)
                {
                    var jsonDataBytes = System.Text.Encoding.UTF8.GetBytes(Payload);
                    // Length is the UTF-8 byte count, not the character count; "é" is one
                    // character but two bytes.
                    _HttpWebRequest.ContentLength = jsonDataBytes.Length;

                    // The body has to be written and the stream closed before GetResponse is
                    // called.
                    using (var stream = _HttpWebRequest.GetRequestStream())
                    {
                        stream.Write(jsonDataBytes, 0, jsonDataBytes.Length);

                    }

                }


            }

            try
            {
                // HttpWebRequest throws WebException for 4xx and 5xx statuses, so error bodies
                // arrive through the catch block rather than here.
                using (HttpWebResponse _httpWebResponse = (HttpWebResponse)_HttpWebRequest.GetResponse())
                {
                    using (Stream stream = _httpWebResponse.GetResponseStream())
                    {
                        using (StreamReader reader = new StreamReader(stream))
                        {
                            return PrettyPrintJson(reader.ReadToEnd());

                        }

                    }

                }


            }

            catch (Exception ex)
            {

                if (ex.GetType().ToString() == "System.Net.WebException")
                {
                    System.Net.WebException exS = (System.Net.WebException)ex;
                    Message = exS.Message;
                    if (exS.Response == null)
                        return "Error";
                    // The server's error body is returned raw, without the indenting that
                    // successful responses get.
                    return new System.IO.StreamReader(exS.Response.GetResponseStream(), System.Text.Encoding.UTF8).ReadToEnd();

                }
                else
                {

                    Message = ex.Message;
                    return "Error";
                }

            }



        }

        /// <summary>
        /// This overload sends no HTTP request; it opens EndpointUrl through the shell, normally in
        /// the default browser, and returns "" at once without waiting for the page.
        /// </summary>
        public static string DoSend(string HttpMethod, string EndpointUrl, ref string Message)
        {
            try
            {
                System.Diagnostics.Process p = new System.Diagnostics.Process();

                p.StartInfo = new System.Diagnostics.ProcessStartInfo(EndpointUrl)
                {
                    UseShellExecute = true
                };
                p.Start();

                return "";

   

            }

            catch (Exception ex)
            {

                if (ex.GetType().ToString() == "System.Net.WebException")
                {
                    System.Net.WebException exS = (System.Net.WebException)ex;
                    Message = exS.Message;
                    return new System.IO.StreamReader(exS.Response.GetResponseStream(), System.Text.Encoding.UTF8).ReadToEnd();

                }
                else
                {

                    // On failure Message gets the exception text and "Error" is returned, the same
                    // convention as the other overload.
                    Message = ex.Message;
                    return "Error";
                }

            }



        }

        public static void SetTokenExpiry()
        {
            // ReadToken parses without checking the signature and throws if AccessToken is not a
            // well-formed JWT, so this must run only after a token has been stored.
            JwtSecurityTokenHandler _JwtSecurityTokenHandler = new JwtSecurityTokenHandler();
            var jsonToken = _JwtSecurityTokenHandler.ReadToken(AccessToken);
            TokenExpiry = jsonToken.ValidTo;
        }

        public static string GetUserFromToken()
        {
            try
            {
                JwtSecurityTokenHandler _JwtSecurityTokenHandler = new JwtSecurityTokenHandler();
                var jsonToken = _JwtSecurityTokenHandler.ReadJwtToken (AccessToken);
                



                // Takes the first claim of either type; if neither is present, user is null and
                // the NullReferenceException falls into the catch, as does an empty or malformed
                // token.
                var user = jsonToken.Claims.FirstOrDefault(x => x.Type == "signInName"|| x.Type == "signInNames.emailAddress");
                return user.Value;

                
                
                
            }
            catch
            { return "(None)"; }

        }

        public static bool Authenticated(ref string Exception)
        {
            if (AccessToken == "")
                return false;

            // Returns true whenever a token is held, even if the refresh below fails; a refresh is
            // tried only once the token has expired and a refresh token exists, and its error goes
            // to Exception.
            if ((TokenExpiry <= DateTime.UtcNow) && (RefreshToken != ""))
                GetRefreshToken(ref Exception);
        
            return true;
        }

        public static bool DoSurAPILogin(ref string Exception)
        {
            string _LoginUrl;
            string _productEnv= string.Empty;
            string _productname = string.Empty;
            string _tokenIdentifier = string.Empty;

            // Only "UAT" maps to the test environment; "Production", "ProductionAPM" and any other
            // value map to prod.
            if (SurfEnv == "Production")
            {
                _productEnv = "prod";
            }
            else if (SurfEnv == "UAT")
            {
                _productEnv = "test";
            }
            else
            {
                _productEnv = "prod";
            }
            _productname = "Surftax";
            // The id is "PTAX" plus a number from 1 to 99999998, such as "PTAX4821"; the same
            // value goes into the sign-in URL and into GetToken's request, which links the two.
            _tokenIdentifier = "PTAX" + BAP_Helper.GetRandomNumber().ToString(); 
            _LoginUrl = "https://signin-stage.example/?productName=" + _productname + "&referenceid=" + _tokenIdentifier + "&returnurl&environment=" + _productEnv; 
            
            DoingROPCAuth = false;
            // Clearing the token first means a failed login leaves no earlier token behind.
            AccessToken = "";
            string _Message = "";
            frm_ProgressMsg FormProgress = new frm_ProgressMsg();
            try
            {
                try
                {
                    frmPrineLin_login _frmPrineLin_login = new frmPrineLin_login();
                    // The dialog is modal; if it returns normally, a progress form is shown with a
                    // one-second pause, and if it throws, the catch block opens the sign-in page
                    // in the browser instead.
                    _frmPrineLin_login.ShowDialog();

                    if (FormProgress == null)
                        FormProgress = new frm_ProgressMsg();
                    FormProgress.lbl_Progress.Text = "Authentication in progress..., Please wait....";

                    FormProgress.Show();
                    FormProgress.Refresh();
                    Thread.Sleep(1000);
                  


                }
                catch
                {
                    if (FormProgress != null)
                    {
                        FormProgress.Hide();
                        FormProgress.Close();
                        FormProgress.Dispose();
                        FormProgress = null;

                    }
                    Cursor.Current = Cursors.Default;
                    // Any failure to launch the browser sets Exception, which sends the code into
                    // the error branch below.
                    DoSend("POST", _LoginUrl, ref Exception);
                    // Blocks the calling thread for 20 seconds so the user can finish the browser
                    // sign-in before the token is requested.
                    Thread.Sleep(20000);


                }





                if (Exception == "")
                {

                    // After this call the method returns true whatever GetToken does; any token
                    // error stays in Exception for the caller.
                    GetToken(ref Exception, _productname, _tokenIdentifier);


                    if (FormProgress != null)
                    {
                        FormProgress.Hide();
                        FormProgress.Close();
                        FormProgress.Dispose();
                        FormProgress = null;

                    }
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    // "Error" means there is no error body to parse; other messages are replaced
                    // with text from a parsed login error, where access_denied gives a fixed
                    // invalid-credentials message and other errors use error_description.
                    if (Exception != "Error")
                    {
                        dynamic _LoginResponse = JsonConvert.DeserializeObject(_Message);
                        if ((_LoginResponse.error == "access_denied"))
                            Exception = "The username or password is invalid.";

                        else
                            Exception = _LoginResponse.error_description;

                    }

                    if (FormProgress != null)
                    {
                        FormProgress.Hide();
                        FormProgress.Close();
                        FormProgress.Dispose();
                        FormProgress = null;

                    }
                    Cursor.Current = Cursors.Default;
                    return false;
                }
            }
            catch (Exception ex)
            {

                if (FormProgress != null)
                {
                    FormProgress.Hide();
                    FormProgress.Close();
                    FormProgress.Dispose();
                    FormProgress = null;

                }
                Cursor.Current = Cursors.Default;
                Exception = ex.Message;
                return false;
                
            }
            DoingROPCAuth = false;
            return true;


       }



        private static int SetIntegerValue(object Val)
        {
            // Returns 0 when conversion fails; for example "abc" gives 0, and a null value also
            // gives 0 through Convert.ToInt32.
            int _rtn = 0;
            try
            {
                _rtn = Convert.ToInt32(Val);
            }
            catch
            {

            }

            return _rtn;
        }
        /// <summary>
        /// Posts an empty body with flag 0, so no bearer token or API key is sent, and stores
        /// id_token as AccessToken together with the refresh token and its expiry.
        /// </summary>
        public static void GetToken(ref string Exception, string _productname, string _tokenIdentifier)
        {
            string _Url;
            if (SurfEnv == "Production")
            {
                _Url = "https://ledger-live.example/api/SurfAccounts/Authenticate/GetToken?productname=" + _productname + "&tokenIdentifier=" + _tokenIdentifier;

            }
            else if (SurfEnv == "UAT")
            {
                _Url = "https://ledger-test.example/api/SurfAccounts/Authenticate/GetToken?productname=" + _productname + "&tokenIdentifier=" + _tokenIdentifier;
            }
            else
            {
                _Url = "https://ledger-live.example/api/SurfAccounts/Authenticate/GetToken?productname=" + _productname + "&tokenIdentifier=" + _tokenIdentifier;
            }

            DoingROPCAuth = false;


            string _response = DoSend("POST", _Url, "", ref Exception, 0);
            if (Exception == "")
            {
                // Only reached when DoSend reported no error, so resp holds the success body.
                dynamic x = JsonConvert.DeserializeObject(_response);
                string _result = x.id_token;

                // An empty-string id_token leaves the stored AccessToken and TokenExpiry
                // unchanged.
                if (_result !="")
                {
                    AccessToken = _result;
                    TokenType = x.token_type;
                SetTokenExpiry();
                _response = _result;
                }
               

                string _resultrefresh = x.refresh_token;

                // An empty-string refresh_token likewise leaves RefreshToken and RefreshExpiry as
                // they were.
                if (_resultrefresh != "")
                {
                    RefreshToken = _resultrefresh;
                   
                    // refresh_token_expires_in is in seconds; 3600 sets RefreshExpiry one hour
                    // after now in UTC.
                    RefreshExpiry = DateTime.UtcNow.AddSeconds(Convert.ToDouble(x.refresh_token_expires_in));
                }

            }


            DoingROPCAuth = false;
        }


      

        

        /// <summary>
        /// Does nothing unless both tokens are held; otherwise it posts both as JSON and replaces
        /// AccessToken, TokenExpiry, RefreshToken and RefreshExpiry from the reply, leaving
        /// TokenType as it was.
        /// </summary>
        public static void GetRefreshToken(ref string Exception)
            {
            string _Url;
            if (SurfEnv == "Production")
            {
                _Url = "https://ledger-live.example/api/SurfAccounts/Authenticate/GetRefreshToken";

            }
            else if (SurfEnv == "UAT")
            {
                _Url = "https://ledger-test.example/api/SurfAccounts/Authenticate/GetRefreshToken";
            }
            else
            {
                _Url = "https://ledger-live.example/api/SurfAccounts/Authenticate/GetRefreshToken";
            }
            if ((AccessToken == "") || (RefreshToken == ""))
                return;

            

            // With DoingROPCAuth false, DoSend sends this payload as application/json.
            string _Payload = JsonConvert.SerializeObject(new TokenRequest(AccessToken, RefreshToken));
                DoingROPCAuth = false;

                string _response = DoSend("POST", _Url, _Payload, ref Exception, 0);
                if (Exception == "")
                {
                dynamic x = JsonConvert.DeserializeObject(_response);
                string _result = x.id_token;

                if (_result != "")
                {
                    AccessToken = _result;

                    SetTokenExpiry();
                    _response = _result;
                }

                string _resultrefresh = x.refresh_token;

                if (_resultrefresh != "")
                {
                    RefreshToken = _resultrefresh;
                   
                    RefreshExpiry = DateTime.UtcNow.AddSeconds(Convert.ToDouble(x.refresh_token_expires_in));
                }

                
                
                DoingROPCAuth = false;
                }

        }

        public static int GetRandomNumber()
        {
            byte[] _bytes = new byte[4];
            using (RNGCryptoServiceProvider _rng = new RNGCryptoServiceProvider())
            {
                _rng.GetBytes(_bytes);
            }
           // The random unsigned value modulo 99999998 lies in 0..99999997, and adding 1 moves it
           // to 1..99999998; for example 100000000 gives 2 and then 3.
           return 1 + (int)(BitConverter.ToUInt32(_bytes, 0) % 99999998);  
        }
        public static DataSet GetAllBusinessWithYear(ref string strException)
        {
            // This method always uses this endpoint, whatever SurfEnv is set to.
            BaseUrl = "https://ledger-v3.example/api/SurfAccounts/Business/GetAllBusinessWithYear";

            // businesstable holds one row per business, and yeartable holds its accounting years,
            // linked through businessid.
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("businesstable");
            dt.Columns.Add("id");
            dt.Columns.Add("BusinessTypeID");
            dt.Columns.Add("dbdomain");
            dt.Columns.Add("businessname");
            dt.Columns.Add("BusinessType");
            dt.Columns.Add("AddrLine1");
            dt.Columns.Add("AddrLine2");
            dt.Columns.Add("AddrTown");
            dt.Columns.Add("AddrCounty");
            dt.Columns.Add("AddrCountry");
            dt.Columns.Add("username");
            dt.Columns.Add("Locale");


            DataTable dt1 = new DataTable("yeartable");
            dt1.Columns.Add("businessid");
            dt1.Columns.Add("startdate");
            dt1.Columns.Add("enddate");
            dt1.Columns.Add("description");
            dt1.Columns.Add("yearflag");
           
            string _Url = BaseUrl;
            string _method = "GET";
            string _Payload = "";
            string resp = DoSend(_method, _Url, _Payload, ref strException, 1);



            // Nothing is parsed after a failed request; the caller still gets both tables, empty
            // but with their columns.
            if (strException == "")
            {
                dynamic x = JsonConvert.DeserializeObject(resp);

                SurfEncryption _SurfEncryption = new SurfEncryption();

                // A missing JSON field throws inside the loop; its message goes to strException
                // and the rows added before it are kept.
                try
                {

                    foreach (var property in x.response)
                    {

                        // The id arrives hex-encoded and encrypted; the plain value from HexDecode
                        // and Decrypt becomes both the business row id and the businessid of its
                        // year rows.
                        string _Secret = _SurfEncryption.Decrypt(_SurfEncryption.HexDecode(property.id.Value));

                        // Values are given in column order; dbdomain is always DBNull here.
                        dt.Rows.Add(_Secret, property.businessTypeID.Value, DBNull.Value, property.businessName.Value, property.businessType.Value,
                            property.addrLine1.Value, property.addrLine2.Value, property.addrTown.Value, property.addrCounty.Value, property.addrCountry.Value,
                            property.userName.Value, property.locale.Value);

                        foreach (var property1 in property.yearTable)
                        {
                                dt1.Rows.Add(_Secret, property1.startDate.Value, property1.endDate.Value,
                                property1.description.Value, property1.yearFlag.Value);
                            

                        }

                    }
                    

                }
                catch (Exception e)
                {
                    strException = e.Message;
                }
            }

            ds.Tables.Add(dt);
            ds.Tables.Add(dt1);

            return ds;


        }


        public static DataSet GetAllBusinessWithYearPTAX(ref string strException)
        {
            // The final else falls back to the endpoint used by GetAllBusinessWithYear.
            if (SurfEnv == "Production")
            {
                BaseUrl = "https://ledger-live.example/api/SurfAccounts/Export/GetRptBusiness/PTAX";

            }
            else if (SurfEnv == "ProductionAPM")
            {
                BaseUrl = "https://ledger-main.example/api/SurfAccounts/Export/GetRptBusiness/PTAX";

            }
            else if (SurfEnv == "UAT")
            {
                BaseUrl = "https://ledger-test.example/api/SurfAccounts/Export/GetRptBusiness/PTAX";
            }
            else
            {
                BaseUrl = "https://ledger-v3.example/api/SurfAccounts/Business/GetAllBusinessWithYear";
            }
            DataSet ds = new DataSet();
            // Compared with GetAllBusinessWithYear, organisationId comes first and there is no
            // dbdomain column.
            DataTable dt = new DataTable("businesstable");
            dt.Columns.Add("organisationId");
            dt.Columns.Add("id");
            dt.Columns.Add("BusinessTypeID");
            dt.Columns.Add("businessname");
            dt.Columns.Add("BusinessType");
            dt.Columns.Add("AddrLine1");
            dt.Columns.Add("AddrLine2");
            dt.Columns.Add("AddrTown");
            dt.Columns.Add("AddrCounty");
            dt.Columns.Add("AddrCountry");
            dt.Columns.Add("username");
            dt.Columns.Add("Locale");


            DataTable dt1 = new DataTable("yeartable");
            dt1.Columns.Add("businessid");
            dt1.Columns.Add("startdate");
            dt1.Columns.Add("enddate");
            dt1.Columns.Add("description");
            dt1.Columns.Add("yearflag");

            string _Url = BaseUrl;
            string _method = "GET";
            string _Payload = "";
            string resp = DoSend(_method, _Url, _Payload, ref strException, 1);

            

            if (strException == "")
            {
                dynamic x = JsonConvert.DeserializeObject(resp);

                SurfEncryption _SurfEncryption = new SurfEncryption();

                try
                {

                    foreach (var property in x.response)
                    {

                        // Here the id is used as received, with no decoding or decryption.
                        string _Secret = property.id.Value;

                        dt.Rows.Add(property.organisationId.Value, _Secret, property.businessTypeID.Value, property.businessName.Value, property.businessType.Value,
                            property.addrLine1.Value, property.addrLine2.Value, property.addrTown.Value, property.addrCounty.Value, property.addrCountry.Value,
                            property.userName.Value, property.locale.Value);

                        foreach (var property1 in property.yearTable)
                        {
                            dt1.Rows.Add(_Secret, property1.startDate.Value, property1.endDate.Value,
                            property1.description.Value, property1.yearFlag.Value);


                        }

                    }


                }
                catch (Exception e)
                {
                    strException = e.Message;
                }
            }

            ds.Tables.Add(dt);
            ds.Tables.Add(dt1);

            return ds;


        }

        /// <summary>
        /// Errors stay in a local variable and are not returned, so a failed request or parse shows
        /// up to the caller only as empty or partial tables.
        /// </summary>
        public static DataSet GetAccounts(string _BusinessID,string _OrganisationID, string _StartDate, string _EndDate)
        {
            if (SurfEnv == "Production")
            {
                BaseUrl = "https://ledger-live.example/api/SurfAccounts/Export/GetNominalBalanceDetails/";

            }
            else if (SurfEnv == "ProductionAPM")
            {
                BaseUrl = "https://ledger-main.example/api/SurfAccounts/Export/GetNominalBalanceDetails/";

            }
            else if (SurfEnv == "UAT")
            {
                BaseUrl = "https://ledger-test.example/api/SurfAccounts/Export/GetNominalBalanceDetails/";
            }
            else
            {
                BaseUrl = "https://ledger-live.example/api/SurfAccounts/Export/GetNominalBalanceDetails/";
            }

            // The segments are joined without escaping; organisation A, business B, start S and
            // end E give ".../GetNominalBalanceDetails/A/B/S/E". The branch above resets BaseUrl
            // first, so segments do not pile up across calls.
            BaseUrl = BaseUrl + _OrganisationID + "/" + _BusinessID + "/" + _StartDate + "/" + _EndDate;
            string strException = "";
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("NominalCode");
            dt.Columns.Add("Code");
            dt.Columns.Add("GroupCode");
            dt.Columns.Add("Balance");
            dt.Columns.Add("DisallowedTaxBalance");
            

            DataTable dt1 = new DataTable("NominalGroup");
            dt1.Columns.Add("Code");
            dt1.Columns.Add("Balance");
            dt1.Columns.Add("DisallowedTaxBalance");

            string _Url = BaseUrl;
            string _method = "GET";
            string _Payload = "";
            string resp = DoSend(_method, _Url, _Payload, ref strException, 1);

            if (strException == "")
            {
                dynamic x = JsonConvert.DeserializeObject(resp);
                // A missing or non-numeric rowCount counts as 0, and the early return then gives a
                // DataSet with no tables at all, not two empty ones.
                if (SetIntegerValue(x.rowCount) <= 0)
                {
                    return ds;
                    
                }
                else
                {
                    // Only the first element of response is read.
                    var _resp = x.response[0];
                    dynamic _nomcode = _resp.listNominalCodes;
                    dynamic _nomGroup = _resp.listNominalGroupBalance;
                    try
                    {

                        foreach (var property in _nomcode)
                        {


                            dt.Rows.Add(property.Code.Value, property.GroupCode.Value, property.Balance.Value, property.DisallowedTaxBalance.Value);






                        }


                        foreach (var property in _nomGroup)
                        {
                           
                            // The NominalGroup Code column is filled from GroupCode and its
                            // Balance column from GroupBalance.
                            dt1.Rows.Add(property.GroupCode.Value, property.GroupBalance.Value, property.DisallowedTaxBalance.Value);


                        }

                    }
                    catch (Exception e)
                    {
                        strException = e.Message;
                    }
                }
            }
            
            // Both tables are added even after a failed request or a parse error.
            ds.Tables.Add(dt);
            ds.Tables.Add(dt1);

            return ds;


        }

    }


}
