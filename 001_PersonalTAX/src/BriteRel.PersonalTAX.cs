// Members of the shared session state (BriteRel, from the administration tool's sources) that only
// the main program uses.
namespace PTAXAdministrationTool
{
    public partial class BriteRel
    {
        /// <summary>Registration state read at log on (the older registration method).</summary>
        public static Personal_TAX.PTAXRegistration RegistrationStatus { get; set; }

        /// <summary>Registration state read at log on (the subscription licence method).</summary>
        public static Personal_TAX.PTAXRegistrationRelate RegistrationStatusRelate { get; set; }

        /// <summary>Status bar item of the main window that shows the record count of the open browser.</summary>
        public static DevExpress.XtraBars.BarItem RecordStatusPanel { get; set; }

        /// <summary>True for a pre-release build (shown in the window and About titles).</summary>
        public static bool PreRelease { get; set; }

        /// <summary>True when e-signing is offered in this build.</summary>
        public static bool UseEsigning { get; set; }

        /// <summary>Last filing date from AppSettings.json, as text (for example "12/11/2020").</summary>
        public static string LastFillingDate { get; set; } = "";

        /// <summary>"yes" when e-signing requests go to the test server (AppSettings.json).</summary>
        public static string EsigningTestServer { get; set; } = "";

        /// <summary>Address of the online registration check (AppSettings.json).</summary>
        public static string RegAPIEndpoint { get; set; } = "";

        /// <summary>Key sent with the online registration check (AppSettings.json).</summary>
        public static string RegAPIKey { get; set; } = "";
    }
}
