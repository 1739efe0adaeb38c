// Stand-in for the maker's core library LSDLL: the licence check (it always refuses:
// no key is accepted here and the product stays unregistered), the "don't ask again"
// history of questions, and the file and drive helpers.
using System.IO;
using Microsoft.Win32;

internal partial class Module1
{
    internal static unsafe bool XLS_IsRegOK(TLSOwner* pLSOwner) => false;
    internal static unsafe bool XLS_IsRegOK(TLSOwner* pLSOwner, sbyte* pProductID, bool bShowError) => false;

    internal static unsafe bool XLS_SetRegKey(TLSOwner* pLSOwner, sbyte* pModID, sbyte* pKey) => false;

    const int HKEY_CURRENT_USER = -2147483647;

    // Keeps (or clears) the block of a question under the key and value the caller names.
    internal static unsafe bool KN_AddBlockToHistList(TLSOwner* pLSOwner, bool bBlock, sbyte* pRegKey, sbyte* pRegValue, uint dwType, int hRootKey, bool bMachine)
    {
        if (hRootKey != HKEY_CURRENT_USER || pRegKey == null || pRegValue == null)
            return false;
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(new string(pRegKey)))
        {
            if (bBlock)
            {
                key.SetValue(new string(pRegValue), 1);
                using (RegistryKey history = Registry.CurrentUser.CreateSubKey(HistoryRegKey))
                    history.SetValue(new string(pRegKey) + "|" + new string(pRegValue), 1);
            }
            else
                key.DeleteValue(new string(pRegValue), false);
        }
        return true;
    }

    // Every block kept, so that "reset messages" can ask each question again.
    internal const string HistoryRegKey = @"Software\SELVONOR\APMSafe\History";

    internal static unsafe bool KN_IsBlockInHistList(TLSOwner* pLSOwner, sbyte* pRegKey, sbyte* pRegValue)
    {
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(new string(pRegKey)))
            return key?.GetValue(new string(pRegValue)) is int block && block != 0;
    }

    internal static unsafe void TLS_DelFile(TLSFile* pLSFile)
    {
        FreeMemory(pLSFile);
    }

    // Whether the name is that of an existing container image file.
    internal static unsafe bool lcGetImageNameValid(TLSOwner* pLSOwner, sbyte* pIMGFile, bool b1, bool b2, bool b3)
    {
        return pIMGFile != null && *pIMGFile != 0 && File.Exists(new string(pIMGFile));
    }

    // Whether the name is that of a whole drive (the root of a file system).
    internal static unsafe bool lcGetIsHD(TLSOwner* pLSOwner, sbyte* pIMGFile)
    {
        if (pIMGFile == null || *pIMGFile == 0)
            return false;
        string name = new string(pIMGFile);
        return Directory.Exists(name) && Path.GetPathRoot(Path.GetFullPath(name)) == Path.GetFullPath(name);
    }

    // A path split into its folder and its name.
    internal static unsafe void SplitPath(sbyte* pPath, sbyte* pDir, sbyte* pName, int iOption)
    {
        string path = new string(pPath);
        AnsiCopy(pDir, 511, Path.GetDirectoryName(path) ?? "");
        AnsiCopy(pName, 511, Path.GetFileName(path));
    }

    // A file name for a line of a window: shortened in the middle when it is long.
    internal static unsafe void FormatFileStr(TLSOwner* pLSOwner, sbyte* pFile, sbyte* pBuffer)
    {
        string file = new string(pFile);
        AnsiCopy(pBuffer, 256, file.Length > 60 ? file.Substring(0, 25) + "..." + file.Substring(file.Length - 32) : file);
    }
}
