using System.Reflection;

// The company name picks the edition at start-up (frm_Master.GetAssembly: "MELRILIX" selects the
// partner edition, anything else the standard one); the version is the one the release notes of
// this build name (2025.4.1).
[assembly: AssemblyTitle("Personal Tax")]
[assembly: AssemblyProduct("Personal Tax")]
[assembly: AssemblyCompany("Personal Tax")]
[assembly: AssemblyVersion("2025.4.1.0")]
[assembly: AssemblyFileVersion("2025.4.1.0")]
