// Stand-in for the Windows on-screen keyboard (osk.exe): starts the desktop's
// on-screen keyboard where one is installed, and reports whether it started.
using System.Diagnostics;

internal partial class Module1
{
    internal static bool ShowOnScreenKeyboard()
    {
        try
        {
            Process.Start(new ProcessStartInfo("onboard") { UseShellExecute = false })?.Dispose();
            return true;
        }
        catch (System.ComponentModel.Win32Exception)
        {
            return false;
        }
    }
}
