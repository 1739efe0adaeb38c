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
    internal static unsafe bool svs(TLSSCard* pLSScard, sbyte* pReaderName, int iSlot, bool bWait, bool bSilent)
    {
        return false;
    }
}
