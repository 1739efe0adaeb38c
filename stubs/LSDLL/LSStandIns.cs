// Stand-in for the maker's core library LSDLL: the parts that need Windows or the
// maker's servers (elevation, USB installation, the online update check, the
// screen saver and the synchronisation server). None of
// them is available here: each says so and reports that nothing was done.
using System.Windows.Forms;

internal partial class Module1
{
    internal const string NotAvailable = "Diese Funktion steht hier nicht zur Verfügung.";

    // Can the program restart itself elevated ("run as admin")?
    internal static unsafe bool rgw(TLSOwner* pLSOwner) => false;

    // Is a USB stick present to install on?
    internal static unsafe bool rlp(TLSOwner* pLSOwner) => false;

    // Is the USB client installed?
    internal static unsafe bool rjr(TLSOwner* pLSOwner, int iOption) => false;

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
    internal static unsafe bool snl(TLSOwner* pLSOwner) => false;

    internal static unsafe bool snv(TLSOwner* pLSOwner) => false;

    internal static unsafe void snw(TLSOwner* pLSOwner, bool bReset, uint dwOption)
    {
    }

    // Is this machine the stand-alone one (no synchronisation server)? Always here.
    internal static unsafe bool sqz(TLSOwner* pLSOwner, int iOption) => true;

    // The error handler keeps no error here.
    internal static unsafe void ClearLSError(TLSErrHandler* pLSErrHandler)
    {
    }

    // Status signal of the clipboard countdown (1: running, 2: ended); no sound here.
    internal static unsafe void rlh(TLSOwner* pLSOwner, uint dwState, uint dwID, int iOption)
    {
    }
}
