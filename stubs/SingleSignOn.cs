// Plain stand-in for the single-sign-on engine (smart-card watch and automatic
// logon into applications). There is no card reader and no application to sign
// on to here: it keeps the program's messages flowing, does no work while paused,
// asks the tray to watch for a card, and ends when the program tells it to.
internal partial class Module1
{
    internal static unsafe bool RunSingleSignOn(TLSOwner* pLSOwner, HWND__* hWndOwner, TLSStringList* pLSArgList, uint dwUDCMode, bool bRegAccessAdm, bool bAutoAskPin, uint dwPara1, uint dwPara2, uint dwPara3, TLSSafeGUI* pLSSafeGUI, uint dwPara4)
    {
        while (!g_bCloseSingleSignOn)
        {
            if (!g_bSSOPause)
                g_btmrSingleSignOnCardInsert = true; // no card found
            Wait(100);
        }
        return false; // nobody was signed on
    }

    // What the engine knows of an application's logon window: no application runs here.
    internal static unsafe bool SSOGetWindowInfo(TLSOwner* pLSOwner, sbyte* pApplication, sbyte* pCaption, uint dwCaption)
    {
        return false;
    }

    // Is a card in the reader? No card reader is present here.
    internal static unsafe bool IsSmartCardPresent(TLSSCard* pLSScard, sbyte* pReaderName, int iSlot, bool bWait, bool bSilent)
    {
        return false;
    }

    // The engine starts again from the beginning: running, no card known yet.
    internal static unsafe void SSOReset(TLSOwner* pLSOwner, bool bReset)
    {
        g_bSSOPause = false;
        g_btmrSingleSignOnCardInsert = false;
    }

    // The engine's view of the settings window (open: 3, closed) and of the settings changed
    // in it: the engine reads its settings anew on each run, so it needs no message.
    internal static unsafe void SSONotifySettingsWindow(TLSOwner* pLSOwner, HWND__* hWnd, uint dwState) { }
    internal static unsafe void SSONotifySettingsOpen(TLSOwner* pLSOwner, bool bOpen) { }
    internal static unsafe void DoSetLSNotifyEvent(TLSOwner* pLSOwner, uint dwEvent, bool bWait) { }
    // The window's operations that the engine reports: it runs none here.
    internal static unsafe void SSOReadOperations(TGUIProp* pThis) { }
    internal static unsafe void SSOResetOperations(TGUIProp* pThis) { }

    // The card environment of single sign-on (administrator card, its configuration file,
    // the accounts and cards on it): no card is present here.
    internal const string NoCard = "Es ist keine Karte vorhanden.";
    internal static unsafe bool SSOIsAdminCard(TLSOwner* pLSOwner, HWND__* hWnd, int iSlot, bool b1, bool b2, bool b3) => false;
    internal static unsafe bool SSOIsEnvWriteProtected(TLSOwner* pLSOwner, HWND__* hWnd, int iSlot) => false;
    internal static unsafe bool SSOIsEnvValid(TLSOwner* pLSOwner) => false;
    internal static unsafe bool SSOIsConfigFileValid(TLSOwner* pLSOwner, HWND__* hWnd, bool bSilent) => false;
    static bool NoCardPresent()
    {
        System.Windows.Forms.MessageBox.Show(NoCard);
        return false;
    }
    internal static unsafe bool SSOAddApplication(TGUIProp* pThis, System.Windows.Forms.TreeView tvAccounts, System.Windows.Forms.TreeView tvCards, bool bAsk) => NoCardPresent();
    internal static unsafe bool SSORemoveApplication(TGUIProp* pThis, System.Windows.Forms.TreeView tvAccounts, System.Windows.Forms.TreeView tvCards, bool bAsk) => NoCardPresent();
    internal static unsafe bool SSOAddUser(TGUIProp* pThis, System.Windows.Forms.TreeView tvAccounts, System.Windows.Forms.TreeView tvCards, bool bNew, bool bAsk) => NoCardPresent();
    internal static unsafe bool SSORemoveUser(TGUIProp* pThis, System.Windows.Forms.TreeView tvAccounts, System.Windows.Forms.TreeView tvCards, bool bAsk) => NoCardPresent();
    internal static unsafe bool SSOReadAccountStatus(TGUIProp* pThis, TLSSingleSignOnStatus* pStatus, TLSSingleSignOnAccount* pAccount) => NoCardPresent();
    internal static unsafe bool SSODefineAdminCard(TGUIProp* pThis) => NoCardPresent();
    internal static unsafe bool SSOChangeCard(TGUIProp* pThis, System.Windows.Forms.TreeView tvCards, bool bAsk) => NoCardPresent();
    internal static unsafe bool SSORemoveCard(TGUIProp* pThis, System.Windows.Forms.TreeView tvCards, bool bAsk) => NoCardPresent();
}
