/*
 * Builds JSON request objects for a remote e-signing service, posts them over HTTP and returns the
 * parsed JSON reply. Each request class serializes itself with Newtonsoft.Json and picks one of
 * three endpoints from ESignConsts: LocalIIS wins over SurfTestServer, otherwise the live host is
 * used. It then writes the body, reads the whole response and deserializes it into a response
 * class. ESignRequest, DocumentRequest and CreditsRequest return ESignResponse, ValidationRequest
 * returns ValidationResponse, and StatusRequest returns StatusResponse. Which exceptions are
 * turned into an error reply, rather than thrown, differs from method to method.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using Newtonsoft.Json;
using PersonalTAX.Global;

namespace Personal_TAX
{
    /// <summary>
    /// Payload for sending a document out for signing. Every property below becomes a JSON member
    /// under the name in its JsonProperty attribute, and Send posts the whole object as it stands.
    /// </summary>
    public class ESignRequest
    {
        [JsonProperty(PropertyName = "product")]
        public string Product { get; set; }

        /// <summary>
        /// NullValueHandling.Ignore drops the member from the JSON when the value is null, so the
        /// body can carry a serial number, a business ID, both or neither.
        /// </summary>
        [JsonProperty(PropertyName = "serialNo", NullValueHandling = NullValueHandling.Ignore)]
        public string SerialNo { get; set; }

        [JsonProperty(PropertyName = "businessID", NullValueHandling = NullValueHandling.Ignore)]
        public string BusinessID { get; set; }

        /// <summary>
        /// Written by Newtonsoft's default DateTime handling as an ISO 8601 string. SentAt and Hash
        /// are sent together in each request class in this file.
        /// </summary>
        [JsonProperty(PropertyName = "sentAt")]
        public DateTime SentAt { get; set; }

        [JsonProperty(PropertyName = "hash")]
        public string Hash { get; set; }

        [JsonProperty(PropertyName = "emailSender")]
        public string EmailSender { get; set; }

        [JsonProperty(PropertyName = "emailSenderName")]
        public string EmailSenderName { get; set; }

        [JsonProperty(PropertyName = "emailTitle")]
        public string EmailTitle { get; set; }

        [JsonProperty(PropertyName = "emailSubject")]
        public string EmailSubject { get; set; }

        [JsonProperty(PropertyName = "emailMessage")]
        public string EmailMessage { get; set; }

        /// <summary>
        /// The four SignType flags are independent booleans. Nothing here checks them against each
        /// other, so any mix is sent.
        /// </summary>
        [JsonProperty(PropertyName = "signTypeDraw")]
        public bool SignTypeDraw { get; set; }

        [JsonProperty(PropertyName = "signTypePhone")]
        public bool SignTypePhone { get; set; }

        [JsonProperty(PropertyName = "signTypeText")]
        public bool SignTypeText { get; set; }

        [JsonProperty(PropertyName = "signTypeUpload")]
        public bool SignTypeUpload { get; set; }

        [JsonProperty(PropertyName = "fileName")]
        public string FileName { get; set; }

        [JsonProperty(PropertyName = "fileToSign")]
        public string FileToSign { get; set; }


        /// <summary>
        /// UseTextTags and HideTextTags are passed through as flags; no tag handling happens in
        /// this code.
        /// </summary>
        [JsonProperty(PropertyName = "useTextTags")]
        public bool UseTextTags { get; set; }

        [JsonProperty(PropertyName = "hideTextTags")]
        public bool HideTextTags { get; set; }

        /// <summary>
        /// TestMode is only sent as a flag. Which endpoint is used depends on ESignConsts, not on
        /// this value.
        /// </summary>
        [JsonProperty(PropertyName = "testMode")]
        public bool TestMode { get; set; }

        /// <summary>
        /// Each signatory is serialized under its own property names as written, since that class
        /// has no JsonProperty attributes. A null list is sent as JSON null because this member has
        /// no Ignore setting.
        /// </summary>
        [JsonProperty(PropertyName = "signatories")]
        public List<signatory> Signatories { get; set; }

        [JsonProperty(PropertyName = "embeddedSignatures")]
        public bool EmbeddedSignatures { get; set; }

        [JsonProperty(PropertyName = "smsSender")]
        public string SmsSender { get; set; }

        /// <summary>
        /// Sent as a nested object using MailSettings' property names; a null value is written as
        /// null.
        /// </summary>
        [JsonProperty(PropertyName = "smtpSettings")]
        public MailSettings SmtpSettings { get; set; }

        [JsonProperty(PropertyName = "sourceProduct")]
        public string SourceProduct { get; set; }

        [JsonProperty(PropertyName = "allowDecline")]
        public bool AllowDecline { get; set; }

        /// <summary>
        /// Posts this object as JSON and returns the service's reply. Only WebException is caught,
        /// so an exception of any other type, such as a serialization or parse failure, reaches the
        /// caller.
        /// </summary>
        public ESignResponse Send()
        {
            ESignResponse ret = new ESignResponse();
            try
            {
                HttpWebRequest request;

                // LocalIIS is checked first, so when it is set SurfTestServer is ignored. The same
                // three-way choice is repeated in every request method in this file.
                if (ESignConsts.LocalIIS)
                {
                    request = (HttpWebRequest)WebRequest.Create("https://localhost:44399/api/ESign/SendForSigning");
                }
                else
                {
                    if (ESignConsts.SurfTestServer)
                    {
                        request = (HttpWebRequest)WebRequest.Create("https://esignapitest.example/api/ESign/SendForSigning");
                    }
                    else
                    {
                        request = (HttpWebRequest)WebRequest.Create("https://esignapi.example/api/ESign/SendForSigning");
                    }
                }

                var json = JsonConvert.SerializeObject(this);
                request.ContentType = "application/json";
                request.Method = "POST";

                // Disposing the writer flushes the JSON and closes the request stream, which has
                // to happen before GetResponse is called.
                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                // GetResponse throws WebException for non-success status codes as well as for
                // connection failures, so those cases land in the catch instead of being parsed.
                var httpResponse = (HttpWebResponse)request.GetResponse();
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    string s = streamReader.ReadToEnd();
                    // The parsed reply replaces the default response created at the top. Members
                    // the reply omits keep the field defaults declared in ESignResponse.
                    ret = JsonConvert.DeserializeObject<ESignResponse>(s);
                }
            }
            catch (WebException ex)
            {
                // Any earlier value is discarded. The new response carries a single error line,
                // "ERROR: Failed to send. " followed by the exception text, and RequestID stays
                // null.
                ret = new ESignResponse();
                ret.Errors = new List<string>();
                ret.Errors.Add("ERROR: Failed to send. " + ex.Message);
            }

            return ret;
        }
    }

    /// <summary>
    /// One person who is to sign. With no JsonProperty attributes, these lower-case property names
    /// are the JSON member names, so renaming a property changes the wire format.
    /// </summary>
    public class signatory
    {
        public string foreName { get; set; }
        public string surname { get; set; }
        public string name { get; set; }
        public string email { get; set; }

        /// <summary>
        /// usePassword and usePhone sit beside password and phone. All four values are sent
        /// whatever the flags say.
        /// </summary>
        public bool usePassword { get; set; }
        public string password { get; set; }

        public bool usePhone { get; set; }
        public string phone { get; set; }
    }

    /// <summary>
    /// SMTP details forwarded to the service inside requests. As with signatory, its property names
    /// are its JSON names.
    /// </summary>
    public class MailSettings
    {
        public string fromAddress { get; set; }
        public string host { get; set; }
        public int port { get; set; }
        public bool defaultCredentials { get; set; }

        public string userName { get; set; }
        public string password { get; set; }

        public bool enableSSL { get; set; }
    }

    /// <summary>
    /// Shared reply for sending, document fetch and credit queries. The fields are initialized, and
    /// because of NullValueHandling.Ignore, a reply that omits a member or sends it as null leaves
    /// these defaults in place.
    /// </summary>
    public class ESignResponse
    {
        [JsonProperty(PropertyName = "requestID", NullValueHandling = NullValueHandling.Ignore)]
        public string RequestID = null;

        [JsonProperty(PropertyName = "chargeable", NullValueHandling = NullValueHandling.Ignore)]
        public bool Chargeable = false;

        /// <summary>
        /// Kept as the string received; no decoding is done in this file.
        /// </summary>
        [JsonProperty(PropertyName = "document", NullValueHandling = NullValueHandling.Ignore)]
        public string Document = null;

        [JsonProperty(PropertyName = "fileName", NullValueHandling = NullValueHandling.Ignore)]
        public string FileName = null;

        [JsonProperty(PropertyName = "remainingCredits", NullValueHandling = NullValueHandling.Ignore)]
        public int RemainingCredits = 0;

        /// <summary>
        /// Null unless the service returns errors or one of the request methods builds a failure
        /// reply holding one message.
        /// </summary>
        [JsonProperty(PropertyName = "errors", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Errors = null;
    }

    /// <summary>
    /// Queries the state of an earlier signing request, with the ID appended to the URL path.
    /// </summary>
    public class StatusRequest
    {
        /// <summary>
        /// Sends a GET with no body and parses the reply. Nothing is caught here, so an exception
        /// from GetResponse or from parsing goes to the caller. RequestID is concatenated as given,
        /// so an ID abc gives a path ending in /Status/abc.
        /// </summary>
        public StatusResponse GetStatus(string RequestID)
        {
            StatusResponse ret = new StatusResponse();

            HttpWebRequest request;

            if (ESignConsts.LocalIIS)
            {
                request = (HttpWebRequest)WebRequest.Create("https://localhost:44399/api/ESign/Status/" + RequestID);
            }
            else
            {
                if (ESignConsts.SurfTestServer)
                {
                    request = (HttpWebRequest)WebRequest.Create("https://esignapitest.example/api/ESign/Status/" + RequestID);
                }
                else
                {
                    request = (HttpWebRequest)WebRequest.Create("https://esignapi.example/api/ESign/Status/" + RequestID);
                }
            }

            request.Method = "GET";

            var httpResponse = (HttpWebResponse)request.GetResponse();
            using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
            {
                string s = streamReader.ReadToEnd();
                ret = JsonConvert.DeserializeObject<StatusResponse>(s);
            }

            return ret;
        }
    }

    /// <summary>
    /// Reply for GetStatus. Status keeps the service's string as received, with no mapping to fixed
    /// values here.
    /// </summary>
    public class StatusResponse
    {
        [JsonProperty(PropertyName = "status")]
        public string Status;
        [JsonProperty(PropertyName = "errors", NullValueHandling = NullValueHandling.Ignore)]
        public List<string> Errors;
    }

    /// <summary>
    /// Asks the service to check an email address and SMTP settings. Send and Check post the same
    /// JSON and differ only in the endpoint path.
    /// </summary>
    public class ValidationRequest
    {
        [JsonProperty(PropertyName = "emailAddress")]
        public string EmailAddress { get; set; }

        [JsonProperty(PropertyName = "sentAt")]
        public DateTime SentAt { get; set; }

        [JsonProperty(PropertyName = "hash")]
        public string Hash { get; set; }

        [JsonProperty(PropertyName = "product")]
        public string Product { get; set; }

        [JsonProperty(PropertyName = "serialNo", NullValueHandling = NullValueHandling.Ignore)]
        public string SerialNo { get; set; }


        [JsonProperty(PropertyName = "businessID", NullValueHandling = NullValueHandling.Ignore)]
        public string BusinessID { get; set; }

        [JsonProperty(PropertyName = "smtpSettings")]
        public MailSettings SmtpSettings { get; set; }


        /// <summary>
        /// Posts to the Details endpoint and returns the parsed ValidationResponse. The try covers
        /// only reading the reply, so an exception from GetRequestStream or GetResponse is not
        /// turned into a failure reply here.
        /// </summary>
        public ValidationResponse Send()
        {
            var json = JsonConvert.SerializeObject(this);
            ValidationResponse res;
            HttpWebRequest request;

            if (ESignConsts.LocalIIS)
            {
                request = (HttpWebRequest)WebRequest.Create("https://localhost:44399/api/Validation/Details");
            }
            else
            {
                if (ESignConsts.SurfTestServer)
                {
                    request = (HttpWebRequest)WebRequest.Create("https://esignapitest.example/api/Validation/Details");
                }
                else
                {
                    request = (HttpWebRequest)WebRequest.Create("https://esignapi.example/api/Validation/Details");
                }
            }

            request.ContentType = "application/json";
            request.Method = "POST";

            using (var streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                streamWriter.Write(json);
            }

            HttpWebResponse httpResponse;
            httpResponse = (HttpWebResponse)request.GetResponse();

            try
            {
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    res = JsonConvert.DeserializeObject<ValidationResponse>(streamReader.ReadToEnd());
                }
            }
            catch (System.Net.WebException ex)
            {
                // The failure reply fills only Passed, with Tested and Passed both false and the
                // exception text as Message. SenderEmailAddress and SMTPServer stay null, so
                // callers need to null-check them.
                res = new ValidationResponse();
                res.Passed = new StatusDetails();
                res.Passed.Tested = false;
                res.Passed.Passed = false;
                res.Passed.Message = ex.Message;
            }
            return res;
        }

        /// <summary>
        /// Same flow as Send, but against the CheckStatus endpoint; a failure reply is built in the
        /// same way.
        /// </summary>
        public ValidationResponse Check()
        {
            var json = JsonConvert.SerializeObject(this);
            ValidationResponse res;
            HttpWebRequest request;

            if (ESignConsts.LocalIIS)
            {
                request = (HttpWebRequest)WebRequest.Create("https://localhost:44399/api/Validation/CheckStatus");
            }
            else
            {
                if (ESignConsts.SurfTestServer)
                {
                    request = (HttpWebRequest)WebRequest.Create("https://esignapitest.example/api/Validation/CheckStatus");
                }
                else
                {
                    request = (HttpWebRequest)WebRequest.Create("https://esignapi.example/api/Validation/CheckStatus");
                }
            }


            request.ContentType = "application/json";
            request.Method = "POST";

            using (var streamWriter = new StreamWriter(request.GetRequestStream()))
            {
                streamWriter.Write(json);
            }

            HttpWebResponse httpResponse;
            httpResponse = (HttpWebResponse)request.GetResponse();

            try
            {
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    res = JsonConvert.DeserializeObject<ValidationResponse>(streamReader.ReadToEnd());
                }
            }
            catch (System.Net.WebException ex)
            {
                res = new ValidationResponse();
                res.Passed = new StatusDetails();
                res.Passed.Tested = false;
                res.Passed.Passed = false;
                res.Passed.Message = ex.Message;
            }
            return res;
        }
    }

    /// <summary>
    /// Each part of the reply is a StatusDetails block. The SMTP block is read from the upper-case
    /// member name SMTPServer given in the attribute.
    /// </summary>
    public class ValidationResponse
    {
        [JsonProperty(PropertyName = "passed", NullValueHandling = NullValueHandling.Ignore)]
        public StatusDetails Passed { get; set; }

        [JsonProperty(PropertyName = "senderEmailAddress", NullValueHandling = NullValueHandling.Ignore)]
        public StatusDetails SenderEmailAddress { get; set; }

        [JsonProperty(PropertyName = "SMTPServer", NullValueHandling = NullValueHandling.Ignore)]
        public StatusDetails SMTPServer { get; set; }
    }

    /// <summary>
    /// Tested and Passed are separate flags; the failure replies above set both to false and put
    /// the reason in Message.
    /// </summary>
    public class StatusDetails
    {
        [JsonProperty(PropertyName = "tested")]
        public Boolean Tested { get; set; }

        /// <summary>
        /// On a bool, Ignore only matters when reading: a JSON null leaves the value false, and
        /// writing always emits it because a bool is never null.
        /// </summary>
        [JsonProperty(PropertyName = "passed", NullValueHandling = NullValueHandling.Ignore)]
        public Boolean Passed { get; set; }

        [JsonProperty(PropertyName = "message", NullValueHandling = NullValueHandling.Ignore)]
        public string Message { get; set; }
    }

    // Requests a signed document


    public class DocumentRequest
    {
        [JsonProperty(PropertyName = "product")]
        public string Product { get; set; }

        [JsonProperty(PropertyName = "serialNo", NullValueHandling = NullValueHandling.Ignore)]
        public string SerialNo { get; set; }

        [JsonProperty(PropertyName = "businessID", NullValueHandling = NullValueHandling.Ignore)]
        public string BusinessID { get; set; }

        [JsonProperty(PropertyName = "sentAt")]
        public DateTime SentAt { get; set; }

        [JsonProperty(PropertyName = "hash")]
        public string Hash { get; set; }

        /// <summary>
        /// Serialized as requestId with a lower-case d, while ESignResponse reads requestID; each
        /// name has to match what the service uses on that side.
        /// </summary>
        [JsonProperty(PropertyName = "requestId")]
        public string RequestID { get; set; }

        /// <summary>
        /// Posts this object and returns the reply, with Document and FileName as the service fills
        /// them. It catches every Exception, so network and parse failures both come back as a
        /// one-line Errors list instead of throwing.
        /// </summary>
        public ESignResponse GetDocument()
        {
            ESignResponse ret = new ESignResponse();

            try
            {
                HttpWebRequest request;

                if (ESignConsts.LocalIIS)
                {
                    request = (HttpWebRequest)WebRequest.Create("https://localhost:44399/api/ESign/GetSignedDocument");
                }
                else
                {
                    if (ESignConsts.SurfTestServer)
                    {
                        request = (HttpWebRequest)WebRequest.Create("https://esignapitest.example/api/ESign/GetSignedDocument");
                    }
                    else
                    {
                        request = (HttpWebRequest)WebRequest.Create("https://esignapi.example/api/ESign/GetSignedDocument");
                    }

                }

                var json = JsonConvert.SerializeObject(this);
                request.ContentType = "application/json";
                request.Method = "POST";

                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                var httpResponse = (HttpWebResponse)request.GetResponse();
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    ret = JsonConvert.DeserializeObject<ESignResponse>(streamReader.ReadToEnd());
                }
            }
            catch (Exception ex)
            {
                ret = new ESignResponse();
                ret.Errors = new List<string>();
                ret.Errors.Add("ERROR: Failed to send. " + ex.Message);
            }

            return ret;
        }
    }

    // Requests the remaining credits balance

    public class CreditsRequest
    {
        [JsonProperty(PropertyName = "product")]
        public string Product { get; set; }

        [JsonProperty(PropertyName = "serialNo", NullValueHandling = NullValueHandling.Ignore)]
        public string SerialNo { get; set; }

        [JsonProperty(PropertyName = "businessID", NullValueHandling = NullValueHandling.Ignore)]
        public string BusinessID { get; set; }

        [JsonProperty(PropertyName = "sentAt")]
        public DateTime SentAt { get; set; }

        [JsonProperty(PropertyName = "hash")]
        public string Hash { get; set; }

        /// <summary>
        /// Same pattern as GetDocument. The balance arrives in RemainingCredits, which stays 0 on
        /// failure or when the reply omits it, so a 0 by itself does not show an empty balance.
        /// </summary>
        public ESignResponse GetCredits()
        {
            ESignResponse ret = new ESignResponse();

            try
            {
                HttpWebRequest request;

                if (ESignConsts.LocalIIS)
                {
                    request = (HttpWebRequest)WebRequest.Create("https://localhost:44399/api/ESign/GetRemainingCredits");
                }
                else
                {
                    if (ESignConsts.SurfTestServer)
                    {
                        request = (HttpWebRequest)WebRequest.Create("https://esignapiapptest.example/api/ESign/GetRemainingCredits");
                    }
                    else
                    {
                        request = (HttpWebRequest)WebRequest.Create("https://esignapiapp.example/api/ESign/GetRemainingCredits");
                    }
                }

                var json = JsonConvert.SerializeObject(this);
                request.ContentType = "application/json";
                request.Method = "POST";

                using (var streamWriter = new StreamWriter(request.GetRequestStream()))
                {
                    streamWriter.Write(json);
                }

                var httpResponse = (HttpWebResponse)request.GetResponse();
                using (var streamReader = new StreamReader(httpResponse.GetResponseStream()))
                {
                    ret = JsonConvert.DeserializeObject<ESignResponse>(streamReader.ReadToEnd());
                }
            }
            catch (Exception ex)
            {
                ret = new ESignResponse();
                ret.Errors = new List<string>();
                ret.Errors.Add("ERROR: Failed to send. " + ex.Message);
            }

            return ret;
        }

    }



}
