/*
 * Loads four settings from AppSettings.json into static fields of BriteRel, then sets two
 * ESignConsts flags. SettAppSettings drives the flow: ReadJSONFile returns the file text,
 * ProcessJSON walks the JSON tokens into an AppSettings instance, and each property is then copied
 * trimmed or replaced by its own default. ReadJSONFile returns an empty string on any failure, and
 * ProcessJSON catches its own errors and returns what it has read so far. SettAppSettings must run
 * before other code reads these BriteRel values or the e-sign flags.
 */
using System;
using System.IO;
using System.Management;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.Data;
using DevExpress.Skins;
using System.Timers;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.SqlClient;
using PersonalTAX.Global;
using PersonalTAX;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Microsoft.Identity.Client;
using System.Security.Cryptography.X509Certificates;

namespace Personal_TAX
{
    public class AppSettings
    {
        /// <summary>
        /// ProcessJSON does not consult these JsonProperty names; it matches token paths itself, so
        /// the attributes only matter when the type goes through Json.NET serialization directly.
        /// </summary>
        [JsonProperty("regapi", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string regapi { get; set; }

        [JsonProperty("regapikey", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string regapikey { get; set; }

        [JsonProperty("fillingdate", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string fillingdate { get; set; }

        [JsonProperty("esigningTestServer", Required = Required.Default, NullValueHandling = NullValueHandling.Ignore)]
        public string esigningTestServer { get; set; }

        /// <summary>
        /// Fills BriteRel from AppSettings.json. A missing or blank value falls back to a
        /// fixed default, per setting, so one bad entry doesn't reset the others.
        /// </summary>
        public static void SettAppSettings()
        {//Reads the AppSettings.json
            // The path is built from the executable's folder, not the working directory, so the
            // file must sit beside the exe.
            string filename = Application.StartupPath + @"\AppSettings.json";
            try
            {
                // A missing or malformed file yields an AppSettings with all four properties null,
                // which the blocks below turn into defaults.
                AppSettings root = ProcessJSON(ReadJSONFile(filename));

                // Each setting has its own try, so a failure in one leaves the others as read.
                // Null, empty and whitespace-only values all get the same default; for example "
                // " trims to length 0.
                try
                {
                    if (root.regapi != null)
                    {
                        if (root.regapi.Trim().Length > 0)
                        {
                            BriteRel.RegAPIEndpoint = root.regapi.Trim();
                        }
                        else
                        {
                            BriteRel.RegAPIEndpoint = "https://api.registration.example/api/v1/registration/check";
                        }
                    }
                    else
                    {
                        BriteRel.RegAPIEndpoint = "https://api.registration.example/api/v1/registration/check";
                    }
                }
                catch (Exception ex)
                {
                    BriteRel.RegAPIEndpoint = "https://api.registration.example/api/v1/registration/check";
                }

                try
                {
                    if (root.regapikey != null)
                    {
                        if (root.regapikey.Trim().Length > 0)
                        {
                            BriteRel.RegAPIKey = root.regapikey.Trim();
                        }
                        else
                        {
                            BriteRel.RegAPIKey = "YOUR_REG_API_KEY";
                        }
                    }
                    else
                    {
                        BriteRel.RegAPIKey = "YOUR_REG_API_KEY";
                    }
                }
                catch (Exception ex)
                {
                    BriteRel.RegAPIKey = "YOUR_REG_API_KEY";
                }
                
                try
                {
                    // The filing date is kept as text and not checked as a date; any non-blank
                    // string in the file is passed on after trimming.
                    if (root.fillingdate != null)
                    {
                        if (root.fillingdate.Trim().Length > 0)
                        {
                            BriteRel.LastFillingDate = root.fillingdate.Trim();
                        }
                        else
                        {
                            BriteRel.LastFillingDate = "12/11/2020";
                        }
                    }
                    else
                    {
                        BriteRel.LastFillingDate = "12/11/2020";
                    }
                }
                catch (Exception ex)
                {
                    BriteRel.LastFillingDate = "12/11/2020";
                }

                try
                {
                    if (root.esigningTestServer != null)
                    {
                        if (root.esigningTestServer.Trim().Length > 0)
                        {
                            BriteRel.EsigningTestServer = root.esigningTestServer.Trim();
                        }
                        else
                        {
                            BriteRel.EsigningTestServer = "yes";
                        }
                    }
                    else
                    {
                        BriteRel.EsigningTestServer = "yes";
                    }
                }
                catch (Exception ex)
                {
                    BriteRel.EsigningTestServer = "yes";
                }
            }
            catch
            {
                // This catch runs only if something outside the per-setting blocks throws. Here
                // the filing date is "12/11/" followed by BriteRel.SchemaYear + 1, rather than the
                // fixed 2020 date used above.
                BriteRel.RegAPIEndpoint = "https://api.registration.example/api/v1/registration/check";
                BriteRel.RegAPIKey = "YOUR_REG_API_KEY";
                BriteRel.LastFillingDate = "12/11/" + (BriteRel.SchemaYear + 1);
                BriteRel.EsigningTestServer = "yes";
            }
            // The comparison is exact and case-sensitive, so "Yes" or "true" do not turn on the
            // test server. Any other value leaves SurfTestServer as it was rather than setting it
            // false.
            if(BriteRel.EsigningTestServer == "yes")
            {
                PersonalTAX.Global.ESignConsts.SurfTestServer = true;
            }
            // LocalIIS is cleared on every call, whatever the file contains.
            PersonalTAX.Global.ESignConsts.LocalIIS = false;

        }

        public static AppSettings ProcessJSON(string _JSONParam)
        {
            AppSettings rtn = new AppSettings();
            try
            {
                JsonSerializerSettings settings = new JsonSerializerSettings();
                settings.StringEscapeHandling = StringEscapeHandling.Default;

                // The text is parsed and then turned back into a JSON string, so the reader below
                // walks normalized JSON. If parsing yields null, the ToString call throws and the
                // catch returns the empty instance.
                string _JSONData = JsonConvert.DeserializeObject(_JSONParam.ToString(), settings).ToString();

                JsonTextReader jtr = new JsonTextReader(new StringReader(_JSONData));
                while (jtr.Read())
                {
                    // Only tokens that carry a value are checked, and only string tokens are kept.
                    // A number or boolean for a key, such as "esigningTestServer": true, leaves
                    // that property null.
                    if (jtr.Value != null)
                    {
                        switch (jtr.TokenType)
                        {
                            case JsonToken.String:
                                // Path matching ignores case but only hits top-level keys. A key
                                // nested under another object has a dotted path such as "a.regapi"
                                // and is skipped.
                                if (jtr.Path.ToUpper() == "REGAPI") { rtn.regapi = jtr.Value.ToString(); }
                                if (jtr.Path.ToUpper() == "REGAPIKEY") { rtn.regapikey = jtr.Value.ToString(); }
                                if (jtr.Path.ToUpper() == "FILLINGDATE") { rtn.fillingdate = jtr.Value.ToString(); }
                                if (jtr.Path.ToUpper() == "ESIGNINGTESTSERVER") { rtn.esigningTestServer = jtr.Value.ToString(); }
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is captured and discarded. The returned instance keeps whatever
                // properties were set before the failure.
                string strBlankErrorMessage = ex.Message;
            }

            return rtn;
        }

        /// <summary>
        /// Returns the whole file text, or an empty string when the file is missing or cannot be
        /// read, so callers never see an I/O exception.
        /// </summary>
        public static string ReadJSONFile(string strFileName)
        {
            string strJsonText = "";
            try
            {
                using (StreamReader r = new StreamReader(strFileName))
                {
                    strJsonText = r.ReadToEnd();
                }
            }
            catch (Exception ex)
            {
                string strBlankErrorMessage = ex.Message;
            }

            return strJsonText;
        }
    }
}
