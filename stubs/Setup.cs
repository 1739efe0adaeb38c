// Plain stand-in for the setup engine (installing the product, its services and
// drivers). It installs nothing here; when told to end the whole program, it ends it.
using System;

internal partial class Module1
{
    internal static unsafe bool RunSetup(TLSOwner* pLSOwner, HWND__* hWndOwner, TLSStringList* pLSArgList, uint dwMode, bool bRegAccessAdm, bool bExitWholeApp, uint dwPara1, uint dwPara2, uint dwPara3, uint dwPara4, uint dwPara5)
    {
        if (pLSOwner != null)
            pLSOwner->m_bSetupStarted = 1;
        // nothing to install
        if (pLSOwner != null)
            pLSOwner->m_bSetupStarted = 0;
        if (bExitWholeApp)
            Environment.Exit(0);
        return false;
    }
}
