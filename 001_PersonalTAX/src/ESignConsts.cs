// Switches that pick the e-signing service address (written for the Personal Tax build; callers:
// ESignAPI request classes choose localhost, the test server or production from these, and
// AppSettings sets them from the settings file).
namespace PersonalTAX.Global
{
    public static class ESignConsts
    {
        /// <summary>Send e-signing requests to a service on this machine's IIS.</summary>
        public static bool LocalIIS = false;

        /// <summary>Send e-signing requests to the test server instead of production.</summary>
        public static bool SurfTestServer = false;
    }
}
