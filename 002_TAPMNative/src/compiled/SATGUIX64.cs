using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal partial class Module1
{
	[SpecialName]
	internal static unsafe std._Container_base_aux* AssignContainerBase(std._Container_base_aux* a, std._Container_base_aux* b)
	{
		return a;
	}

	internal static unsafe void* DeleteDlgProgress(TfrmDlgProgress* a, uint b)
	{
		ReleaseProgress(a);
		if ((b & 1u) != 0u)
		{
			delete((void*)a);
		}
		return (void*)a;
	}

	internal static unsafe long SendMessage(HWND__* hWnd, uint Msg, ulong wParam, long lParam)
	{
		long result;
		result = SendMessageW(hWnd, Msg, wParam, lParam);
		return result;
	}

	internal static unsafe TSigInfo* InitSigInfo(TSigInfo* a)
	{
		InitSigInfoInt((tag_TSigInfoInt*)a);
		*(sbyte*)a = 0;
		return a;
	}

	internal static unsafe void* DeleteDlgWrapper(TfrmDlgWrapper* a, uint b)
	{
		ReleaseWrapper(a);
		if ((b & 1u) != 0u)
		{
			SecureDeleteMem((void*)a);
		}
		return (void*)a;
	}

	internal static unsafe IWrapper* AssignWrapper(IWrapper* a)
	{
		return a;
	}

	internal static unsafe TAPMLogonSSO* InitAPMLogonSSO(TAPMLogonSSO* a)
	{
		InitLogonSSO((tag_TAPMLogonSSO*)a);
		return a;
	}

	internal static unsafe void DestroyGUIDesign(APMGUIDesign* a)
	{
		if (*(long*)a != 0L)
		{
			ReleaseOwnerReference((TLSOwner*)(*(long*)a));
		}
	}

	internal static unsafe GraphicsPath GetRoundRect(APMGUIDesign* a, Rectangle rect, float radius)
	{
		GraphicsPath path;
		path = null;
		path = new GraphicsPath();
		path.StartFigure();
		path.AddArc((float)rect.X, (float)rect.Y, radius, radius, 180f, 90f);
		path.AddArc((float)((double)(float)rect.Right - (double)radius), (float)rect.Y, radius, radius, 270f, 90f);
		path.AddArc((float)((double)(float)rect.Right - (double)radius), (float)((double)(float)rect.Bottom - (double)radius), radius, radius, 0f, 90f);
		path.AddArc((float)rect.X, (float)((double)(float)rect.Bottom - (double)radius), radius, radius, 90f, 90f);
		path.CloseFigure();
		return path;
	}

	internal static unsafe void InitGraphicsPath(Gdiplus.GraphicsPath* a, Gdiplus.GpPath* nativePath)
	{
		*(long*)a = (long)nativePath;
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

	internal static unsafe void SecureDeleteMem(void* pMem)
	{
		if (pMem != null)
		{
			delete(pMem);
		}
		pMem = (void*)0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputCryptPropFiles(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pSelFiles, uint dwSelFiles, [MarshalAs(UnmanagedType.U1)] bool bCallAsAdminInt, uint dwShowOptions, uint dwExpandOption, uint dwExecOption, [MarshalAs(UnmanagedType.U1)] bool bAutoClose, bool* pbAbort, uint dwThisMainGUI)
	{
		bool result;
		result = false;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AskSelectDir(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, sbyte* pDirNam, bool* pbAbort, void* pLSStatusHandle)
	{
		bool result;
		result = LSAskSelectDir(pLSOwner, pDirNam, pbAbort, pLSStatusHandle);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool AskSelectFiles(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, TLSStringList* pLSStringList, [MarshalAs(UnmanagedType.U1)] bool bMultiSelect, bool* pbAbort, void* pLSStatusHandle)
	{
		bool result;
		result = LSAskSelectFiles(pLSOwner, null, (void*)pLSStringList, bMultiSelect, pbAbort, pLSStatusHandle);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoFileSaveAs(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pFileName, sbyte* pDefFilExt, bool* pbAbort)
	{
		bool result;
		result = LSDoFileSaveAs(pLSOwner, null, pFileName, pDefFilExt, pbAbort);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputFileSaveAs(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pFileName, sbyte* pDefFil, bool* pbAbort)
	{
		bool result;
		result = LSDoAskFileSaveAs(pLSOwner, null, pFileName, pDefFil, pbAbort);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputAbout(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption)
	{
		bool result;
		result = STA_DoInputAbout(pLSOwner, hWndOwner, pCaption);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputDonate(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, [MarshalAs(UnmanagedType.U1)] bool bShowSure)
	{
		bool result;
		result = STA_DoInputDonate(pLSOwner, hWndOwner, pCaption, bShowSure);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputAddDrive(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, TLSDriveImage* pLSDriveImage, uint dwOption, bool* pbAbort)
	{
		bool result;
		result = STA_DoInputAddDrive(pLSOwner, hWndOwner, pLSDriveImage, dwOption, pbAbort);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputCryptFiles(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pSelFiles, uint dwSelFiles, uint dwOption, bool* pbAbort)
	{
		bool result;
		result = STA_DoInputCryptAby(pLSOwner, hWndOwner, pSelFiles, dwSelFiles, dwOption, pbAbort);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputAPMLogon(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, uint dwOption, bool* pbAbort, void* pvParam)
	{
		bool result;
		result = STA_DoInputAPMLogon(pLSOwner, hWndOwner, dwOption, pbAbort, pvParam);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputSmartCard(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, [MarshalAs(UnmanagedType.U1)] bool bNew, bool* pbAbort, sbyte* pImageName)
	{
		bool result;
		result = STA_DoInputSmartCard(pLSOwner, hWndOwner, pPassword, dwPasswordSize, bNew, pbAbort, pImageName);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputDlgListView(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pLSInList, uint dwInList, sbyte* pSelected, bool* pbAbort, uint* pdwTimeOut, sbyte* pDefault, sbyte* pAltInfo, bool* pbCancel, void* pvPara, sbyte* pOkCaption, sbyte* pCancelCaption, sbyte* pListViewCaption)
	{
		bool result;
		result = STA_DoInputDlgListView(pLSOwner, hWndOwner, pLSInList, dwInList, pSelected, pbAbort, pdwTimeOut, pDefault, pAltInfo, pbCancel, pvPara, pOkCaption, pCancelCaption, pListViewCaption);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputLogon(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pUserName, uint dwUserNameSize, sbyte* pPassword, uint dwPasswordSize, sbyte* pDomain, uint dwDomainSize, sbyte* pTokenAlias, uint dwTokenAlias, sbyte* pGroupeName, uint dwGroupeName, bool* pbAbort, [MarshalAs(UnmanagedType.U1)] bool bLockFields, [MarshalAs(UnmanagedType.U1)] bool bUserVisible, [MarshalAs(UnmanagedType.U1)] bool bPassVisible, [MarshalAs(UnmanagedType.U1)] bool bDomainVisible, [MarshalAs(UnmanagedType.U1)] bool bTokenAliasVisible, sbyte* pAltInfo, sbyte* pCaption, bool* pbAddNewUser)
	{
		bool result;
		result = STA_DoInputLogon(pLSOwner, hWndOwner, pUserName, dwUserNameSize, pPassword, dwPasswordSize, pDomain, dwDomainSize, pTokenAlias, dwTokenAlias, pGroupeName, dwGroupeName, pbAbort, bLockFields, bUserVisible, bPassVisible, bDomainVisible, bTokenAliasVisible, pAltInfo, pCaption, pbAddNewUser);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputPassword(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, bool* pbAbort, sbyte* pImageName, sbyte* pAltInfo, sbyte* pCaption, [MarshalAs(UnmanagedType.U1)] bool bAltSymm)
	{
		bool result;
		result = STA_DoInputPassword(pLSOwner, hWndOwner, pPassword, dwPasswordSize, pbAbort, pImageName, pAltInfo, pCaption, bAltSymm, true);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputPasswordChange(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, bool* pbAbort, sbyte* pImageName, sbyte* pAltInfo, sbyte* pCaption, [MarshalAs(UnmanagedType.U1)] bool bAltSymm, sbyte* pEncAlgRegKey, sbyte* pEncAlgRegNam)
	{
		bool result;
		result = STA_DoInputPasswordChange(pLSOwner, hWndOwner, pPassword, dwPasswordSize, pbAbort, pImageName, pAltInfo, pCaption, bAltSymm, pEncAlgRegKey, pEncAlgRegNam, true);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputCredProvider(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, uint* pdwCredType, [MarshalAs(UnmanagedType.U1)] bool bNew, bool* pbAbort, sbyte* pImageName, sbyte* pAltInfo, sbyte* pCaption, [MarshalAs(UnmanagedType.U1)] bool bAltSymm, sbyte* pEncAlgRegKey, sbyte* pEncAlgRegNam)
	{
		bool result;
		result = STA_DoInputCredProvider(pLSOwner, hWndOwner, pPassword, dwPasswordSize, pdwCredType, bNew, pbAbort, pImageName, pAltInfo, pCaption, bAltSymm, pEncAlgRegKey, pEncAlgRegNam);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputDlgRegistry(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, [MarshalAs(UnmanagedType.U1)] bool bShow)
	{
		bool result;
		result = STA_DoInputDlgRegistry(pLSOwner, hWndOwner, bShow);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputDlgInAppReg(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pThisMod, sbyte* pModID, [MarshalAs(UnmanagedType.U1)] bool bShow)
	{
		bool result;
		result = STA_DoInputDlgInAppReg(pLSOwner, hWndOwner, pThisMod, pModID, bShow);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputErrorMsg(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, sbyte* pCaptionJA, sbyte* pCaptionNein, sbyte* pCaptionSchliessen, sbyte* pMessage, void* pvPara)
	{
		bool result;
		result = STA_DoInputErrorMsg(pLSOwner, hWndOwner, pCaption, pCaptionJA, pCaptionNein, pCaptionSchliessen, pMessage, pvPara);
		return result;
	}

	internal static unsafe tag_TLSEvent DoInputImportSave(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, uint dwOption, sbyte* pImportText, sbyte* pSaveText)
	{
		tag_TLSEvent result;
		result = STA_DoInputImportSave(pLSOwner, hWndOwner, dwOption, pImportText, pSaveText);
		return result;
	}

	internal static unsafe tag_TLSEvent DoInputYesNoAll(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, sbyte* pMsgStr, bool* pbAbort, void* pvPara)
	{
		tag_TLSEvent result;
		result = STA_DoInputYesNoAll(pLSOwner, hWndOwner, pCaption, pMsgStr, pbAbort, pvPara);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputCreateCertificate(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pSubject, sbyte* pEmail, sbyte* pAlias, uint dwSerialNumber, uint dwRSAKeyIndex, uint dwValidTime)
	{
		bool result;
		result = STA_DoInputCreateCertificate(pLSOwner, hWndOwner, pSubject, pEmail, pAlias, dwSerialNumber, dwRSAKeyIndex, dwValidTime);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputCryptProp(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, uint dwShowOptions, uint dwExpandOption, uint dwExecOption, [MarshalAs(UnmanagedType.U1)] bool bAutoClose)
	{
		bool result;
		result = STA_DoInputCryptProp(pLSOwner, hWndOwner, dwShowOptions, dwExpandOption, dwExecOption, bAutoClose, false);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputKeySafe(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, bool* pbAbort, sbyte* pKeyCache, uint dwKeyCache)
	{
		bool result;
		result = STA_DoInputZenritorSafe(pLSOwner, hWndOwner, pbAbort, pKeyCache, dwKeyCache);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoShredder(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pSelFiles, uint dwSelFiles, uint dwOption, int iWipeLevel, sbyte* pDrives, bool* pbAbort)
	{
		bool result;
		result = STA_DoSchredder(pLSOwner, hWndOwner, pSelFiles, dwSelFiles, dwOption, iWipeLevel, pDrives, pbAbort, false);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputDlgCertificateMgr(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, TLSCryptCert** ppLSCryptCertP, uint* pdwCryptCert, TLSStore* pParaLSStore, uint dwCertificateMgrOption, bool* pbAbort, [MarshalAs(UnmanagedType.U1)] bool bTryOnMemError)
	{
		bool result;
		result = STA_DoInputDlgCertificateMgr(pLSOwner, hWndOwner, ppLSCryptCertP, pdwCryptCert, pParaLSStore, dwCertificateMgrOption, pbAbort, bTryOnMemError);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputCheckCertificate(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pRegKey, TLSCryptCert* pLSCryptCert, uint dwCryptCert, bool* pbAbort)
	{
		bool result;
		result = STA_DoInputCheckCertificate(pLSOwner, hWndOwner, pRegKey, pLSCryptCert, dwCryptCert, pbAbort);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputDlgCRLInfo(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, TLSCryptCert* pLSCryptCert, uint dwCryptCert, sbyte* pSerialStr)
	{
		bool result;
		result = STA_DoInputDlgCRLInfo(pLSOwner, hWndOwner, pLSCryptCert, dwCryptCert, pSerialStr);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputFileProperties(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pFileName, sbyte* pIMGFile, ulong dwFileSize, uint dwContent, sbyte* pFileCreate, sbyte* pFileModified, sbyte* pFileLastAcess, bool* pbReadOnly, bool* pbHidden, bool* pbAbort)
	{
		bool result;
		result = STA_DoInputFileProperties(pLSOwner, hWndOwner, pFileName, pIMGFile, dwFileSize, dwContent, pFileCreate, pFileModified, pFileLastAcess, pbReadOnly, pbHidden, pbAbort);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputKeyGenerator(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, bool* pbAbort)
	{
		bool result;
		result = STA_DoInputKeyGenerator(pLSOwner, hWndOwner, pPassword, pbAbort);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoInputOpenOrSave(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pFile, sbyte* pSaveTo, bool* pbSave, bool* pbAbort)
	{
		bool result;
		result = STA_DoInputOpenOrSave(pLSOwner, hWndOwner, pFile, pSaveTo, pbSave, pbAbort);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoShowSigInfo(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, TLSList* pLSList, bool* pbAbort)
	{
		bool result;
		result = STA_DoShowSigInfo(pLSOwner, hWndOwner, pLSList, pbAbort);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool DoWait(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, uint* pdwHandle, bool* pbReady)
	{
		bool result;
		result = STA_DoWait(pLSOwner, hWndOwner, pCaption, pdwHandle, pbReady, true);
		return result;
	}

	internal static unsafe void* CreateProgressDlg(TfrmDlgWrapperInt* a, TLSOwner* pLSOwner, void* pvOwner)
	{
		void* result;
		result = null;
		return result;
	}

	internal static unsafe TStoreList* InitStoreList(TStoreList* a)
	{
		*(sbyte*)a = 0;
		return a;
	}

	internal static unsafe tag_TLSCertForCopyAndMove* InitCertForCopyAndMove(tag_TLSCertForCopyAndMove* a)
	{
		InitCryptCert((TLSCryptCert*)a);
		return a;
	}

	internal static unsafe void DestroyCheckCertItem(TLSCheckCertItem* a)
	{
		if (*(long*)a != 0L)
		{
			FreeMemory((void*)(*(long*)a));
		}
		*(long*)a = 0L;
	}

	internal static unsafe void* DeleteCheckCertItem(TLSCheckCertItem* a, uint b)
	{
		DestroyCheckCertItem(a);
		if ((b & 1u) != 0u)
		{
			delete((void*)a);
		}
		return (void*)a;
	}

	internal static int LSRound(float r)
	{
		int result;
		result = (int)Math.Floor((double)r + 0.5);
		return result;
	}

	internal static unsafe void SetClassIcon(HWND__* hWnd, HICON__* hLarge, HICON__* hSmall)
	{
		HICON__* hIconOld;
		if (hLarge != null)
		{
			hIconOld = GetClassLongPtrW(hWnd, -14);
			if (hIconOld != null)
			{
				DestroyIcon(hIconOld);
			}
			SetClassLongPtrW(hWnd, -14, hLarge);
		}
		if (hSmall != null)
		{
			hIconOld = GetClassLongPtrW(hWnd, -34);
			if (hIconOld != null)
			{
				DestroyIcon(hIconOld);
			}
			SetClassLongPtrW(hWnd, -34, hSmall);
		}
	}

	internal static unsafe TAPMSafeCred* InitAPMSafeCred(TAPMSafeCred* a)
	{
		memset((void*)a, 0, (ulong)sizeof(TAPMSafeCred));
		return a;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool OnClearIEChache(void* pvParam, sbyte* pFileName, uint dwCur, uint dwOption)
	{
		uint dw;
		bool bResult;
		bool bContinue = true;
		TWipeInfoEnv* pInfoEnv;
		bool result;
		bool bFail = false;
		bResult = true;
		dw = 0u;
		pInfoEnv = null;
		pInfoEnv = (TWipeInfoEnv*)pvParam;
		if (pInfoEnv == null)
		{
			result = false;
		}
		else
		{
			if (bContinue && bResult)
			{
				if (pFileName != null)
				{
					bResult = true;
				}
				else
				{
					bResult = false;
				}
			}
			if (bContinue && bResult)
			{
				dw = 4u;
				if ((dwOption & 1048576u) != 0u)
				{
					dw |= 256u;
				}
				if ((dwOption & 8u) != 0u)
				{
					dw |= 512u;
				}
				if ((dwOption & 1u) != 0u)
				{
					dw |= 512u;
				}
				if ((dwOption & 4u) != 0u)
				{
					dw |= 512u;
				}
				if ((dwOption & 16u) != 0u)
				{
					dw |= 512u;
				}
				if ((dwOption & 32u) != 0u)
				{
					dw |= 512u;
				}
				if ((dwOption & 2097152u) != 0u)
				{
					dw |= 64u;
				}
			}
			if (bContinue && bResult)
			{
				bContinue = OnCleanUpInternetTracks(pInfoEnv->hWnd, dw, pFileName, dwCur, dwCur, pvParam);
			}
			result = bContinue;
		}
		return result;
	}

	internal static unsafe PShellItem* TVGetItemStructOfIndex(TGUIProp* a, TLSList* pList, int Index)
	{
		PShellItem* result;
		if (pList == null || TLS_GetListCount(pList) <= (uint)Index)
		{
			result = null;
		}
		else
		{
			result = (PShellItem*)TLS_GetListItem((void*)pList, (uint)Index);
		}
		return result;
	}

	internal static unsafe PShellItem* TVFIDGetPShellItemOfIndex(TGUIProp* a, TLSList* pTVFIDList, int Index)
	{
		PShellItem* result;
		if (pTVFIDList != null && (uint)Index < TLS_GetListCount(pTVFIDList))
		{
			result = (PShellItem*)TLS_GetListItem((void*)pTVFIDList, (uint)Index);
		}
		else
		{
			result = null;
		}
		return result;
	}

	internal static unsafe int GetIDListSize(TGUIProp* a, _ITEMIDLIST* IDList)
	{
		int size;
		int result;
		size = 0;
		if (IDList != null)
		{
			size = 2;
			while ((int)(*(ushort*)IDList) != 0)
			{
				size += (int)(*(ushort*)IDList);
				IDList = GetNextItemID(a, IDList);
			}
		}
		result = size;
		return result;
	}

	internal static unsafe _ITEMIDLIST* RemoveLastIDList(TGUIProp* a, _ITEMIDLIST* IDList)
	{
		_ITEMIDLIST* IDListTmp;
		_ITEMIDLIST* result;
		IDListTmp = null;
		IDListTmp = IDList;
		result = IDList;
		if (IDList != null)
		{
			while ((int)(*(ushort*)IDList) != 0)
			{
				IDListTmp = IDList;
				IDList = GetNextItemID(a, IDList);
			}
			*(short*)IDListTmp = 0;
		}
		return result;
	}

	internal static unsafe _ITEMIDLIST* GetCompleteIDListInfo(TGUIProp* a, _ITEMIDLIST* IDList)
	{
		_ITEMIDLIST* rcIDList;
		int len;
		rcIDList = null;
		len = GetIDListSize(a, IDList);
		rcIDList = AllocItemIDList(a, len);
		if (rcIDList != null)
		{
			memcpy((void*)rcIDList, (void*)IDList, (ulong)len);
		}
		return rcIDList;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool TVCreateList(TGUIProp* a, TreeView ptv, TLSList* pLSList, uint dwType, [MarshalAs(UnmanagedType.U1)] bool bOwnAlloc)
	{
		bool bResult = true;
		if (ptv != null && pLSList != null)
		{
			bResult = true;
		}
		else
		{
			bResult = false;
		}
		if (bResult)
		{
			TVNodesAddToList(a, ptv, pLSList, dwType, bOwnAlloc);
		}
		return bResult;
	}

	internal static unsafe void TVNodesAddToList(TGUIProp* a, TreeView treeView, TLSList* pLSList, uint dwType, [MarshalAs(UnmanagedType.U1)] bool bOwnAlloc)
	{
		IEnumerator enumerator;
		TreeNode tn;
		TreeNodeCollection tncCollection = null;
		enumerator = null;
		tn = null;
		tncCollection = treeView.Nodes;
		enumerator = tncCollection.GetEnumerator();
		try
		{
			while (enumerator != null && enumerator.MoveNext())
			{
				tn = (TreeNode)enumerator.Current;
				AddNodeItemsToList(a, tn, pLSList, dwType, bOwnAlloc);
			}
		}
		finally
		{
		}
	}

	internal static unsafe void TVGetAllCheckedNodesInfo(TGUIProp* a, TreeView treeView, bool* pbResult, bool* pbChecked)
	{
		IEnumerator enumerator;
		TreeNode tn;
		TreeNodeCollection tncCollection = null;
		enumerator = null;
		tn = null;
		if (treeView != null && pbResult != null && pbChecked != null)
		{
			tncCollection = treeView.Nodes;
			enumerator = tncCollection.GetEnumerator();
			try
			{
				while (((*(sbyte*)pbResult != 0)) && enumerator != null && enumerator.MoveNext())
				{
					tn = (TreeNode)enumerator.Current;
					CheckLogonAccountsNode(a, tn, pbResult, pbChecked);
				}
			}
			finally
			{
			}
		}
	}

	internal static unsafe TreeNode TVFindItemInHierarchie(TGUIProp* a, TreeView ptv, void* pItem, uint dwType)
	{
		TreeNode tn;
		TreeNode result;
		tn = null;
		if (ptv != null && pItem != null && dwType != 0u)
		{
			tn = TVFindItemInNodes(a, ptv, pItem, dwType);
		}
		result = tn;
		return result;
	}

	internal static unsafe TreeNode TVFindItemInNodes(TGUIProp* a, TreeView ptv, void* pItem, uint dwType)
	{
		TreeNode tn;
		IEnumerator enumerator;
		TreeNode tnParent, result;
		TreeNodeCollection tnc = null;
		enumerator = null;
		tnParent = null;
		tn = null;
		result = null;
		tnc = ptv.Nodes;
		enumerator = tnc.GetEnumerator();
		try
		{
			while (enumerator.MoveNext())
			{
				tnParent = (TreeNode)enumerator.Current;
				tn = FindNodeOfItem(a, tnParent, pItem, dwType);
				if (tn != null)
				{
					result = tn;
					break;
				}
			}
		}
		finally
		{
		}
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool TVDeleteAll(TGUIProp* a, TreeView ptv)
	{
		bool bResult = true;
		if (ptv != null)
		{
			bResult = true;
		}
		else
		{
			bResult = false;
		}
		if (bResult)
		{
			ReleaseOLETree(a, ptv);
			ptv.Nodes.Clear();
		}
		return bResult;
	}

}
