using System;

internal partial class Module1
{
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

    internal static unsafe int ExceptFilter(uint code, _EXCEPTION_POINTERS* ep)
    {
        int result;
        if (code == 3221225477u)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result;
    }

    internal static unsafe void FreeMemory(void* pMem)
    {
        if (pMem != null)
        {
            delete(pMem);
        }
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoCryptMainGUI(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pSelFiles, uint dwSelFiles, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bCallAsAdminInt, uint dwShowOptions, uint dwExpandOption, uint dwExecOption, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAutoClose, bool* pbAbort, uint dwThisMainGUI)
    {
        bool result = false;
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AskSelectDir(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, sbyte* pDirNam, bool* pbAbort, void* pLSStatusHandle)
    {
        bool result = LSAskSelectDir(pLSOwner, pDirNam, pbAbort, pLSStatusHandle);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AskSelectFiles(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, TLSStringList* pLSStringList, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bMultiSelect, bool* pbAbort, void* pLSStatusHandle)
    {
        bool result = LSAskSelectFiles(pLSOwner, null, (void*)pLSStringList, bMultiSelect, pbAbort, pLSStatusHandle);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoFileSaveAs(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pFileName, sbyte* pDefFilExt, bool* pbAbort)
    {
        bool result = LSDoFileSaveAs(pLSOwner, null, pFileName, pDefFilExt, pbAbort);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoAskFileSaveAs(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pFileName, sbyte* pDefFil, bool* pbAbort)
    {
        bool result = LSDoAskFileSaveAs(pLSOwner, null, pFileName, pDefFil, pbAbort);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoInputAbout(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption)
    {
        bool result = STA_DoInputAbout(pLSOwner, hWndOwner, pCaption);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoInputDonate(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bShowSure)
    {
        bool result = STA_DoInputDonate(pLSOwner, hWndOwner, pCaption, bShowSure);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoInputAddDrive(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, TLSDriveImage* pLSDriveImage, uint dwOption, bool* pbAbort)
    {
        bool result = STA_DoInputAddDrive(pLSOwner, hWndOwner, pLSDriveImage, dwOption, pbAbort);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoInputCryptAby(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pSelFiles, uint dwSelFiles, uint dwOption, bool* pbAbort)
    {
        bool result = STA_DoInputCryptAby(pLSOwner, hWndOwner, pSelFiles, dwSelFiles, dwOption, pbAbort);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoInputAPMLogon(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, uint dwOption, bool* pbAbort, void* pvParam)
    {
        bool result = STA_DoInputAPMLogon(pLSOwner, hWndOwner, dwOption, pbAbort, pvParam);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoInputSmartCard(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bNew, bool* pbAbort, sbyte* pImageName)
    {
        bool result = STA_DoInputSmartCard(pLSOwner, hWndOwner, pPassword, dwPasswordSize, bNew, pbAbort, pImageName);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoInputDlgListView(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pLSInList, uint dwInList, sbyte* pSelected, bool* pbAbort, uint* pdwTimeOut, sbyte* pDefault, sbyte* pAltInfo, bool* pbCancel, void* pvPara, sbyte* pOkCaption, sbyte* pCancelCaption, sbyte* pListViewCaption)
    {
        bool result = STA_DoInputDlgListView(pLSOwner, hWndOwner, pLSInList, dwInList, pSelected, pbAbort, pdwTimeOut, pDefault, pAltInfo, pbCancel, pvPara, pOkCaption, pCancelCaption, pListViewCaption);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoInputLogon(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pUserName, uint dwUserNameSize, sbyte* pPassword, uint dwPasswordSize, sbyte* pDomain, uint dwDomainSize, sbyte* pTokenAlias, uint dwTokenAlias, sbyte* pGroupeName, uint dwGroupeName, bool* pbAbort, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bLockFields, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bUserVisible, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bPassVisible, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDomainVisible, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bTokenAliasVisible, sbyte* pAltInfo, sbyte* pCaption, bool* pbAddNewUser)
    {
        bool result = STA_DoInputLogon(pLSOwner, hWndOwner, pUserName, dwUserNameSize, pPassword, dwPasswordSize, pDomain, dwDomainSize, pTokenAlias, dwTokenAlias, pGroupeName, dwGroupeName, pbAbort, bLockFields, bUserVisible, bPassVisible, bDomainVisible, bTokenAliasVisible, pAltInfo, pCaption, pbAddNewUser);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoInputPassword(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, bool* pbAbort, sbyte* pImageName, sbyte* pAltInfo, sbyte* pCaption, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAltSymm)
    {
        bool result = STA_DoInputPassword(pLSOwner, hWndOwner, pPassword, dwPasswordSize, pbAbort, pImageName, pAltInfo, pCaption, bAltSymm, true);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoInputPasswordChange(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, bool* pbAbort, sbyte* pImageName, sbyte* pAltInfo, sbyte* pCaption, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAltSymm, sbyte* pEncAlgRegKey, sbyte* pEncAlgRegNam)
    {
        bool result = STA_DoInputPasswordChange(pLSOwner, hWndOwner, pPassword, dwPasswordSize, pbAbort, pImageName, pAltInfo, pCaption, bAltSymm, pEncAlgRegKey, pEncAlgRegNam, true);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoInputCredProvider(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, uint* pdwCredType, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bNew, bool* pbAbort, sbyte* pImageName, sbyte* pAltInfo, sbyte* pCaption, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAltSymm, sbyte* pEncAlgRegKey, sbyte* pEncAlgRegNam)
    {
        bool result = STA_DoInputCredProvider(pLSOwner, hWndOwner, pPassword, dwPasswordSize, pdwCredType, bNew, pbAbort, pImageName, pAltInfo, pCaption, bAltSymm, pEncAlgRegKey, pEncAlgRegNam);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoInputDlgRegistry(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bShow)
    {
        bool result = STA_DoInputDlgRegistry(pLSOwner, hWndOwner, bShow);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoInputDlgInAppReg(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pThisMod, sbyte* pModID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bShow)
    {
        bool result = STA_DoInputDlgInAppReg(pLSOwner, hWndOwner, pThisMod, pModID, bShow);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoInputErrorMsg(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, sbyte* pCaptionJA, sbyte* pCaptionNein, sbyte* pCaptionSchliessen, sbyte* pMessage, void* pvPara)
    {
        bool result = STA_DoInputErrorMsg(pLSOwner, hWndOwner, pCaption, pCaptionJA, pCaptionNein, pCaptionSchliessen, pMessage, pvPara);
        return result;
    }

    internal static unsafe tag_TLSEvent DoInputImportSave(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, uint dwOption, sbyte* pImportText, sbyte* pSaveText)
    {
        tag_TLSEvent result = STA_DoInputImportSave(pLSOwner, hWndOwner, dwOption, pImportText, pSaveText);
        return result;
    }

    internal static unsafe tag_TLSEvent DoInputYesNoAll(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, sbyte* pMsgStr, bool* pbAbort, void* pvPara)
    {
        tag_TLSEvent result = STA_DoInputYesNoAll(pLSOwner, hWndOwner, pCaption, pMsgStr, pbAbort, pvPara);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoInputCreateCertificate(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pSubject, sbyte* pEmail, sbyte* pAlias, uint dwSerialNumber, uint dwRSAKeyIndex, uint dwValidTime)
    {
        bool result = STA_DoInputCreateCertificate(pLSOwner, hWndOwner, pSubject, pEmail, pAlias, dwSerialNumber, dwRSAKeyIndex, dwValidTime);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoInputCryptProp(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, uint dwShowOptions, uint dwExpandOption, uint dwExecOption, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bAutoClose)
    {
        bool result = STA_DoInputCryptProp(pLSOwner, hWndOwner, dwShowOptions, dwExpandOption, dwExecOption, bAutoClose, false);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoInputZenritorSafe(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, bool* pbAbort, sbyte* pKeyCache, uint dwKeyCache)
    {
        bool result = STA_DoInputZenritorSafe(pLSOwner, hWndOwner, pbAbort, pKeyCache, dwKeyCache);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoShredder(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pSelFiles, uint dwSelFiles, uint dwOption, int iWipeLevel, sbyte* pDrives, bool* pbAbort)
    {
        bool result = STA_DoSchredder(pLSOwner, hWndOwner, pSelFiles, dwSelFiles, dwOption, iWipeLevel, pDrives, pbAbort, false);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoInputDlgCertificateMgr(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, TLSCryptCert** ppLSCryptCertP, uint* pdwCryptCert, TLSStore* pParaLSStore, uint dwCertificateMgrOption, bool* pbAbort, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bTryOnMemError)
    {
        bool result = STA_DoInputDlgCertificateMgr(pLSOwner, hWndOwner, ppLSCryptCertP, pdwCryptCert, pParaLSStore, dwCertificateMgrOption, pbAbort, bTryOnMemError);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoInputCheckCertificate(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pRegKey, TLSCryptCert* pLSCryptCert, uint dwCryptCert, bool* pbAbort)
    {
        bool result = STA_DoInputCheckCertificate(pLSOwner, hWndOwner, pRegKey, pLSCryptCert, dwCryptCert, pbAbort);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoInputDlgCRLInfo(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, TLSCryptCert* pLSCryptCert, uint dwCryptCert, sbyte* pSerialStr)
    {
        bool result = STA_DoInputDlgCRLInfo(pLSOwner, hWndOwner, pLSCryptCert, dwCryptCert, pSerialStr);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoInputFileProperties(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pFileName, sbyte* pIMGFile, ulong dwFileSize, uint dwContent, sbyte* pFileCreate, sbyte* pFileModified, sbyte* pFileLastAcess, bool* pbReadOnly, bool* pbHidden, bool* pbAbort)
    {
        bool result = STA_DoInputFileProperties(pLSOwner, hWndOwner, pFileName, pIMGFile, dwFileSize, dwContent, pFileCreate, pFileModified, pFileLastAcess, pbReadOnly, pbHidden, pbAbort);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoInputKeyGenerator(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, bool* pbAbort)
    {
        bool result = STA_DoInputKeyGenerator(pLSOwner, hWndOwner, pPassword, pbAbort);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoInputOpenOrSave(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pFile, sbyte* pSaveTo, bool* pbSave, bool* pbAbort)
    {
        bool result = STA_DoInputOpenOrSave(pLSOwner, hWndOwner, pFile, pSaveTo, pbSave, pbAbort);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoShowSigInfo(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, TLSList* pLSList, bool* pbAbort)
    {
        bool result = STA_DoShowSigInfo(pLSOwner, hWndOwner, pLSList, pbAbort);
        return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool DoWait(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, uint* pdwHandle, bool* pbReady)
    {
        bool result = STA_DoWait(pLSOwner, hWndOwner, pCaption, pdwHandle, pbReady, true);
        return result;
    }

    internal static unsafe void* CreateDialogOwner(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner, void* pvOwner)
    {
        void* result = null;
        return result;
    }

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
        *(sbyte*)item = 0;
        *(sbyte*)((nint)item + 1316) = 0;
        return item;
    }

    internal static unsafe tag_TLSCryptCertInt* InitCryptCertInt(tag_TLSCryptCertInt* item)
    {
        qel((CERT_LS_PINFO*)((nint)item + 260), 0);
        qkj((TLSStore*)((nint)item + 1576), 0);
        return item;
    }

    internal static unsafe TStoreList* InitStoreList(TStoreList* item)
    {
        *(sbyte*)item = 0;
        return item;
    }

    internal static unsafe TCertDatabaseRec* InitCertDatabaseRec(TCertDatabaseRec* item)
    {
        *(sbyte*)item = 0;
        *(int*)((nint)item + 4) = 0;
        *(int*)((nint)item + 8) = 0;
        return item;
    }

    internal static unsafe TLSItem* InitItem(TLSItem* item)
    {
        memset((void*)item, 0, 256u);
        memset((void*)((nint)item + 256), 0, 256u);
        return item;
    }

    internal static unsafe TLSCertForCopy* InitCertForCopy(TLSCertForCopy* item)
    {
        InitCertForCopyAndMove((tag_TLSCertForCopyAndMove*)item);
        *(sbyte*)((nint)item + 2200) = 0;
        *(sbyte*)((nint)item + 2201) = 0;
        *(sbyte*)((nint)item + 2202) = 0;
        *(sbyte*)((nint)item + 2203) = 0;
        return item;
    }

    internal static unsafe tag_TLSCertForCopyAndMove* InitCertForCopyAndMove(tag_TLSCertForCopyAndMove* item)
    {
        InitCryptCert((TLSCryptCert*)item);
        return item;
    }

    internal static unsafe tag_TLSCertNode* InitCertNode(tag_TLSCertNode* item)
    {
        qkj((TLSStore*)((nint)item + 4), 0);
        return item;
    }

    internal static unsafe void ReleaseCheckCertItem(TLSCheckCertItem* item)
    {
        if (*(int*)item != 0)
        {
            rfc(*(int*)item);
        }
        *(int*)item = 0;
    }

    internal static unsafe void* DeleteCheckCertItem(TLSCheckCertItem* item, uint flags)
    {
        ReleaseCheckCertItem(item);
        if ((flags & 1u) != 0u)
        {
            delete((void*)item);
        }
        void* result = (void*)item;
        return result;
    }

    internal static unsafe TLSCryptAPI* InitCryptAPI(TLSCryptAPI* item)
    {
        *(int*)item = 0;
        *(int*)((nint)item + 4) = 0;
        *(int*)((nint)item + 8) = 0;
        return item;
    }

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

    internal static int LSRound(float r)
    {
        int result = (int)floor(r + 0.5);
        return result;
    }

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

    internal static unsafe void SetClassIcon(HWND__* hWnd, HICON__* hLarge, HICON__* hSmall)
    {
        HICON__* oldIcon;
        if (hLarge != null)
        {
            oldIcon = GetClassLongW(hWnd, -14);
            if (oldIcon != null)
            {
                DestroyIcon(oldIcon);
            }
            SetClassLongW(hWnd, -14, hLarge);
        }
        if (hSmall != null)
        {
            oldIcon = GetClassLongW(hWnd, -34);
            if (oldIcon != null)
            {
                DestroyIcon(oldIcon);
            }
            SetClassLongW(hWnd, -34, hSmall);
        }
    }

    internal static unsafe TLSFindItem* InitFindItem(TLSFindItem* item, sbyte* pExtFileName, sbyte* pIntFileName, sbyte* pStatus, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bOpenP, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool bDirP)
    {
        *(sbyte*)item = 0;
        *(sbyte*)((nint)item + 256) = 0;
        *(sbyte*)((nint)item + 512) = 0;
        if (pExtFileName != null)
        {
            strcpy((sbyte*)item, pExtFileName);
        }
        if (pIntFileName != null)
        {
            strcpy((sbyte*)((nint)item + 256), pIntFileName);
        }
        if (pStatus != null)
        {
            strcpy((sbyte*)((nint)item + 512), pStatus);
        }
        *(bool*)((nint)item + 577) = bOpenP;
        *(bool*)((nint)item + 578) = bDirP;
        return item;
    }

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
