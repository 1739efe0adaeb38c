/*
 * Unsafe helpers that work on native structures through raw pointers. Most are Init* routines that
 * write default values at fixed byte offsets and return the same pointer, so a caller can
 * initialise a buffer and use it in one expression. Some chain to each other: InitCryptCert runs
 * InitCryptCertInt, which runs InitCertPInfo and InitStore. The dialog methods forward to LS or
 * STA routines and drop the wrapper argument, while ReleaseCheckCertItem and FreeMemory release
 * memory held by an item.
 */
using System;

internal partial class Module1
{
    /// <summary>
    /// Records a nonzero status in the 32-bit field at offset 4 of the path and returns it. A zero
    /// status leaves the path unchanged, so an earlier stored error survives a later success. For
    /// example, status 2 writes 2 and returns 2, while status 0 returns 0 and writes nothing.
    /// </summary>
    internal static unsafe Gdiplus.Status SetGraphicsPathStatus(Gdiplus.GraphicsPath* path, Gdiplus.Status status)
    {
        Gdiplus.Status result;
        if ((int)status != 0)
        {
            *(int*)((nint)path + 4) = (int)status;
            result = status;
        }
        else
        {
            result = status;
        }
        return result;
    }

    /// <summary>
    /// Skips delete for a null pointer, so callers can pass unset fields without checking them
    /// first.
    /// </summary>
    internal static unsafe void FreeMemory(void* pMem)
    {
        if (pMem != null)
        {
            delete(pMem);
        }
    }

    /// <summary>
    /// Returns false for every input and reads none of its arguments.
    /// </summary>
    internal static unsafe bool DoCryptMainGUI(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pSelFiles, uint dwSelFiles, bool bCallAsAdminInt, uint dwShowOptions, uint dwExpandOption, uint dwExecOption, bool bAutoClose, bool* pbAbort, uint dwThisMainGUI)
    {
        return false;
    }

    /// <summary>
    /// Drops the wrapper and hWndOwner and passes null in the owner-window slot of
    /// LSDoAskFileSaveAs.
    /// </summary>
    internal static unsafe bool DoAskFileSaveAs(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pFileName, sbyte* pDefFil, bool* pbAbort)
    {
        return LSDoAskFileSaveAs(pLSOwner, null, pFileName, pDefFil, pbAbort);
    }

    internal static unsafe bool DoInputCryptAby(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pSelFiles, uint dwSelFiles, uint dwOption, bool* pbAbort)
    {
        return STA_DoInputCryptAby(pLSOwner, hWndOwner, pSelFiles, dwSelFiles, dwOption, pbAbort);
    }

    internal static unsafe bool DoInputZenritorSafe(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, bool* pbAbort, sbyte* pKeyCache, uint dwKeyCache)
    {
        return STA_DoInputZenritorSafe(pLSOwner, hWndOwner, pbAbort, pKeyCache, dwKeyCache);
    }

    /// <summary>
    /// Returns null for every input.
    /// </summary>
    internal static unsafe void* CreateDialogOwner(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, void* pvOwner)
    {
        return null;
    }

    /// <summary>
    /// Clears the first byte of four 256-byte blocks at offsets 0, 256, 512 and 768, zeroes the
    /// ints at 1024 and 1028, and sets the int at 1032 to 1.
    /// </summary>
    internal static unsafe TLSDriveImage* InitDriveImage(TLSDriveImage* item)
    {
        *(sbyte*)item = 0;
        *(sbyte*)((nint)item + 256) = 0;
        *(sbyte*)((nint)item + 512) = 0;
        *(sbyte*)((nint)item + 768) = 0;
        *(int*)((nint)item + 1024) = 0;
        *(int*)((nint)item + 1028) = 0;
        *(int*)((nint)item + 1032) = 1;
        return item;
    }

    internal static unsafe TLSCryptCert* InitCryptCert(TLSCryptCert* item)
    {
        InitCryptCertInt((tag_TLSCryptCertInt*)item);
        // Clearing the first byte leaves cName and cAlias as empty strings without wiping the
        // whole buffers.
        item->cName[0] = 0;
        item->cAlias[0] = 0;
        return item;
    }

    internal static unsafe tag_TLSCryptCertInt* InitCryptCertInt(tag_TLSCryptCertInt* item)
    {
        // Casts back to TLSCryptCert to reach pinfo and store, which relies on both types placing
        // these fields at the same offsets.
        InitCertPInfo(&((TLSCryptCert*)item)->pinfo, null);
        InitStore(&((TLSCryptCert*)item)->store, null);
        return item;
    }

    internal static unsafe TCertDatabaseRec* InitCertDatabaseRec(TCertDatabaseRec* item)
    {
        *(sbyte*)item = 0;
        *(int*)((nint)item + 4) = 0;
        *(int*)((nint)item + 8) = 0;
        return item;
    }

