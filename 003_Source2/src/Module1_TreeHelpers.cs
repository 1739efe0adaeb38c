/*
 * Sets up fixed-layout native records used by password dialogs, wipe jobs, shell items and update
 * threads. It also provides helpers for shell item ID lists and for WinForms tree and list views.
 * The ID-list helpers walk a chain of length-prefixed entries ended by a zero-length entry, and
 * size, copy, join or truncate that chain. The tree helpers start at a TreeView's root nodes and
 * recurse into child nodes, casting each node's Tag to collect, find, check or dispose the
 * attached item; clearing a view disposes those items before removing the nodes. The remaining
 * methods check pointer arguments and forward to engine calls for logon jobs, settings export and
 * import, and string-list lookups.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Windows.Forms;

#pragma warning disable 1591

internal partial class Module1
{
	/// <summary>
	/// Copies the caller's pointers and flags into the record; the record stores the pointers, not
	/// copies of the buffers, so those buffers must outlive it. Returns pThis so a caller can chain
	/// the call.
	/// </summary>
	internal static unsafe TGUIDlgPasswordThread* InitDlgPasswordThread(TGUIDlgPasswordThread* pThis, TLSOwner* pLSOwnerIN, HWND__* hWndOwnerIN, sbyte* pPasswordIN, uint dwPasswordSizeIN, bool* pbAbortIN, sbyte* pImageNameIN, sbyte* pAltInfoIN, sbyte* pCaptionIN, bool bAltSymmIN, bool bTryThreadIN)
	{
		// A null owner falls back to the global g_pLSOwner.
		pThis->pLSOwner = ((pLSOwnerIN != null) ? pLSOwnerIN : g_pLSOwner);
		pThis->hWndOwner = hWndOwnerIN;
		pThis->pPassword = pPasswordIN;
		pThis->dwPasswordSize = dwPasswordSizeIN;
		pThis->pbAbort = pbAbortIN;
		pThis->pImageName = pImageNameIN;
		pThis->pAltInfo = pAltInfoIN;
		pThis->pCaption = pCaptionIN;
		pThis->bAltSymm = bAltSymmIN;
		// Starting state before any thread exists: result true, not done, not ready, and no thread
		// object.
		pThis->bResult = true;
		pThis->bDone = false;
		pThis->pThread = null;
		pThis->bReady = false;
		pThis->bTryThread = bTryThreadIN;
		return pThis;
	}

	internal static unsafe TGUIDlgPasswordChangedThread* InitDlgPasswordChangedThread(TGUIDlgPasswordChangedThread* pThis, TLSOwner* pLSOwnerIN, HWND__* hWndOwnerIN, sbyte* pPasswordIN, uint dwPasswordSizeIN, bool* pbAbortIN, sbyte* pImageNameIN, sbyte* pAltInfoIN, sbyte* pCaptionIN, bool bAltSymmIN, sbyte* pEncAlgRegKeyIN, sbyte* pEncAlgRegNamIN, bool bTryThreadIN)
	{
		// Fills the embedded Password record through InitDlgPasswordThread, so the shared fields
		// get the same defaults and fallback owner; only the two registry strings are added here.
		InitDlgPasswordThread(&pThis->Password, pLSOwnerIN, hWndOwnerIN, pPasswordIN, dwPasswordSizeIN, pbAbortIN, pImageNameIN, pAltInfoIN, pCaptionIN, bAltSymmIN, bTryThreadIN);
		pThis->pEncAlgRegKey = pEncAlgRegKeyIN;
		pThis->pEncAlgRegNam = pEncAlgRegNamIN;
		return pThis;
	}

	internal static unsafe bool IsGUIDesignFlagSet(APMGUIDesign* pThis)
	{
		// Tests only bit value 2 of dwFlags: for example, dwFlags 3 gives true and dwFlags 1 gives
		// false.
		return (pThis->dwFlags & 2) != 0;
	}

	internal static unsafe TAPMSafeCred* InitSafeCred(TAPMSafeCred* pThis)
	{
		// Zeroes every byte of the record, so every pointer in it is null and every flag is clear.
		memset(pThis, 0, (uint)sizeof(TAPMSafeCred));
		return pThis;
	}

	/// <summary>
	/// Empties two character buffers by writing a terminator at offsets 0 and 256; the other bytes
	/// of the record are left as they were.
	/// </summary>
	internal static unsafe TLSRecycleBinFiles* InitRecycleBinFiles(TLSRecycleBinFiles* pThis)
	{
		*(sbyte*)pThis = 0;
		*(sbyte*)((byte*)pThis + 256L) = 0;
		return pThis;
	}

	/// <summary>
	/// Writes the owner, abort flag, update data, progress dialog, log, secure level and GUI
	/// properties at byte offsets 0 through 24, four bytes apart. This order differs from the
	/// parameter order, so any change to the layout must move these offsets together.
	/// </summary>
	internal static unsafe TWipeInfoEnv* InitWipeInfoEnv(TWipeInfoEnv* pThis, TLSOwner* pLSOwnerP, TLSUpdateData* pLSUpdateDataP, TfrmDlgProgress* pFrmDlgProgressP, TZenritorDyn* pZenritorDynP, bool* pbAbortP, TLSLog* pShredderLogP, uint dwSecureLevelP, TGUIProp* pGUIPropP)
	{
		*(void**)pThis = pLSOwnerP;
		*(void**)((byte*)pThis + 4L) = pbAbortP;
		*(void**)((byte*)pThis + 8L) = pLSUpdateDataP;
		*(void**)((byte*)pThis + 12L) = pFrmDlgProgressP;
		*(void**)((byte*)pThis + 16L) = pShredderLogP;
		*(int*)((byte*)pThis + 20L) = (int)dwSecureLevelP;
		*(void**)((byte*)pThis + 24L) = pGUIPropP;
		return pThis;
	}
	/// <summary>
	/// Puts the error record into its empty state: no parameter, event code 6, zero error code and
	/// empty strings, with error display and history list both switched on.
	/// </summary>
	internal static unsafe TLSErrorInf* InitErrorInf(TLSErrorInf* pThis)
	{
		pThis->pvPara = null;
		pThis->LSEvent = 6;
		pThis->qwErrorCode = 0L;
		// Writing only the first character empties each string without clearing the rest of its
		// buffer.
		pThis->szRegKey[0] = 0;
		pThis->szRegValue[0] = 0;
		pThis->szText[0] = 0;
		pThis->bShowError = 1;
		pThis->bUseHistList = 1;
		return pThis;
	}

	/// <summary>
	/// Nulls the pointer at offset 0 and empties four strings at offsets 4, 260, 516 and 772, which
	/// are 256 bytes apart. It then nulls the pointer slots from 840 to 864 and clears the byte at
	/// 852.
	/// </summary>
	internal static unsafe TLSChkAndManageSSO* InitChkAndManageSSO(TLSChkAndManageSSO* pThis)
	{
		*(void**)pThis = null;
		*(sbyte*)((byte*)pThis + 4L) = 0;
		*(sbyte*)((byte*)pThis + 260L) = 0;
		*(sbyte*)((byte*)pThis + 516L) = 0;
		*(sbyte*)((byte*)pThis + 772L) = 0;
		*(void**)((byte*)pThis + 840L) = null;
		*(void**)((byte*)pThis + 844L) = null;
		*(void**)((byte*)pThis + 848L) = null;
		*(sbyte*)((byte*)pThis + 852L) = 0;
		*(void**)((byte*)pThis + 856L) = null;
		*(void**)((byte*)pThis + 860L) = null;
		*(void**)((byte*)pThis + 864L) = null;
		return pThis;
	}

	/// <summary>
	/// Sets the first byte to 1 and empties the byte and string slots up to offset 2114. It then
	/// nulls the pointer slots around a 64-bit value at 2192, which is set to zero.
	/// </summary>
	internal static unsafe PAPMWipeItem* InitWipeItem(PAPMWipeItem* pThis)
	{
		*(sbyte*)pThis = 1;
		*(sbyte*)((byte*)pThis + 1L) = 0;
		*(sbyte*)((byte*)pThis + 2L) = 0;
		*(sbyte*)((byte*)pThis + 3L) = 0;
		*(sbyte*)((byte*)pThis + 4L) = 0;
		*(sbyte*)((byte*)pThis + 515L) = 0;
		*(sbyte*)((byte*)pThis + 1026L) = 0;
		*(sbyte*)((byte*)pThis + 1602L) = 0;
		*(sbyte*)((byte*)pThis + 1858L) = 0;
		*(sbyte*)((byte*)pThis + 2114L) = 0;
		*(sbyte*)((byte*)pThis + 1537L) = 0;
		*(void**)((byte*)pThis + 2180L) = null;
		*(void**)((byte*)pThis + 2184L) = null;
		*(long*)((byte*)pThis + 2192L) = 0L;
		*(void**)((byte*)pThis + 2200L) = null;
		*(void**)((byte*)pThis + 2204L) = null;
		*(void**)((byte*)pThis + 2208L) = null;
		return pThis;
	}

	/// <summary>
	/// Nulls two pointers at offsets 0 and 4 and sets byte 8 to 1. It empties the strings at 9, 265
	/// and 521 and nulls the pointers at 780 and 788.
	/// </summary>
	internal static unsafe PShellItem* InitShellItem(PShellItem* pThis)
	{
		*(void**)pThis = null;
		*(void**)((byte*)pThis + 4L) = null;
		*(sbyte*)((byte*)pThis + 8L) = 1;
		*(sbyte*)((byte*)pThis + 9L) = 0;
		*(sbyte*)((byte*)pThis + 521L) = 0;
		*(sbyte*)((byte*)pThis + 265L) = 0;
		*(void**)((byte*)pThis + 780L) = null;
		*(void**)((byte*)pThis + 788L) = null;
		return pThis;
	}

	/// <summary>
	/// Stores the thread-run flag pointer and copies the three strings into inline buffers,
	/// emptying a buffer when its string is null. The port goes at offset 4112, between the install
	/// URL buffer and the setup-file buffer.
	/// </summary>
	internal static unsafe TOnlineUpdateThr* InitOnlineUpdateThr(TOnlineUpdateThr* pThis, bool* pbThreadRunP, sbyte* pUrl, sbyte* pInstallUrl, int iPortP, sbyte* pSetupFile)
	{
		*(void**)pThis = null;
		*(sbyte*)((byte*)pThis + 4L) = 1;
		*(void**)((byte*)pThis + 8L) = (void*)pbThreadRunP;
		if (pUrl != null)
		{
			// strcpy copies up to the terminator without checking length. pUrl must therefore fit,
			// terminator included, in the 2049 bytes between offsets 12 and 2061; likewise 2051
			// bytes for pInstallUrl and 256 for pSetupFile.
			strcpy((sbyte*)((byte*)pThis + 12L), pUrl);
		}
		else
		{
			*(sbyte*)((byte*)pThis + 12L) = 0;
		}
		if (pInstallUrl != null)
		{
			strcpy((sbyte*)((byte*)pThis + 2061L), pInstallUrl);
		}
		else
		{
			*(sbyte*)((byte*)pThis + 2061L) = 0;
		}
		if (pSetupFile != null)
		{
			strcpy((sbyte*)((byte*)pThis + 4116L), pSetupFile);
		}
		else
		{
			*(sbyte*)((byte*)pThis + 4116L) = 0;
		}
		*(int*)((byte*)pThis + 4112L) = iPortP;
		*(void**)((byte*)pThis + 4372L) = null;
		return pThis;
	}

	/// <summary>
	/// Returns the item at Index, or null when the list is null or Index is out of range. Casting
	/// Index to uint turns a negative index into a huge value, for example -1 becomes 4294967295,
	/// so it fails the bound check too.
	/// </summary>
	internal static unsafe PShellItem* GetListShellItem(TGUIProp* pThis, TLSList* pList, int Index)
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
	/// Uses the same bound rule as GetListShellItem, with the test written the other way round.
	/// </summary>
	internal static unsafe PShellItem* GetTreeViewShellItem(TGUIProp* pThis, TLSList* pTVFIDList, int Index)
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

	internal static unsafe _ITEMIDLIST* GetNextItemID(TGUIProp* pThis, _ITEMIDLIST* IDList)
	{
		// Each entry begins with a 16-bit byte count that includes those two bytes, so adding it
		// to the pointer steps to the next entry. On the zero-length terminator the pointer does
		// not move, which is why callers stop when the count is zero.
		IDList = (_ITEMIDLIST*)((byte*)IDList + *(ushort*)IDList);
		return IDList;
	}

	internal static unsafe int GetItemIDListSize(TGUIProp* pThis, _ITEMIDLIST* IDList)
	{
		int size = 0;
		if (IDList != null)
		{
			// Starts at 2 to count the terminator, then adds each entry's count. For example,
			// entries of 20 and 14 bytes give 2 + 20 + 14 = 36; a null list gives 0.
			size = 2;
			while (*(ushort*)IDList != 0)
			{
				size += *(ushort*)IDList;
				IDList = GetNextItemID(pThis, IDList);
			}
		}
		return size;
	}

	/// <summary>
	/// Truncates the list in place and returns its start. The loop leaves ptr on the last non-empty
	/// entry, and writing zero to that entry's count makes it the new terminator. For example,
	/// entries A, B become A followed by a terminator; an already empty list just gets its
	/// terminator rewritten.
	/// </summary>
	internal static unsafe _ITEMIDLIST* StripLastItemID(TGUIProp* pThis, _ITEMIDLIST* IDList)
	{
		_ITEMIDLIST* ptr = IDList;
		_ITEMIDLIST* result = IDList;
		if (IDList != null)
		{
			while (*(ushort*)IDList != 0)
			{
				ptr = IDList;
				IDList = GetNextItemID(pThis, IDList);
			}
			*(short*)ptr = 0;
		}
		return result;
	}

	internal static unsafe _ITEMIDLIST* CopyItemIDList(TGUIProp* pThis, _ITEMIDLIST* IDList)
	{
		_ITEMIDLIST* result = null;
		int size = 0;
		// The size includes the 2-byte terminator, so the copy is a complete list. A null list
		// asks AllocItemIDList for 0 bytes, and memcpy then copies nothing.
		size = GetItemIDListSize(pThis, IDList);
		result = AllocItemIDList(pThis, size);
		if (result != null)
		{
			memcpy(result, IDList, (uint)size);
		}
		return result;
	}

	internal static unsafe _ITEMIDLIST* ConcatItemIDLists(TGUIProp* pThis, _ITEMIDLIST* IDList1, _ITEMIDLIST* IDList2)
	{
		_ITEMIDLIST* result = null;
		int size = 0;
		int size2 = 0;
		if (IDList1 != null)
		{
			// Dropping 2 bytes leaves out the first list's terminator, so the second list's
			// entries follow directly and its own terminator ends the result. For example, lists
			// of 36 and 24 bytes give 34 + 24 = 58 bytes. With a null first list, the result is a
			// copy of the second.
			size = GetItemIDListSize(pThis, IDList1) - 2;
		}
		else
		{
			size = 0;
		}
		size2 = GetItemIDListSize(pThis, IDList2);
		result = AllocItemIDList(pThis, size + size2);
		if (result != null)
		{
			if (IDList1 != null)
			{
				memcpy(result, IDList1, (uint)size);
			}
			memcpy((byte*)result + size, IDList2, (uint)size2);
		}
		return result;
	}

	/// <summary>
	/// Returns false without touching the list when the view or the list is null. Otherwise it
	/// walks the roots through CollectTreeNodes and returns true, whatever was added.
	/// </summary>
	internal static unsafe bool CollectTreeViewItems(TGUIProp* pThis, TreeView ptv, TLSList* pLSList, uint dwType, bool bOwnAlloc)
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
			CollectTreeNodes(pThis, ptv, pLSList, dwType, bOwnAlloc);
		}
		return bResult;
	}

	/// <summary>
	/// Hands each root node to AddNodeItemsToList, which handles any deeper nodes. treeView is
	/// dereferenced at once, so it must be non-null.
	/// </summary>
	internal static unsafe void CollectTreeNodes(TGUIProp* pThis, TreeView treeView, TLSList* pLSList, uint dwType, bool bOwnAlloc)
	{
		IEnumerator enumerator = null;
		TreeNodeCollection nodes = null;
		TreeNode treeNode = null;
		nodes = treeView.Nodes;
		enumerator = ((IEnumerable)nodes).GetEnumerator();
		while (enumerator != null && enumerator.MoveNext())
		{
			treeNode = (TreeNode)enumerator.Current;
			AddNodeItemsToList(pThis, treeNode, pLSList, dwType, bOwnAlloc);
		}
	}

	/// <summary>
	/// Checks one node and then its subtree, using pbResult as a continue flag that the caller sets
	/// first. A checked node whose item is valid and has accounts sets pbChecked to 1. It clears
	/// pbResult unless flag bit 1 is set and SSOFindAccountUser finds no matching user. Nothing
	/// here sets pbChecked back to 0 or pbResult back to 1.
	/// </summary>
	internal static unsafe void CheckLogonAccountsNode(TGUIProp* pThis, TreeNode treeNode, bool* pbResult, bool* pbChecked)
	{
		TABYLogonAccountsItem tIXLETRALogonAccountsItem = null;
		IEnumerator enumerator = null;
		TreeNode treeNode2 = null;
		if (treeNode != null && pbResult != null && pbChecked != null)
		{
			// The Tag is cast directly, so a Tag of any other type throws InvalidCastException.
			tIXLETRALogonAccountsItem = (TABYLogonAccountsItem)treeNode.Tag;
			if (treeNode.Checked && tIXLETRALogonAccountsItem != null && tIXLETRALogonAccountsItem.bValid)
			{
				TAPMLogonAccounts* pAPMLogonAccounts = tIXLETRALogonAccountsItem.pAPMLogonAccounts;
				if (pAPMLogonAccounts != null)
				{
					*(sbyte*)pbChecked = 1;
					if ((pAPMLogonAccounts->dwFlags & 1) != 0)
					{
						bool bFound = SSOFindAccountUser(pThis->m_pEngine, pAPMLogonAccounts->cFile);
						*(sbyte*)pbResult = (sbyte)(bFound ? 0 : 1);
					}
					else
					{
						*(sbyte*)pbResult = 0;
					}
				}
			}
			enumerator = ((IEnumerable)treeNode.Nodes).GetEnumerator();
			// Children are visited only while *pbResult is still 1, so the first node that clears
			// it stops its remaining siblings. Every enclosing loop sees the same flag, so the
			// whole walk stops.
			while (*(byte*)pbResult == 1 && enumerator != null && enumerator.MoveNext())
			{
				treeNode2 = (TreeNode)enumerator.Current;
				CheckLogonAccountsNode(pThis, treeNode2, pbResult, pbChecked);
			}
		}
	}

	/// <summary>
	/// Entry point for a whole tree. The caller must seed *pbResult non-zero, or no node is
	/// visited, and must set *pbChecked beforehand, because it is only ever raised to 1 here.
	/// </summary>
	internal static unsafe void CheckLogonAccountsTree(TGUIProp* pThis, TreeView treeView, bool* pbResult, bool* pbChecked)
	{
		IEnumerator enumerator = null;
		TreeNodeCollection nodes = null;
		TreeNode treeNode = null;
		if (treeView != null && pbResult != null && pbChecked != null)
		{
			nodes = treeView.Nodes;
			enumerator = ((IEnumerable)nodes).GetEnumerator();
			while (*(byte*)pbResult != 0 && enumerator != null && enumerator.MoveNext())
			{
				treeNode = (TreeNode)enumerator.Current;
				CheckLogonAccountsNode(pThis, treeNode, pbResult, pbChecked);
			}
		}
	}

	/// <summary>
	/// A null view, a null item or a dwType of 0 returns null without searching.
	/// </summary>
	internal static unsafe TreeNode FindTreeViewItem(TGUIProp* pThis, TreeView ptv, void* pItem, uint dwType)
	{
		TreeNode treeNode = null;
		if (ptv != null && pItem != null && dwType != 0u)
		{
			treeNode = FindTreeNodeByItem(pThis, ptv, pItem, dwType);
		}
		return treeNode;
	}

	/// <summary>
	/// Searches the roots in order through FindNodeOfItem and returns the first match, or null. ptv
	/// must be non-null.
	/// </summary>
	internal static unsafe TreeNode FindTreeNodeByItem(TGUIProp* pThis, TreeView ptv, void* pItem, uint dwType)
	{
		TreeNode treeNode = null;
		IEnumerator enumerator = null;
		TreeNode treeNode2 = null;
		TreeNodeCollection nodes = null;
		nodes = ptv.Nodes;
		enumerator = ((IEnumerable)nodes).GetEnumerator();
		while (enumerator.MoveNext())
		{
			treeNode2 = (TreeNode)enumerator.Current;
			treeNode = FindNodeOfItem(pThis, treeNode2, pItem, dwType);
			if (treeNode != null)
			{
				return treeNode;
			}
		}
		return null;
	}

	/// <summary>
	/// Disposes the attached items while the nodes are still reachable, then removes the nodes. For
	/// a null view it returns false and does nothing.
	/// </summary>
	internal static unsafe bool ClearOLETreeView(TGUIProp* pThis, TreeView ptv)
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

	/// <summary>
	/// Disposes this node's item and then recurses into its children. It returns null in every
	/// case, so each node's item is disposed once, by the call made for that node.
	/// </summary>
	internal static unsafe TreeNode ReleaseOLENode(TGUIProp* pThis, TreeNode treeNode)
	{
		TABYOLEItem tABYOLEItem = null;
		IEnumerator enumerator = null;
		TABYOLEItem tABYOLEItem2 = null;
		IDisposable disposable = null;
		if (treeNode != null)
		{
			TreeNode treeNode3 = null;
			TreeNode treeNode4 = null;
			tABYOLEItem = (TABYOLEItem)treeNode.Tag;
			if (tABYOLEItem != null)
			{
				disposable = tABYOLEItem;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			tABYOLEItem = null;
			enumerator = ((IEnumerable)treeNode.Nodes).GetEnumerator();
			while (enumerator != null && enumerator.MoveNext())
			{
				treeNode4 = (TreeNode)enumerator.Current;
				treeNode3 = ReleaseOLENode(pThis, treeNode4);
				if (treeNode3 != null)
				{
					tABYOLEItem2 = (TABYOLEItem)treeNode3.Tag;
					if (tABYOLEItem2 != null)
					{
						disposable = tABYOLEItem2;
						if (disposable != null)
						{
							disposable.Dispose();
						}
					}
					tABYOLEItem2 = null;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Releases each root's subtree through ReleaseOLENode and returns true. treeView must be
	/// non-null.
	/// </summary>
	internal static unsafe bool ReleaseOLETree(TGUIProp* pThis, TreeView treeView)
	{
		TABYOLEItem tABYOLEItem = null;
		IEnumerator enumerator = null;
		TreeNode treeNode = null;
		IDisposable disposable = null;
		TreeNode treeNode2 = null;
		TreeNodeCollection nodes = null;
		nodes = treeView.Nodes;
		enumerator = ((IEnumerable)nodes).GetEnumerator();
		while (enumerator != null && enumerator.MoveNext())
		{
			treeNode2 = (TreeNode)enumerator.Current;
			treeNode = ReleaseOLENode(pThis, treeNode2);
			if (treeNode != null)
			{
				tABYOLEItem = (TABYOLEItem)treeNode.Tag;
				if (tABYOLEItem != null)
				{
					disposable = tABYOLEItem;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				tABYOLEItem = null;
			}
		}
		return true;
	}

	/// <summary>
	/// Follows the same order as ClearOLETreeView, but for wipe-internet items.
	/// </summary>
	internal static unsafe bool ClearWipeInternetTreeView(TGUIProp* pThis, TreeView ptv)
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
			ReleaseWipeInternetTree(pThis, ptv);
			ptv.Nodes.Clear();
		}
		return bResult;
	}

	internal static unsafe TreeNode ReleaseWipeInternetNode(TGUIProp* pThis, TreeNode treeNode)
	{
		TABYWipeInternetItem tIXLETRAWipeInternetItem = null;
		IEnumerator enumerator = null;
		TABYWipeInternetItem tIXLETRAWipeInternetItem2 = null;
		IDisposable disposable = null;
		// A node whose Tag is null is skipped together with all its children, so items below it
		// are not disposed by this walk.
		if (treeNode != null && treeNode.Tag != null)
		{
			TreeNode treeNode3 = null;
			TreeNode treeNode4 = null;
			tIXLETRAWipeInternetItem = (TABYWipeInternetItem)treeNode.Tag;
			if (tIXLETRAWipeInternetItem != null)
			{
				disposable = tIXLETRAWipeInternetItem;
				if (disposable != null)
				{
					disposable.Dispose();
				}
			}
			tIXLETRAWipeInternetItem = null;
			enumerator = ((IEnumerable)treeNode.Nodes).GetEnumerator();
			while (enumerator != null && enumerator.MoveNext())
			{
				treeNode4 = (TreeNode)enumerator.Current;
				treeNode3 = ReleaseWipeInternetNode(pThis, treeNode4);
				if (treeNode3 != null)
				{
					tIXLETRAWipeInternetItem2 = (TABYWipeInternetItem)treeNode3.Tag;
					if (tIXLETRAWipeInternetItem2 != null)
					{
						disposable = tIXLETRAWipeInternetItem2;
						if (disposable != null)
						{
							disposable.Dispose();
						}
					}
					tIXLETRAWipeInternetItem2 = null;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Releases each root's subtree through ReleaseWipeInternetNode and returns true. treeView must
	/// be non-null.
	/// </summary>
	internal static unsafe bool ReleaseWipeInternetTree(TGUIProp* pThis, TreeView treeView)
	{
		TABYWipeInternetItem tIXLETRAWipeInternetItem = null;
		IEnumerator enumerator = null;
		TreeNode treeNode = null;
		IDisposable disposable = null;
		TreeNode treeNode2 = null;
		TreeNodeCollection nodes = null;
		nodes = treeView.Nodes;
		enumerator = ((IEnumerable)nodes).GetEnumerator();
		while (enumerator != null && enumerator.MoveNext())
		{
			treeNode2 = (TreeNode)enumerator.Current;
			treeNode = ReleaseWipeInternetNode(pThis, treeNode2);
			if (treeNode != null && treeNode.Tag != null)
			{
				tIXLETRAWipeInternetItem = (TABYWipeInternetItem)treeNode.Tag;
				if (tIXLETRAWipeInternetItem != null)
				{
					disposable = tIXLETRAWipeInternetItem;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				tIXLETRAWipeInternetItem = null;
			}
		}
		return true;
	}

	/// <summary>
	/// Returns the first non-null selected item, or null when the view is null, has no items or has
	/// nothing selected.
	/// </summary>
	internal static unsafe ListViewItem GetFirstSelectedItem(TGUIProp* pThis, ListView pLV)
	{
		ListViewItem listViewItem = null;
		IEnumerator enumerator = null;
		ListViewItem listViewItem2 = null;
		bool bResult = false;
		if (pLV != null && pLV.Items.Count > 0 && pLV.SelectedItems != null && pLV.SelectedItems.Count > 0)
		{
			enumerator = pLV.SelectedItems.GetEnumerator();
			while (enumerator.MoveNext() && !bResult)
			{
				listViewItem = (ListViewItem)enumerator.Current;
				if (listViewItem != null)
				{
					listViewItem2 = listViewItem;
					return listViewItem2;
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Reports whether the engine's manager plug-in is active.
	/// </summary>
	internal static unsafe bool QueryLogonJobHandler(TGUIProp* pThis)
	{
		bool result = false;
		result = IsManagerPlugInActive(pThis->m_pEngine);
		return result;
	}

	/// <summary>
	/// All eight output pointers must be non-null. If any is null, the method returns false and the
	/// engine is not called; otherwise EngineGetLogonJobs fills them and supplies the result.
	/// </summary>
	internal static unsafe bool GetLogonJobs(TGUIProp* pThis, sbyte* pLogonJob, sbyte* pLogoffJob, bool* pbExecuteOnLogon, bool* pbExecuteOnUnlock, bool* pbExecuteOnLogoff, bool* pbExecuteOnLock, bool* pbExecuteOnShutdown, uint* pdwExecuteDelay)
	{
		bool bResult = true;
		if (pLogonJob != null && pLogoffJob != null && pbExecuteOnLogon != null && pbExecuteOnUnlock != null && pbExecuteOnLogoff != null && pbExecuteOnLock != null && pbExecuteOnShutdown != null && pdwExecuteDelay != null)
		{
			bResult = true;
		}
		else
		{
			bResult = false;
		}
		if (bResult)
		{
			bResult = EngineGetLogonJobs(pThis->m_pEngine, pLogonJob, pLogoffJob, pbExecuteOnLogon, pbExecuteOnUnlock, pbExecuteOnLogoff, pbExecuteOnLock, pbExecuteOnShutdown, pdwExecuteDelay);
		}
		return bResult;
	}

	internal static unsafe bool SetLogonJobs(TGUIProp* pThis, sbyte* pLogonJob, sbyte* pLogoffJob, bool bExecuteOnLogon, bool bExecuteOnUnlock, bool bExecuteOnLogoff, bool bExecuteOnLock, bool bExecuteOnShutdown, uint dwExecuteDelay)
	{
		bool bResult = true;
		// Saving needs bRegAccessAdm. When it is false and both strings are non-null, the method
		// returns true without writing anything.
		bool bRegAccessAdm = pThis->bRegAccessAdm;
		if (pLogonJob != null && pLogoffJob != null)
		{
			bResult = true;
		}
		else
		{
			bResult = false;
		}
		if (bResult && bRegAccessAdm)
		{
			bResult = EngineSetLogonJobs(pThis->m_pEngine, pLogonJob, pLogoffJob, bExecuteOnLogon, bExecuteOnUnlock, bExecuteOnLogoff, bExecuteOnLock, bExecuteOnShutdown, dwExecuteDelay);
		}
		return bResult;
	}

	/// <summary>
	/// For a safe node (type 2), returns the safe's own cUserName pointer and ignores pDefUsr. For
	/// a plain node (type 1), copies the node text into pDefUsr, or into the shared szNodeUserName
	/// buffer when pDefUsr is null. Any other node leaves pDefUsr unchanged or returns an empty
	/// name.
	/// </summary>
	internal static unsafe sbyte* GetNodeUserName(TGUIProp* pThis, TreeNode pNode, sbyte* pDefUsr)
	{
		sbyte* ptr = null;
		TAPMLogonSAFE* ptr2 = null;
		TSSOSafeItem tSSOSafeItem = null;
		// The shared buffer is cleared on every call, so a name returned earlier from this buffer
		// is overwritten.
		pThis->szNodeUserName[0] = 0;
		if (pNode != null)
		{
			if (GetNodeType(pThis, pNode) == 2u)
			{
				if (pNode.Tag != null)
				{
					ptr2 = null;
					tSSOSafeItem = (TSSOSafeItem)pNode.Tag;
					if (tSSOSafeItem != null && tSSOSafeItem.bValid)
					{
						ptr2 = tSSOSafeItem.pAPMLogonSAFE;
					}
					else
					{
						ptr2 = (TAPMLogonSAFE*)null;
					}
					if (ptr2 != null)
					{
						return ptr2->cUserName;
					}
				}
			}
			else if (GetNodeType(pThis, pNode) == 1u)
			{
				// Makes a temporary ANSI copy of the node text in unmanaged memory, which is freed
				// right after the copy. The destination must hold the whole text plus its
				// terminator.
				ptr = (sbyte*)(void*)Marshal.StringToHGlobalAnsi(pNode.Text.ToString());
				if (ptr != null)
				{
					if (pDefUsr != null)
					{
						strcpy(pDefUsr, ptr);
					}
					else
					{
						strcpy(pThis->szNodeUserName, ptr);
					}
				}
				Marshal.FreeHGlobal((IntPtr)ptr);
				ptr = null;
			}
		}
		sbyte* result;
		if (pDefUsr != null)
		{
			result = pDefUsr;
		}
		else
		{
			result = pThis->szNodeUserName;
		}
		return result;
	}

	/// <summary>
	/// Returns 2 when the Tag is a valid TSSOSafeItem whose safe has dwType 2, and 1 when the Tag
	/// is null. Anything else gives 8; for example, a valid item whose safe has dwType 1 gives 8.
	/// </summary>
	internal static unsafe uint GetNodeType(TGUIProp* pThis, TreeNode pNode)
	{
		TSSOSafeItem tSSOSafeItem = null;
		TAPMLogonSAFE* pAPMLogonSAFE = null;
		bool bResult = false;
		if (pNode != null && pNode.Tag != null)
		{
			tSSOSafeItem = (TSSOSafeItem)pNode.Tag;
			if (tSSOSafeItem != null && tSSOSafeItem.bValid)
			{
				pAPMLogonSAFE = tSSOSafeItem.pAPMLogonSAFE;
				if (pAPMLogonSAFE != null && pAPMLogonSAFE->dwType == 2)
				{
					bResult = true;
				}
			}
		}
		if (pNode != null && pNode.Tag != null && bResult)
		{
			return 2u;
		}
		if (pNode != null && pNode.Tag == null)
		{
			return 1u;
		}
		return 8u;
	}

	/// <summary>
	/// Callback adapter where pvParam carries the TGUIProp; a null pvParam returns false without
	/// exporting.
	/// </summary>
	internal static unsafe bool DoExportSettingsXMLInt(sbyte* pXMLCtrlPad, sbyte* pUserName, bool bShowGauge, bool bDummy, void* pvParam)
	{
		bool bResult = true;
		TGUIProp* ptr = (TGUIProp*)pvParam;
		if (ptr != null)
		{
			bResult = true;
		}
		else
		{
			bResult = false;
		}
		if (bResult)
		{
			bResult = ExportSettingsXML(ptr, pXMLCtrlPad, pUserName, bShowGauge, bDummy);
		}
		return bResult;
	}

	/// <summary>
	/// Callback adapter that imports with fixed option values; a null pvParam returns false.
	/// </summary>
	internal static unsafe bool DoImportSettingsXMLInt(sbyte* pXMLCtrlPad, void* pvParam)
	{
		bool bResult = true;
		TGUIProp* ptr = (TGUIProp*)pvParam;
		if (ptr != null)
		{
			bResult = true;
		}
		else
		{
			bResult = false;
		}
		if (bResult)
		{
			bResult = ImportSettingsXML(ptr, pXMLCtrlPad, false, true, 0, false, 0, 0);
		}
		return bResult;
	}

	/// <summary>
	/// Searches linearly with case-insensitive _stricmp and stops at the first match. It returns
	/// false for null arguments, an empty list or no match.
	/// </summary>
	internal static unsafe bool IsFileInStringList(TGUIProp* pThis, TLSStringList* pStringList, sbyte* pFileName)
	{
		bool bResult = true;
		if (pStringList != null && pFileName != null)
		{
			bResult = true;
		}
		else
		{
			bResult = false;
		}
		if (bResult)
		{
			bResult = false;
			uint size = 0u;
			while (size < TLS_GetListCount((TLSList*)pStringList) && !bResult)
			{
				if (_stricmp((sbyte*)TLS_GetListItem(pStringList, size), pFileName) == 0)
				{
					bResult = true;
					break;
				}
				size += 1u;
			}
		}
		return bResult;
	}
}
