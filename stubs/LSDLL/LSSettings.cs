// Stand-in for the maker's core library LSDLL: the user settings it keeps for the
// program's parts (shredder level, symmetric key mode, the CryptMail text, the logon
// job plug-in, the CT-API DLL), under HKEY_CURRENT_USER.
using System;
using Microsoft.Win32;

internal partial class Module1
{
    internal const string LSSettingsRegKey = @"Software\SELVONOR\APMSafe\Settings";

    internal static object GetLSSetting(string name, object defaultValue)
    {
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(LSSettingsRegKey))
            return key?.GetValue(name) ?? defaultValue;
    }

    internal static bool SetLSSetting(string name, object value)
    {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(LSSettingsRegKey))
        {
            if (value != null)
                key.SetValue(name, value);
            else
                key.DeleteValue(name, false);
        }
        return true;
    }

    // The shredder's security level, 0..5.
    internal static unsafe uint GetWipeLevel(TLSOwner* pLSOwner) => Math.Min(5u, Convert.ToUInt32(GetLSSetting("WipeLevel", 0)));
    internal static unsafe bool XLS_SetSchredderSecureLevel(TLSOwner* pLSOwner, uint dwLevel) => SetLSSetting("WipeLevel", (int)Math.Min(5u, dwLevel));

    // The symmetric key: 1 password, 2 smart card, 4 both.
    internal static unsafe uint GetSymmKeyMode(TLSOwner* pLSOwner) => Convert.ToUInt32(GetLSSetting("SymmKeyMode", 1));
    internal static unsafe bool SetSymmKeyMode(TLSOwner* pLSOwner, uint dwFlags) => SetLSSetting("SymmKeyMode", (int)dwFlags);

    // The text put before an encrypted e-mail: a given text is kept; none asks for the kept
    // one, or (bDefault) for the default text, which then counts again.
    const string DefaultEmailText = "Diese E-Mail wurde verschlüsselt. Zum Lesen benötigen Sie APM Safe und das Passwort, das Ihnen der Absender mitteilt.";

    internal static unsafe sbyte* XLS_TXT_EMAILTEXT6(TLSOwner* pLSOwner, sbyte* pText, bool bDefault)
    {
        if (pText != null)
            SetLSSetting("EmailText", new string(pText));
        else if (bDefault)
            SetLSSetting("EmailText", null);
        return LSText((string)GetLSSetting("EmailText", DefaultEmailText));
    }

    // Is the plug-in for logon jobs (the manager's) switched on?
    internal static unsafe bool IsManagerPlugInActive(void* pEngine) => Convert.ToInt32(GetLSSetting("ManagerPlugIn", 0)) != 0;
    internal static bool SetManagerPlugIn(bool bActive) => SetLSSetting("ManagerPlugIn", bActive ? 1 : 0);

    // The CT-API DLL of the card reader the user chose ("" when none is chosen).
    internal static string GetCT32DLL() => (string)GetLSSetting("CT32DLL", "");
    internal static bool SetCT32DLL(string file) => SetLSSetting("CT32DLL", file);
}