    /// <summary>
    /// Zeroes the two adjacent 256-byte blocks, 512 bytes in all.
    /// </summary>
    internal static unsafe TLSItem* InitItem(TLSItem* item)
    {
        memset(item, 0, 256u);
        memset((void*)((nint)item + 256), 0, 256u);
        return item;
    }

    internal static unsafe TLSCertForCopy* InitCertForCopy(TLSCertForCopy* item)
    {
        // Sets up the shared copy-and-move part first, then clears the four bytes at 2200 to 2203.
        InitCertForCopyAndMove((tag_TLSCertForCopyAndMove*)item);
        *(sbyte*)((nint)item + 2200) = 0;
        *(sbyte*)((nint)item + 2201) = 0;
        *(sbyte*)((nint)item + 2202) = 0;
        *(sbyte*)((nint)item + 2203) = 0;
        return item;
    }

    internal static unsafe tag_TLSCertNode* InitCertNode(tag_TLSCertNode* item)
    {
        // Only the store at offset 4 is initialised; the first four bytes and anything after the
        // store are left as they were.
        InitStore((TLSStore*)((nint)item + 4), null);
        return item;
    }

    /// <summary>
    /// The first 32-bit field is treated as a pointer. It is freed if nonzero and then always
    /// zeroed, so a second call finds 0 and frees nothing.
    /// </summary>
    internal static unsafe void ReleaseCheckCertItem(TLSCheckCertItem* item)
    {
        if (*(int*)item != 0)
        {
            FreeMemory((void*)*(int*)item);
        }
        *(int*)item = 0;
    }

    internal static unsafe TLSCryptAPI* InitCryptAPI(TLSCryptAPI* item)
    {
        *(int*)item = 0;
        *(int*)((nint)item + 4) = 0;
        *(int*)((nint)item + 8) = 0;
        return item;
    }

    /// <summary>
    /// Clears the first byte of the 256-byte block at offset 0, sets the int at 256 to 1 and clears
    /// the byte at 260.
    /// </summary>
    internal static unsafe TProviderList* InitProviderList(TProviderList* item)
    {
        *(sbyte*)item = 0;
        *(int*)((nint)item + 256) = 1;
        *(sbyte*)((nint)item + 260) = 0;
        return item;
    }

    internal static unsafe TRFIDPortConfig* InitRFIDPortConfig(TRFIDPortConfig* item)
    {
        *(int*)item = 0;
        *(int*)((nint)item + 4) = 9600;
        *(sbyte*)((nint)item + 8) = 0;
        *(sbyte*)((nint)item + 9) = 0;
        *(sbyte*)((nint)item + 10) = 8;
        return item;
    }

    /// <summary>
    /// Sets the 15 bytes at offsets 0 to 14 to 1 and the byte at 15 to 0.
    /// </summary>
    internal static unsafe TUserConfigXML* InitUserConfigXML(TUserConfigXML* item)
    {
        *(sbyte*)item = 1;
        *(sbyte*)((nint)item + 1) = 1;
        *(sbyte*)((nint)item + 2) = 1;
        *(sbyte*)((nint)item + 3) = 1;
        *(sbyte*)((nint)item + 4) = 1;
        *(sbyte*)((nint)item + 5) = 1;
        *(sbyte*)((nint)item + 6) = 1;
        *(sbyte*)((nint)item + 7) = 1;
        *(sbyte*)((nint)item + 8) = 1;
        *(sbyte*)((nint)item + 9) = 1;
        *(sbyte*)((nint)item + 10) = 1;
        *(sbyte*)((nint)item + 11) = 1;
        *(sbyte*)((nint)item + 12) = 1;
        *(sbyte*)((nint)item + 13) = 1;
        *(sbyte*)((nint)item + 14) = 1;
        *(sbyte*)((nint)item + 15) = 0;
        return item;
    }

    /// <summary>
    /// Zeroes the int at 0 and the byte at 4, then four blocks of 8, 8, 8 and 12 bytes that cover
    /// offsets 8 to 43.
    /// </summary>
    internal static unsafe TLSFilAttr* InitFilAttr(TLSFilAttr* item)
    {
        *(int*)item = 0;
        *(sbyte*)((nint)item + 4) = 0;
        memset((void*)((nint)item + 8), 0, 8u);
        memset((void*)((nint)item + 16), 0, 8u);
        memset((void*)((nint)item + 24), 0, 8u);
        memset((void*)((nint)item + 32), 0, 12u);
        return item;
    }

