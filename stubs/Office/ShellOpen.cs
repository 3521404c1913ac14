// Stand-in helper for Office automation: where the code hands a file to Excel or Word and makes the
// application visible, the stand-in opens that file with the desktop's own handler for it.
using System.Diagnostics;

namespace Microsoft.Office.Interop
{
    internal static class ShellOpen
    {
        internal static void Show(string path)
        {
            if (string.IsNullOrEmpty(path)) return;
            try
            {
                Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
            }
            catch
            {
                // No handler for the file on this desktop: nothing is shown, as when Office is absent.
            }
        }
    }
}
