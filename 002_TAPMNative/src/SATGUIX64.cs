/*
 * Helpers over raw pointers for a Windows Forms GUI layer that works with native structs through
 * pointers. The Init functions prepare a struct in place and return it. The Destroy and Release
 * calls free what a struct owns, and the Delete functions also free the struct itself when bit 0
 * of dwFlags is set. Most Do* methods ignore pThis and pass their arguments on to an STA_ or LS
 * function, sometimes with a fixed extra argument. The rest covers shell item ID lists, lookups in
 * TLSList by index, tree view walks that hand each root node to a helper, a path for a rounded
 * rectangle, rounding, class icons and a callback that builds flags for clearing internet tracks.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;

internal partial class Module1
{
	/// <summary>
	/// Returns pThis unchanged and copies nothing from pOther.
	/// </summary>
	[SpecialName]
	internal static unsafe std._Container_base_aux* AssignContainerBase(std._Container_base_aux* pThis, std._Container_base_aux* pOther)
	{
		return pThis;
	}

	/// <summary>
	/// Calls ReleaseProgress first and frees the object only when bit 0 of dwFlags is set. The
	/// returned pointer is pThis in both cases, so after a freeing call it must not be
	/// dereferenced.
	/// </summary>
	internal static unsafe void* DeleteDlgProgress(TfrmDlgProgress* pThis, uint dwFlags)
	{
		ReleaseProgress(pThis);
		if ((dwFlags & 1u) != 0u)
		{
			delete(pThis);
		}
		return pThis;
	}

	/// <summary>
	/// Forwards the message unchanged to SendMessageW and returns its result.
	/// </summary>
	internal static unsafe long SendMessage(HWND__* hWnd, uint Msg, ulong wParam, long lParam)
	{
		return SendMessageW(hWnd, Msg, wParam, lParam);
	}

	/// <summary>
	/// Initializes the base part through the tag_TSigInfoInt view of the same memory. It then makes
	/// cSigner an empty string by writing a terminator into its first element.
	/// </summary>
	internal static unsafe TSigInfo* InitSigInfo(TSigInfo* pThis)
	{
		InitSigInfoInt((tag_TSigInfoInt*)pThis);
		pThis->cSigner[0] = 0;
		return pThis;
	}

	/// <summary>
	/// Same pattern as DeleteDlgProgress, but the memory is freed through SecureDeleteMem instead
	/// of a direct delete.
	/// </summary>
	internal static unsafe void* DeleteDlgWrapper(TfrmDlgWrapper* pThis, uint dwFlags)
	{
		ReleaseWrapper(pThis);
		if ((dwFlags & 1u) != 0u)
		{
			SecureDeleteMem(pThis);
		}
		return pThis;
	}

	internal static unsafe IWrapper* AssignWrapper(IWrapper* pThis)
	{
		return pThis;
	}

	/// <summary>
	/// Initialization is handed to InitLogonSSO through the tag_TAPMLogonSSO view of the same
	/// memory.
	/// </summary>
	internal static unsafe TAPMLogonSSO* InitAPMLogonSSO(TAPMLogonSSO* pThis)
	{
		InitLogonSSO((tag_TAPMLogonSSO*)pThis);
		return pThis;
	}

	/// <summary>
	/// Treats the first 8 bytes of the struct as a TLSOwner pointer and releases the owner
	/// reference only when that field is non-zero.
	/// </summary>
	internal static unsafe void DestroyGUIDesign(APMGUIDesign* pThis)
	{
		if (*(long*)pThis != 0L)
		{
			ReleaseOwnerReference((TLSOwner*)(*(long*)pThis));
		}
	}

	/// <summary>
	/// Builds the four corners clockwise, starting at the top-left arc at 180 degrees. Each arc's
	/// bounding box is radius by radius, so the visible corner radius is radius/2. For rect
	/// (0,0,100,50) with radius 20, the boxes sit at (0,0), (80,0), (80,30) and (0,30). The caller
	/// owns the returned GraphicsPath and should dispose it.
	/// </summary>
	internal static unsafe GraphicsPath GetRoundRect(APMGUIDesign* pThis, Rectangle rect, float radius)
	{
		GraphicsPath path = new GraphicsPath();
		path.StartFigure();
		path.AddArc(rect.X, rect.Y, radius, radius, 180f, 90f);
		path.AddArc(rect.Right - radius, rect.Y, radius, radius, 270f, 90f);
		path.AddArc(rect.Right - radius, rect.Bottom - radius, radius, radius, 0f, 90f);
		path.AddArc(rect.X, rect.Bottom - radius, radius, radius, 90f, 90f);
		path.CloseFigure();
		return path;
	}

	/// <summary>
	/// Stores the native path pointer in the first 8 bytes of the wrapper struct.
	/// </summary>
	internal static unsafe void InitGraphicsPath(Gdiplus.GraphicsPath* pThis, Gdiplus.GpPath* nativePath)
	{
		*(long*)pThis = (long)nativePath;
	}

	/// <summary>
	/// Returns 1 only for the exception code compared below and 0 for every other code. The
	/// _EXCEPTION_POINTERS argument is not read.
	/// </summary>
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

	/// <summary>
	/// Deletes only non-null memory. The null assignment changes only this local parameter, so the
	/// caller's pointer keeps its old value.
	/// </summary>
	internal static unsafe void SecureDeleteMem(void* pMem)
	{
		if (pMem != null)
		{
			delete(pMem);
		}
		pMem = null;
	}

	/// <summary>
	/// Returns false without using any of its arguments.
	/// </summary>
	internal static unsafe bool DoInputCryptPropFiles(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pSelFiles, uint dwSelFiles, bool bCallAsAdminInt, uint dwShowOptions, uint dwExpandOption, uint dwExecOption, bool bAutoClose, bool* pbAbort, uint dwThisMainGUI)
	{
		return false;
	}

	/// <summary>
	/// Forwards to LSAskSelectDir. pThis is not used.
	/// </summary>
	internal static unsafe bool AskSelectDir(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, sbyte* pDirNam, bool* pbAbort, void* pLSStatusHandle)
	{
		return LSAskSelectDir(pLSOwner, pDirNam, pbAbort, pLSStatusHandle);
	}

	/// <summary>
	/// hWndOwner is not forwarded; null is passed in its place.
	/// </summary>
	internal static unsafe bool AskSelectFiles(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, TLSStringList* pLSStringList, bool bMultiSelect, bool* pbAbort, void* pLSStatusHandle)
	{
		return LSAskSelectFiles(pLSOwner, null, pLSStringList, bMultiSelect, pbAbort, pLSStatusHandle);
	}

	/// <summary>
	/// hWndOwner is not forwarded; null is passed in its place.
	/// </summary>
	internal static unsafe bool DoFileSaveAs(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pFileName, sbyte* pDefFilExt, bool* pbAbort)
	{
		return LSDoFileSaveAs(pLSOwner, null, pFileName, pDefFilExt, pbAbort);
	}

	/// <summary>
	/// Like DoFileSaveAs, but calls LSDoAskFileSaveAs with a null owner window.
	/// </summary>
	internal static unsafe bool DoInputFileSaveAs(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pFileName, sbyte* pDefFil, bool* pbAbort)
	{
		return LSDoAskFileSaveAs(pLSOwner, null, pFileName, pDefFil, pbAbort);
	}

	/// <summary>
	/// The Do* methods from here on pass pLSOwner, hWndOwner and their remaining arguments straight
	/// to the matching STA_ function and return its result.
	/// </summary>
	internal static unsafe bool DoInputAbout(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption)
	{
		return STA_DoInputAbout(pLSOwner, hWndOwner, pCaption);
	}

	internal static unsafe bool DoInputDonate(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, bool bShowSure)
	{
		return STA_DoInputDonate(pLSOwner, hWndOwner, pCaption, bShowSure);
	}

	internal static unsafe bool DoInputAddDrive(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, TLSDriveImage* pLSDriveImage, uint dwOption, bool* pbAbort)
	{
		return STA_DoInputAddDrive(pLSOwner, hWndOwner, pLSDriveImage, dwOption, pbAbort);
	}

	internal static unsafe bool DoInputCryptFiles(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pSelFiles, uint dwSelFiles, uint dwOption, bool* pbAbort)
	{
		return STA_DoInputCryptAby(pLSOwner, hWndOwner, pSelFiles, dwSelFiles, dwOption, pbAbort);
	}

	internal static unsafe bool DoInputAPMLogon(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, uint dwOption, bool* pbAbort, void* pvParam)
	{
		return STA_DoInputAPMLogon(pLSOwner, hWndOwner, dwOption, pbAbort, pvParam);
	}

	internal static unsafe bool DoInputSmartCard(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, bool bNew, bool* pbAbort, sbyte* pImageName)
	{
		return STA_DoInputSmartCard(pLSOwner, hWndOwner, pPassword, dwPasswordSize, bNew, pbAbort, pImageName);
	}

	internal static unsafe bool DoInputDlgListView(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pLSInList, uint dwInList, sbyte* pSelected, bool* pbAbort, uint* pdwTimeOut, sbyte* pDefault, sbyte* pAltInfo, bool* pbCancel, void* pvPara, sbyte* pOkCaption, sbyte* pCancelCaption, sbyte* pListViewCaption)
	{
		return STA_DoInputDlgListView(pLSOwner, hWndOwner, pLSInList, dwInList, pSelected, pbAbort, pdwTimeOut, pDefault, pAltInfo, pbCancel, pvPara, pOkCaption, pCancelCaption, pListViewCaption);
	}

	internal static unsafe bool DoInputLogon(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pUserName, uint dwUserNameSize, sbyte* pPassword, uint dwPasswordSize, sbyte* pDomain, uint dwDomainSize, sbyte* pTokenAlias, uint dwTokenAlias, sbyte* pGroupeName, uint dwGroupeName, bool* pbAbort, bool bLockFields, bool bUserVisible, bool bPassVisible, bool bDomainVisible, bool bTokenAliasVisible, sbyte* pAltInfo, sbyte* pCaption, bool* pbAddNewUser)
	{
		return STA_DoInputLogon(pLSOwner, hWndOwner, pUserName, dwUserNameSize, pPassword, dwPasswordSize, pDomain, dwDomainSize, pTokenAlias, dwTokenAlias, pGroupeName, dwGroupeName, pbAbort, bLockFields, bUserVisible, bPassVisible, bDomainVisible, bTokenAliasVisible, pAltInfo, pCaption, pbAddNewUser);
	}

	/// <summary>
	/// Passes a fixed true as the final argument of STA_DoInputPassword.
	/// </summary>
	internal static unsafe bool DoInputPassword(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, bool* pbAbort, sbyte* pImageName, sbyte* pAltInfo, sbyte* pCaption, bool bAltSymm)
	{
		return STA_DoInputPassword(pLSOwner, hWndOwner, pPassword, dwPasswordSize, pbAbort, pImageName, pAltInfo, pCaption, bAltSymm, true);
	}

	/// <summary>
	/// Adds a fixed true as the final argument of STA_DoInputPasswordChange.
	/// </summary>
	internal static unsafe bool DoInputPasswordChange(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, bool* pbAbort, sbyte* pImageName, sbyte* pAltInfo, sbyte* pCaption, bool bAltSymm, sbyte* pEncAlgRegKey, sbyte* pEncAlgRegNam)
	{
		return STA_DoInputPasswordChange(pLSOwner, hWndOwner, pPassword, dwPasswordSize, pbAbort, pImageName, pAltInfo, pCaption, bAltSymm, pEncAlgRegKey, pEncAlgRegNam, true);
	}

	internal static unsafe bool DoInputCredProvider(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, uint* pdwCredType, bool bNew, bool* pbAbort, sbyte* pImageName, sbyte* pAltInfo, sbyte* pCaption, bool bAltSymm, sbyte* pEncAlgRegKey, sbyte* pEncAlgRegNam)
	{
		return STA_DoInputCredProvider(pLSOwner, hWndOwner, pPassword, dwPasswordSize, pdwCredType, bNew, pbAbort, pImageName, pAltInfo, pCaption, bAltSymm, pEncAlgRegKey, pEncAlgRegNam);
	}

	internal static unsafe bool DoInputDlgRegistry(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, bool bShow)
	{
		return STA_DoInputDlgRegistry(pLSOwner, hWndOwner, bShow);
	}

	internal static unsafe bool DoInputDlgInAppReg(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pThisMod, sbyte* pModID, bool bShow)
	{
		return STA_DoInputDlgInAppReg(pLSOwner, hWndOwner, pThisMod, pModID, bShow);
	}

	internal static unsafe bool DoInputErrorMsg(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, sbyte* pCaptionJA, sbyte* pCaptionNein, sbyte* pCaptionSchliessen, sbyte* pMessage, void* pvPara)
	{
		return STA_DoInputErrorMsg(pLSOwner, hWndOwner, pCaption, pCaptionJA, pCaptionNein, pCaptionSchliessen, pMessage, pvPara);
	}

	/// <summary>
	/// Returns the tag_TLSEvent from STA_DoInputImportSave, not a bool.
	/// </summary>
	internal static unsafe tag_TLSEvent DoInputImportSave(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, uint dwOption, sbyte* pImportText, sbyte* pSaveText)
	{
		return STA_DoInputImportSave(pLSOwner, hWndOwner, dwOption, pImportText, pSaveText);
	}

	internal static unsafe tag_TLSEvent DoInputYesNoAll(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, sbyte* pMsgStr, bool* pbAbort, void* pvPara)
	{
		return STA_DoInputYesNoAll(pLSOwner, hWndOwner, pCaption, pMsgStr, pbAbort, pvPara);
	}

	internal static unsafe bool DoInputCreateCertificate(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pSubject, sbyte* pEmail, sbyte* pAlias, uint dwSerialNumber, uint dwRSAKeyIndex, uint dwValidTime)
	{
		return STA_DoInputCreateCertificate(pLSOwner, hWndOwner, pSubject, pEmail, pAlias, dwSerialNumber, dwRSAKeyIndex, dwValidTime);
	}

	/// <summary>
	/// Adds a fixed false as the final argument of STA_DoInputCryptProp.
	/// </summary>
	internal static unsafe bool DoInputCryptProp(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, uint dwShowOptions, uint dwExpandOption, uint dwExecOption, bool bAutoClose)
	{
		return STA_DoInputCryptProp(pLSOwner, hWndOwner, dwShowOptions, dwExpandOption, dwExecOption, bAutoClose, false);
	}

	/// <summary>
	/// Forwards to STA_DoInputZenritorSafe with the key cache buffer and its size.
	/// </summary>
	internal static unsafe bool DoInputKeySafe(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, bool* pbAbort, sbyte* pKeyCache, uint dwKeyCache)
	{
		return STA_DoInputZenritorSafe(pLSOwner, hWndOwner, pbAbort, pKeyCache, dwKeyCache);
	}

	/// <summary>
	/// Forwards to STA_DoSchredder and adds a fixed false as the final argument.
	/// </summary>
	internal static unsafe bool DoShredder(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pSelFiles, uint dwSelFiles, uint dwOption, int iWipeLevel, sbyte* pDrives, bool* pbAbort)
	{
		return STA_DoSchredder(pLSOwner, hWndOwner, pSelFiles, dwSelFiles, dwOption, iWipeLevel, pDrives, pbAbort, false);
	}

	internal static unsafe bool DoInputDlgCertificateMgr(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, TLSCryptCert** ppLSCryptCertP, uint* pdwCryptCert, TLSStore* pParaLSStore, uint dwCertificateMgrOption, bool* pbAbort, bool bTryOnMemError)
	{
		return STA_DoInputDlgCertificateMgr(pLSOwner, hWndOwner, ppLSCryptCertP, pdwCryptCert, pParaLSStore, dwCertificateMgrOption, pbAbort, bTryOnMemError);
	}

	internal static unsafe bool DoInputCheckCertificate(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pRegKey, TLSCryptCert* pLSCryptCert, uint dwCryptCert, bool* pbAbort)
	{
		return STA_DoInputCheckCertificate(pLSOwner, hWndOwner, pRegKey, pLSCryptCert, dwCryptCert, pbAbort);
	}

	internal static unsafe bool DoInputDlgCRLInfo(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, TLSCryptCert* pLSCryptCert, uint dwCryptCert, sbyte* pSerialStr)
	{
		return STA_DoInputDlgCRLInfo(pLSOwner, hWndOwner, pLSCryptCert, dwCryptCert, pSerialStr);
	}

	internal static unsafe bool DoInputFileProperties(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pFileName, sbyte* pIMGFile, ulong dwFileSize, uint dwContent, sbyte* pFileCreate, sbyte* pFileModified, sbyte* pFileLastAcess, bool* pbReadOnly, bool* pbHidden, bool* pbAbort)
	{
		return STA_DoInputFileProperties(pLSOwner, hWndOwner, pFileName, pIMGFile, dwFileSize, dwContent, pFileCreate, pFileModified, pFileLastAcess, pbReadOnly, pbHidden, pbAbort);
	}

	internal static unsafe bool DoInputKeyGenerator(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, bool* pbAbort)
	{
		return STA_DoInputKeyGenerator(pLSOwner, hWndOwner, pPassword, pbAbort);
	}

	internal static unsafe bool DoInputOpenOrSave(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pFile, sbyte* pSaveTo, bool* pbSave, bool* pbAbort)
	{
		return STA_DoInputOpenOrSave(pLSOwner, hWndOwner, pFile, pSaveTo, pbSave, pbAbort);
	}

	internal static unsafe bool DoShowSigInfo(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, TLSList* pLSList, bool* pbAbort)
	{
		return STA_DoShowSigInfo(pLSOwner, hWndOwner, pLSList, pbAbort);
	}

	/// <summary>
	/// Adds a fixed true as the final argument of STA_DoWait.
	/// </summary>
	internal static unsafe bool DoWait(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, uint* pdwHandle, bool* pbReady)
	{
		return STA_DoWait(pLSOwner, hWndOwner, pCaption, pdwHandle, pbReady, true);
	}

	/// <summary>
	/// Returns null and does not use its arguments.
	/// </summary>
	internal static unsafe void* CreateProgressDlg(TfrmDlgWrapperInt* pThis, TLSOwner* pLSOwner, void* pvOwner)
	{
		return null;
	}

	/// <summary>
	/// Only the first byte of the struct is zeroed; the rest keeps its previous contents.
	/// </summary>
	internal static unsafe TStoreList* InitStoreList(TStoreList* pThis)
	{
		*(sbyte*)pThis = 0;
		return pThis;
	}

	/// <summary>
	/// Initializes the struct through its TLSCryptCert view.
	/// </summary>
	internal static unsafe tag_TLSCertForCopyAndMove* InitCertForCopyAndMove(tag_TLSCertForCopyAndMove* pThis)
	{
		InitCryptCert((TLSCryptCert*)pThis);
		return pThis;
	}

	/// <summary>
	/// Frees the certificate only if it is set, then clears the field so a second call does
	/// nothing.
	/// </summary>
	internal static unsafe void DestroyCheckCertItem(TLSCheckCertItem* pThis)
	{
		if (pThis->pLSCryptCert != null)
		{
			FreeMemory(pThis->pLSCryptCert);
		}
		pThis->pLSCryptCert = null;
	}

	/// <summary>
	/// Destroys the contents first, then frees the item itself when bit 0 of dwFlags is set, and
	/// returns pThis either way.
	/// </summary>
	internal static unsafe void* DeleteCheckCertItem(TLSCheckCertItem* pThis, uint dwFlags)
	{
		DestroyCheckCertItem(pThis);
		if ((dwFlags & 1u) != 0u)
		{
			delete(pThis);
		}
		return pThis;
	}

	/// <summary>
	/// Rounds halves toward positive infinity: 2.5 gives floor(3.0) = 3, and -2.5 gives floor(-2.0)
	/// = -2.
	/// </summary>
	internal static int LSRound(float r)
	{
		return (int)Math.Floor((double)r + 0.5);
	}

	/// <summary>
	/// A null handle leaves that slot unchanged. For each non-null handle, the icon stored in the
	/// class slot is destroyed before it is replaced, at index -14 for hLarge and -34 for hSmall.
	/// These are class-wide settings, so every window of the class is affected.
	/// </summary>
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

	/// <summary>
	/// Zero-fills the whole struct, sized by sizeof(TAPMSafeCred).
	/// </summary>
	internal static unsafe TAPMSafeCred* InitAPMSafeCred(TAPMSafeCred* pThis)
	{
		memset(pThis, 0, (ulong)sizeof(TAPMSafeCred));
		return pThis;
	}

	/// <summary>
	/// Callback that takes the TWipeInfoEnv from pvParam. It returns false when pvParam is null.
	/// When pFileName is null it returns true without doing any work.
	/// </summary>
	internal static unsafe bool OnClearIECache(void* pvParam, sbyte* pFileName, uint dwCur, uint dwOption)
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
			// bContinue is still true at this point, so this check only validates pFileName.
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
				// Starts from 4 and adds bits for each option flag that is set. Five different
				// option bits all map to 512. For example, dwOption = 8 | 2097152 gives dw = 4 |
				// 512 | 64 = 580.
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
				// dwCur is passed in two argument positions. The result becomes the return value
				// and tells the caller whether to continue.
				bContinue = OnCleanUpInternetTracks(pInfoEnv->hWnd, dw, pFileName, dwCur, dwCur, pvParam);
			}
			result = bContinue;
		}
		return result;
	}

	/// <summary>
	/// The cast to uint makes a negative Index very large, so it fails the count check and returns
	/// null instead of reading out of range.
	/// </summary>
	internal static unsafe PShellItem* TVGetItemStructOfIndex(TGUIProp* pThis, TLSList* pList, int Index)
	{
		PShellItem* result;
		if (pList == null || TLS_GetListCount(pList) <= (uint)Index)
		{
			result = null;
		}
		else
		{
			result = (PShellItem*)TLS_GetListItem(pList, (uint)Index);
		}
		return result;
	}

	/// <summary>
	/// Same bounds rule as TVGetItemStructOfIndex: a null list, a negative Index or an Index past
	/// the end all return null.
	/// </summary>
	internal static unsafe PShellItem* TVFIDGetPShellItemOfIndex(TGUIProp* pThis, TLSList* pTVFIDList, int Index)
	{
		PShellItem* result;
		if (pTVFIDList != null && (uint)Index < TLS_GetListCount(pTVFIDList))
		{
			result = (PShellItem*)TLS_GetListItem(pTVFIDList, (uint)Index);
		}
		else
		{
			result = null;
		}
		return result;
	}

	/// <summary>
	/// Adds the leading ushort size of each item and 2 bytes for the zero terminator. For example,
	/// items of 20 and 14 bytes give 2 + 20 + 14 = 36. A null list gives 0.
	/// </summary>
	internal static unsafe int GetIDListSize(TGUIProp* pThis, _ITEMIDLIST* IDList)
	{
		int size;
		int result;
		size = 0;
		if (IDList != null)
		{
			size = 2;
			while (*(ushort*)IDList != 0)
			{
				size += *(ushort*)IDList;
				IDList = GetNextItemID(pThis, IDList);
			}
		}
		result = size;
		return result;
	}

	/// <summary>
	/// Shortens the list in place by writing 0 into the size field of the last item, which makes it
	/// the new terminator. On an empty list it rewrites the terminator that is already zero. The
	/// returned pointer is the original start.
	/// </summary>
	internal static unsafe _ITEMIDLIST* RemoveLastIDList(TGUIProp* pThis, _ITEMIDLIST* IDList)
	{
		_ITEMIDLIST* IDListTmp;
		_ITEMIDLIST* result;
		IDListTmp = IDList;
		result = IDList;
		if (IDList != null)
		{
			while (*(ushort*)IDList != 0)
			{
				IDListTmp = IDList;
				IDList = GetNextItemID(pThis, IDList);
			}
			*(short*)IDListTmp = 0;
		}
		return result;
	}

	/// <summary>
	/// Allocates a new list of the exact size from GetIDListSize and copies the bytes, terminator
	/// included. The caller owns the copy. A null input gives length 0.
	/// </summary>
	internal static unsafe _ITEMIDLIST* GetCompleteIDListInfo(TGUIProp* pThis, _ITEMIDLIST* IDList)
	{
		_ITEMIDLIST* rcIDList;
		int len;
		len = GetIDListSize(pThis, IDList);
		rcIDList = AllocItemIDList(pThis, len);
		if (rcIDList != null)
		{
			memcpy(rcIDList, IDList, (ulong)len);
		}
		return rcIDList;
	}

	/// <summary>
	/// Fails without side effects when the tree view or list is null. Otherwise it adds the tree's
	/// items and returns true.
	/// </summary>
	internal static unsafe bool TVCreateList(TGUIProp* pThis, TreeView ptv, TLSList* pLSList, uint dwType, bool bOwnAlloc)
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
			TVNodesAddToList(pThis, ptv, pLSList, dwType, bOwnAlloc);
		}
		return bResult;
	}

	/// <summary>
	/// Only root nodes are enumerated here. AddNodeItemsToList is responsible for each node's
	/// subtree.
	/// </summary>
	internal static unsafe void TVNodesAddToList(TGUIProp* pThis, TreeView treeView, TLSList* pLSList, uint dwType, bool bOwnAlloc)
	{
		IEnumerator enumerator;
		TreeNode tn;
		TreeNodeCollection tncCollection = null;
		enumerator = null;
		tn = null;
		tncCollection = treeView.Nodes;
		enumerator = tncCollection.GetEnumerator();
		while (enumerator != null && enumerator.MoveNext())
		{
			tn = (TreeNode)enumerator.Current;
			AddNodeItemsToList(pThis, tn, pLSList, dwType, bOwnAlloc);
		}
	}

	/// <summary>
	/// The loop re-reads *pbResult before each root node and stops once a call has set it to false.
	/// If it is already false on entry, no node is visited.
	/// </summary>
	internal static unsafe void TVGetAllCheckedNodesInfo(TGUIProp* pThis, TreeView treeView, bool* pbResult, bool* pbChecked)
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
			while ((*pbResult) && enumerator != null && enumerator.MoveNext())
			{
				tn = (TreeNode)enumerator.Current;
				CheckLogonAccountsNode(pThis, tn, pbResult, pbChecked);
			}
		}
	}

	/// <summary>
	/// Returns null when ptv or pItem is null or dwType is 0, so TVFindItemInNodes never gets a
	/// null tree.
	/// </summary>
	internal static unsafe TreeNode TVFindItemInHierarchie(TGUIProp* pThis, TreeView ptv, void* pItem, uint dwType)
	{
		TreeNode tn;
		TreeNode result;
		tn = null;
		if (ptv != null && pItem != null && dwType != 0u)
		{
			tn = TVFindItemInNodes(pThis, ptv, pItem, dwType);
		}
		result = tn;
		return result;
	}

	/// <summary>
	/// Searches the root nodes in order and returns the first non-null match from FindNodeOfItem.
	/// Later roots are skipped.
	/// </summary>
	internal static unsafe TreeNode TVFindItemInNodes(TGUIProp* pThis, TreeView ptv, void* pItem, uint dwType)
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
		while (enumerator.MoveNext())
		{
			tnParent = (TreeNode)enumerator.Current;
			tn = FindNodeOfItem(pThis, tnParent, pItem, dwType);
			if (tn != null)
			{
				result = tn;
				break;
			}
		}
		return result;
	}

	/// <summary>
	/// ReleaseOLETree runs before Nodes.Clear, while the nodes and whatever they reference still
	/// exist. Returns false for a null tree view.
	/// </summary>
	internal static unsafe bool TVDeleteAll(TGUIProp* pThis, TreeView ptv)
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
			ReleaseOLETree(pThis, ptv);
			ptv.Nodes.Clear();
		}
		return bResult;
	}

}