    /// <summary>
    /// Sets the bytes at 0 to 3 and 5 to 7 to 0 and the byte at 4 to 1. It sets the int at 8 to 1,
    /// the ints at 12 to 20 to 0, the ints at 280 and 284 to 2, and clears the byte at 24.
    /// </summary>
    internal static unsafe TLSCryptOptions* InitCryptOptions(TLSCryptOptions* item)
    {
        *(sbyte*)item = 0;
        *(sbyte*)((nint)item + 1) = 0;
        *(sbyte*)((nint)item + 2) = 0;
        *(sbyte*)((nint)item + 3) = 0;
        *(sbyte*)((nint)item + 4) = 1;
        *(sbyte*)((nint)item + 5) = 0;
        *(sbyte*)((nint)item + 6) = 0;
        *(sbyte*)((nint)item + 7) = 0;
        *(int*)((nint)item + 8) = 1;
        *(int*)((nint)item + 12) = 0;
        *(int*)((nint)item + 16) = 0;
        *(int*)((nint)item + 20) = 0;
        *(sbyte*)((nint)item + 24) = 0;
        *(int*)((nint)item + 280) = 2;
        *(int*)((nint)item + 284) = 2;
        return item;
    }

    /// <summary>
    /// Sets the byte at 0 to 1, clears the first byte of several string blocks, sets the int at
    /// 1668 to -1 and zeroes the 64-bit field at 1680 and the ints around it.
    /// </summary>
    internal static unsafe PAPMCryptItem* InitAPMCryptItem(PAPMCryptItem* item)
    {
        *(sbyte*)item = 1;
        *(sbyte*)((nint)item + 1) = 0;
        *(sbyte*)((nint)item + 2) = 0;
        *(sbyte*)((nint)item + 3) = 0;
        *(sbyte*)((nint)item + 259) = 0;
        *(sbyte*)((nint)item + 515) = 0;
        *(sbyte*)((nint)item + 1091) = 0;
        *(sbyte*)((nint)item + 1347) = 0;
        *(sbyte*)((nint)item + 1603) = 0;
        *(sbyte*)((nint)item + 1026) = 0;
        *(int*)((nint)item + 1668) = -1;
        *(int*)((nint)item + 1672) = 0;
        *(long*)((nint)item + 1680) = 0L;
        *(int*)((nint)item + 1688) = 0;
        *(int*)((nint)item + 1692) = 0;
        return item;
    }

    /// <summary>
    /// All three text fields are emptied before copying, so a null argument leaves its field as an
    /// empty string. The sizes passed to AnsiCopy are 256, 256 and 65, so the status block covers
    /// offsets 512 to 576 and the two flags follow at 577 and 578.
    /// </summary>
    internal static unsafe TLSFindItem* InitFindItem(TLSFindItem* item, sbyte* pExtFileName, sbyte* pIntFileName, sbyte* pStatus, bool bOpenP, bool bDirP)
    {
        *(sbyte*)item = 0;
        *(sbyte*)((nint)item + 256) = 0;
        *(sbyte*)((nint)item + 512) = 0;
        if (pExtFileName != null)
        {
            AnsiCopy((sbyte*)item, 256, new string(pExtFileName));
        }
        if (pIntFileName != null)
        {
            AnsiCopy((sbyte*)((nint)item + 256), 256, new string(pIntFileName));
        }
        if (pStatus != null)
        {
            AnsiCopy((sbyte*)((nint)item + 512), 65, new string(pStatus));
        }
        *(bool*)((nint)item + 577) = bOpenP;
        *(bool*)((nint)item + 578) = bDirP;
        return item;
    }

    /// <summary>
    /// Works like InitAPMCryptItem with a larger layout: the byte at 0 is 1, the string starts are
    /// cleared, the ints at 2244 and 2248 are zeroed and the 64-bit field sits at 2256.
    /// </summary>
    internal static unsafe PAPMFindItem* InitAPMFindItem(PAPMFindItem* item)
    {
        *(sbyte*)item = 1;
        *(sbyte*)((nint)item + 1) = 0;
        *(sbyte*)((nint)item + 2) = 0;
        *(sbyte*)((nint)item + 3) = 0;
        *(sbyte*)((nint)item + 514) = 0;
        *(sbyte*)((nint)item + 1025) = 0;
        *(sbyte*)((nint)item + 1281) = 0;
        *(sbyte*)((nint)item + 1537) = 0;
        *(sbyte*)((nint)item + 1602) = 0;
        *(sbyte*)((nint)item + 1858) = 0;
        *(sbyte*)((nint)item + 2114) = 0;
        *(sbyte*)((nint)item + 2179) = 0;
        *(int*)((nint)item + 2244) = 0;
        *(int*)((nint)item + 2248) = 0;
        *(long*)((nint)item + 2256) = 0L;
        *(int*)((nint)item + 2264) = 0;
        *(int*)((nint)item + 2268) = 0;
        return item;
    }
}
