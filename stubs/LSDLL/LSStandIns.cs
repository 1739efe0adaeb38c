// Stand-in for the maker's core library LSDLL: the parts that need Windows, a device or the
// maker's servers: elevation, USB installation, the online update check, the screen saver,
// the synchronisation server, the error handler, the clipboard countdown signal, the
// program's Windows service, system restart, the certificate manager as system, the Windows
// key backup, SecurID, the CSP test, MAPI, encrypted drives and Windows logon accounts, the
// CT-API DLL search, and raw drive access (destroy or scan a drive, FreeBAT, wiping in the
// background). None of them is available here: each says so and reports that nothing was done.
using System.Windows.Forms;

internal partial class Module1
{
    internal const string NotAvailable = "Diese Funktion steht hier nicht zur Verfügung.";

    // Can the program restart itself elevated ("run as admin")?
    internal static unsafe bool CanRunAsAdmin(TLSOwner* pLSOwner) => false;

    // Is a USB stick present to install on?
    internal static unsafe bool IsUSBStickPresent(TLSOwner* pLSOwner) => false;

    // Is the USB client installed?
    internal static unsafe bool IsUSBClientInstalled(TLSOwner* pLSOwner, int iOption) => false;

    // Restarts the program elevated (as admin) or as the user.
    internal static unsafe bool RunElevated(TLSOwner* pLSOwner, bool bAdmin)
    {
        MessageBox.Show(NotAvailable);
        return false;
    }

    internal static unsafe bool InstallUSB(TGUIProp* pThis, bool bShowInfo)
    {
        MessageBox.Show(NotAvailable);
        return false;
    }

    internal static unsafe bool UpdateAdminInfo(TGUIProp* pThis, bool bManual, bool bSilent)
    {
        if (bManual)
            MessageBox.Show(NotAvailable);
        return false;
    }

    // The screen saver of the logon screen: not switched off, not running; keeping the
    // screen awake does nothing here.
    internal static unsafe bool IsScreenSaverOff(TLSOwner* pLSOwner) => false;

    internal static unsafe bool IsScreenSaverRunning(TLSOwner* pLSOwner) => false;

    internal static unsafe void KeepScreenAwake(TLSOwner* pLSOwner, bool bReset, uint dwOption)
    {
    }

    // Is this machine the stand-alone one (no synchronisation server)? Always here.
    internal static unsafe bool IsStandAlone(TLSOwner* pLSOwner, int iOption) => true;

    // The error handler keeps no error here.
    internal static unsafe void ClearLSError(TLSErrHandler* pLSErrHandler)
    {
    }

    // Status signal of the clipboard countdown (1: running, 2: ended); no sound here.
    internal static unsafe void SignalClipboardCountdown(TLSOwner* pLSOwner, uint dwState, uint dwID, int iOption)
    {
    }

    // The program's Windows service: not here.
    internal static unsafe bool StartService(TLSOwner* pLSOwner)
    {
        MessageBox.Show(NotAvailable);
        return false;
    }

    internal static unsafe bool StopService(TLSOwner* pLSOwner) => StartService(pLSOwner);

    // Asks for the restart of the system a setting needs; restarting it is not done here.
    internal static unsafe void AskRestartSystem(TLSOwner* pLSOwner, HWND__* hWnd, bool bReboot, sbyte* pCaption, sbyte* pQuestion)
    {
        if (bReboot && MessageBox.Show(new string(pQuestion), new string(pCaption), MessageBoxButtons.YesNo) == DialogResult.Yes)
            MessageBox.Show(NotAvailable);
    }

    // The certificate manager run as the system account (elevation), the key backup of the
    // Windows key containers, the SecurID server, the CSP test and MAPI: not here.
    static bool ShowNotAvailable()
    {
        MessageBox.Show(NotAvailable);
        return false;
    }
    internal static unsafe bool RunCertMgrAsSystem(TLSOwner* pLSOwner, int iOption) => ShowNotAvailable();
    internal static unsafe bool BackupKeyContainers(TGUIProp* pThis) => ShowNotAvailable();
    internal static unsafe bool ShowSecurID(TGUIProp* pThis) => ShowNotAvailable();
    internal static unsafe bool RunCSPTest(TGUIProp* pThis) => ShowNotAvailable();
    internal static unsafe bool ShowMAPISettings(TGUIProp* pThis) => ShowNotAvailable();

    // The encrypted drives and the logon accounts of the Windows logon: none is present here,
    // so there is never a chosen one to act on.
    internal static unsafe bool OpenCryptDrive(TGUIProp* pThis, ListView lv, int iIndex, bool bOpen) => GetFirstSelectedItem(pThis, lv) != null && ShowNotAvailable();
    internal static unsafe bool CreateCryptDriveShortcut(TGUIProp* pThis, ListView lv, bool b1, bool b2, int iIndex) => GetFirstSelectedItem(pThis, lv) != null && ShowNotAvailable();
    internal static unsafe bool CheckCryptDrive(TGUIProp* pThis, ListView lv, bool bShow) => GetFirstSelectedItem(pThis, lv) != null && ShowNotAvailable();
    internal static unsafe bool ReadLogonAccountFile(TLSOwner* pLSOwner, sbyte* pFile, bool bDecrypt, TLSLogonAccountProp* pProp, int iOption) => false;

    // The CT-API DLL of a card reader: none is installed here.
    internal static unsafe bool SearchCT32DLL(TGUIProp* pThis, Label lbl, bool bShowInfo)
    {
        if (bShowInfo)
            MessageBox.Show("Es wurde keine CT-API-DLL gefunden.");
        return false;
    }

    // Raw drive access (destroy a drive, scan it for deleted files, FreeBAT) and wiping in the
    // background by the program's service: not here; no drive is listed, no result found.
    internal static unsafe bool OpenScanDriveResult(TGUIProp* pThis, ListView lv, bool bOpen) => GetFirstSelectedItem(pThis, lv) != null && ShowNotAvailable();
    internal static unsafe bool RemoveFreeBATEntry(TLSOwner* pLSOwner, sbyte* pName) => ShowNotAvailable();
    internal static unsafe bool ResetFreeBAT(TLSOwner* pLSOwner, sbyte* pName, void* pData, uint* pdwSize, bool bReset) => ShowNotAvailable();
    internal static bool RawDriveNotAvailable() => ShowNotAvailable();
}
