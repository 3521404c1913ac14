// Stand-in for Microsoft.Identity.Client.Desktop (namespace Microsoft.Identity.Client.Desktop), the
// MSAL add-on that gives a public client an embedded Windows browser for sign-in. On .NET Framework
// MSAL itself already signs in with its own embedded browser, so the builder is returned as it is.
namespace Microsoft.Identity.Client.Desktop
{
    public static class DesktopExtensions
    {
        public static PublicClientApplicationBuilder WithWindowsEmbeddedBrowserSupport(this PublicClientApplicationBuilder builder)
        {
            return builder;
        }
    }
}
