// The launchers of the password dialogs: each creates the real dialog, hands it
// the caller's values, shows it modally on the program's one UI thread and copies
// the result into the caller's buffer and flags.
using System;
using System.Windows.Forms;
using SELVONOR;

internal partial class Module1
{
    // The dialogs' own buffer: room for the longest entry in any ANSI encoding.
    const uint DlgPasswordSize = 4 * 256 + 1;

    internal static unsafe bool STA_DoInputPassword(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, bool* pbAbort, sbyte* pImageName, sbyte* pAltInfo, sbyte* pCaption, bool bAltSymm, bool bTryThread)
    {
        TGUIDlgPasswordThread thread;
        InitDlgPasswordThread(&thread, pLSOwner, hWndOwner, pPassword, dwPasswordSize, pbAbort, pImageName, pAltInfo, pCaption, bAltSymm, bTryThread);
        GUIDlgPassword dlg = new GUIDlgPassword();
        dlg.m_pCaption = thread.pCaption;
        dlg.m_pAltInfo = thread.pAltInfo;
        dlg.m_bAltSymm = thread.bAltSymm;
        RunDlgPassword(&thread, dlg, () => dlg.LSInitializeComponent(), p => dlg.m_pPassword = (sbyte*)p, () => dlg.m_bRetVal, () => false, o => dlg.m_pLSOwner = (TLSOwner*)o);
        return thread.bResult;
    }

    internal static unsafe bool STA_DoInputPasswordChange(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, bool* pbAbort, sbyte* pImageName, sbyte* pAltInfo, sbyte* pCaption, bool bAltSymm, sbyte* pEncAlgRegKey, sbyte* pEncAlgRegNam, bool bTryThread)
    {
        TGUIDlgPasswordChangedThread thread;
        InitDlgPasswordChangedThread(&thread, pLSOwner, hWndOwner, pPassword, dwPasswordSize, pbAbort, pImageName, pAltInfo, pCaption, bAltSymm, pEncAlgRegKey, pEncAlgRegNam, bTryThread);
        bool bLoopAgain;
        do
        {
            GUIDlgPasswordChange dlg = new GUIDlgPasswordChange();
            dlg.m_pCaption = thread.Password.pCaption;
            dlg.m_pAltInfo = thread.Password.pAltInfo;
            dlg.m_bAltSymm = thread.Password.bAltSymm;
            dlg.m_pEncAlgRegKey = thread.pEncAlgRegKey;
            dlg.m_pEncAlgRegNam = thread.pEncAlgRegNam;
            RunDlgPassword(&thread.Password, dlg, () => dlg.LSInitializeComponent(), p => dlg.m_pPassword = (sbyte*)p, () => dlg.m_bRetVal, () => dlg.m_bLoopAgain, o => dlg.m_pLSOwner = (TLSOwner*)o);
            bLoopAgain = dlg.m_bLoopAgain;
        } while (bLoopAgain);
        return thread.Password.bResult;
    }

    // A smart card's PIN is asked for like a password; a new PIN like a new password.
    internal static unsafe bool STA_DoInputSmartCard(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, bool bNew, bool* pbAbort, sbyte* pImageName)
    {
        if (bNew)
        {
            return STA_DoInputPasswordChange(pLSOwner, hWndOwner, pPassword, dwPasswordSize, pbAbort, pImageName, null, null, false, null, null, true);
        }
        return STA_DoInputPassword(pLSOwner, hWndOwner, pPassword, dwPasswordSize, pbAbort, pImageName, null, null, false, true);
    }

    static unsafe void RunDlgPassword(TGUIDlgPasswordThread* pThread, Form dlg, Func<bool> initialize, Action<IntPtr> setPassword, Func<bool> getRetVal, Func<bool> getLoopAgain, Action<IntPtr> setOwner)
    {
        pThread->bResult = false;
        sbyte* pDlgPassword = (sbyte*)AllocateMemory(DlgPasswordSize);
        setPassword((IntPtr)pDlgPassword);
        AddOwnerReference(pThread->pLSOwner);
        setOwner((IntPtr)pThread->pLSOwner);
        try
        {
            if (initialize())
            {
                pThread->bReady = true;
                dlg.ShowDialog(Control.FromHandle((IntPtr)pThread->hWndOwner));
                pThread->bResult = getRetVal();
            }
            if (getLoopAgain())
            {
                return;
            }
            if (pThread->pPassword != null && pThread->dwPasswordSize > 0)
            {
                memset(pThread->pPassword, 0, pThread->dwPasswordSize);
                if (pThread->bResult)
                {
                    uint len = Math.Min(strlen(pDlgPassword), pThread->dwPasswordSize - 1);
                    memcpy(pThread->pPassword, pDlgPassword, len);
                }
            }
            if (pThread->pbAbort != null)
            {
                *pThread->pbAbort = !pThread->bResult;
            }
            pThread->bDone = true;
        }
        finally
        {
            dlg.Dispose();
            memset(pDlgPassword, 0, DlgPasswordSize);
            FreeMemory(pDlgPassword);
        }
    }
}
