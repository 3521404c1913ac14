// Stand-in for the online registration client RelateOnlineRegistrationV4 (OnlineRegistration). It
// reaches no registration service: every status request answers "not registered" (errorCode 1), so
// the program's own registration checks refuse.
using System;
using System.Xml;

namespace RelateOnlineRegistrationV4
{
    public class OnlineRegistration
    {
        /// <summary>Sends the registration XML and returns the service's reply document. The
        /// stand-in replies errorCode 1 (not registered) with no renewal date.</summary>
        public XmlDocument CheckRegStatusReturnXML(XmlDocument request, string apiEndpoint, string apiKey)
        {
            XmlDocument reply = new XmlDocument();
            reply.LoadXml("<RegistrationStatus><errorCode>1</errorCode><errorMessage>Not registered</errorMessage><renewalDate></renewalDate></RegistrationStatus>");
            return reply;
        }
    }
}
