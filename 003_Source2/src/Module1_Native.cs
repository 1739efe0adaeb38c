/*
 * Applies color schemes to WinForms controls and resets or fills native records through raw
 * pointers. The ApplyDesignColors overloads, one per control type, read bit flags from an
 * APMGUIDesign record and either leave the control alone, use a caller-supplied color, or switch
 * to system colors. The Init* functions reset a native record to defaults and return the same
 * pointer so calls can be chained; each *Int variant first initializes a nested member before the
 * outer function sets its own fields. SetProgressStatus fills a progress dialog's message and file
 * text and its size counters, and the Wrapper* functions forward to an inner wrapper only when one
 * is attached.
 */
using System.Runtime.InteropServices;
using System;
using System.Windows.Forms;
using System.Drawing;

internal partial class Module1
{
	/// <summary>
	/// Returns true when the label is non-null, even if no color was changed. design is
	/// dereferenced only after that check, so it must point to a valid record whenever control is
	/// non-null.
	/// </summary>
	internal static unsafe bool ApplyDesignColors(APMGUIDesign* design, ToolStripLabel control, uint dwOption, Color defaultColor)
	{
		bool isValid = control != null;
		if (isValid)
		{
			// When bit 2 of dwFlags is set, the control keeps its current colors.
			if ((design->dwFlags & 2) == 0)
			{
				// dwOption 1 takes precedence over bits 4 and 8 and uses the caller's defaultColor
				// for the text.
				if (dwOption == 1u)
				{
					control.BackColor = Color.Transparent;
					control.ForeColor = defaultColor;
					// LinkColor is copied from ForeColor after ForeColor is assigned, so links
					// take the new text color. Swapping the two lines would copy the old color
					// instead.
					control.LinkColor = control.ForeColor;
				}
				else
				{
					// Bits 4 and 8 lead to the same assignments, so setting both gives the same
					// result as setting either one. With neither bit set and dwOption other than
					// 1, the label is untouched.
					if ((design->dwFlags & 4) != 0)
					{
						control.BackColor = Color.Transparent;
						control.ForeColor = SystemColors.WindowText;
						control.LinkColor = control.ForeColor;
					}
					if ((design->dwFlags & 8) != 0)
					{
						control.BackColor = Color.Transparent;
						control.ForeColor = SystemColors.WindowText;
						control.LinkColor = control.ForeColor;
					}
				}
			}
		}
		return isValid;
	}

	/// <summary>
	/// For a drop-down button, dwOption 1 changes only BackColor. ForeColor keeps its previous
	/// value in that case.
	/// </summary>
	internal static unsafe bool ApplyDesignColors(APMGUIDesign* design, ToolStripDropDownButton control, uint dwOption, Color defaultColor)
	{
		bool isValid = control != null;
		if (isValid)
		{
			if ((design->dwFlags & 2) == 0)
			{
				if (dwOption == 1u)
				{
					control.BackColor = defaultColor;
				}
				else
				{
					if ((design->dwFlags & 4) != 0)
					{
						control.BackColor = Color.Transparent;
						control.ForeColor = SystemColors.WindowText;
					}
					if ((design->dwFlags & 8) != 0)
					{
						control.BackColor = Color.Transparent;
						control.ForeColor = SystemColors.WindowText;
					}
				}
			}
		}
		return isValid;
	}

	/// <summary>
	/// A separator follows the same flag checks as the other overloads, but only its colors are
	/// touched.
	/// </summary>
	internal static unsafe bool ApplyDesignColors(APMGUIDesign* design, ToolStripSeparator control, uint dwOption, Color defaultColor)
	{
		bool isValid = control != null;
		if (isValid)
		{
			if ((design->dwFlags & 2) == 0)
			{
				if (dwOption == 1u)
				{
					control.BackColor = Color.Transparent;
					control.BackColor = defaultColor;
				}
				else
				{
					if ((design->dwFlags & 4) != 0)
					{
						control.BackColor = Color.Transparent;
						control.ForeColor = SystemColors.WindowText;
					}
					if ((design->dwFlags & 8) != 0)
					{
						control.BackColor = Color.Transparent;
						control.ForeColor = SystemColors.WindowText;
					}
				}
			}
		}
		return isValid;
	}

	/// <summary>
	/// A splitter gets the opaque SystemColors.Control background instead of Transparent under bits
	/// 4 and 8.
	/// </summary>
	internal static unsafe bool ApplyDesignColors(APMGUIDesign* design, Splitter control, uint dwOption, Color defaultColor)
	{
		bool isValid = control != null;
		if (isValid)
		{
			if ((design->dwFlags & 2) == 0)
			{
				if (dwOption == 1u)
				{
					control.BackColor = defaultColor;
				}
				else
				{
					if ((design->dwFlags & 4) != 0)
					{
						control.BackColor = SystemColors.Control;
						control.ForeColor = SystemColors.WindowText;
					}
					if ((design->dwFlags & 8) != 0)
					{
						control.BackColor = SystemColors.Control;
						control.ForeColor = SystemColors.WindowText;
					}
				}
			}
		}
		return isValid;
	}

	internal static unsafe bool ApplyDesignColors(APMGUIDesign* design, TreeView control, uint dwOption, Color defaultColor)
	{
		bool isValid = control != null;
		if (isValid)
		{
			if ((design->dwFlags & 2) == 0)
			{
				if (dwOption == 1u)
				{
					// The background depends on Enabled at the moment of the call: Window when
					// enabled, Control when disabled. Enabling or disabling the tree later does
					// not update it unless this overload runs again.
					if (control.Enabled)
					{
						control.BackColor = SystemColors.Window;
					}
					else
					{
						control.BackColor = SystemColors.Control;
					}
					control.ForeColor = defaultColor;
				}
				else
				{
					if ((design->dwFlags & 4) != 0)
					{
						if (control.Enabled)
						{
							control.BackColor = SystemColors.Window;
						}
						else
						{
							control.BackColor = SystemColors.Control;
						}
						control.ForeColor = SystemColors.WindowText;
					}
					if ((design->dwFlags & 8) != 0)
					{
						if (control.Enabled)
						{
							control.BackColor = SystemColors.Window;
						}
						else
						{
							control.BackColor = SystemColors.Control;
						}
						control.ForeColor = SystemColors.WindowText;
					}
				}
			}
		}
		return isValid;
	}

	internal static unsafe bool ApplyDesignColors(APMGUIDesign* design, ListView control, uint dwOption, Color defaultColor)
	{
		bool isValid = control != null;
		if (isValid)
		{
			if ((design->dwFlags & 2) == 0)
			{
				if (dwOption == 1u)
				{
					// Same enabled-dependent background rule as the TreeView overload, applied to
					// a ListView.
					if (control.Enabled)
					{
						control.BackColor = SystemColors.Window;
					}
					else
					{
						control.BackColor = SystemColors.Control;
					}
					control.ForeColor = defaultColor;
				}
				else
				{
					if ((design->dwFlags & 4) != 0)
					{
						if (control.Enabled)
						{
							control.BackColor = SystemColors.Window;
						}
						else
						{
							control.BackColor = SystemColors.Control;
						}
						control.ForeColor = SystemColors.WindowText;
					}
					if ((design->dwFlags & 8) != 0)
					{
						if (control.Enabled)
						{
							control.BackColor = SystemColors.Window;
						}
						else
						{
							control.BackColor = SystemColors.Control;
						}
						control.ForeColor = SystemColors.WindowText;
					}
				}
			}
		}
		return isValid;
	}

	/// <summary>
	/// A check box gets a transparent background so its parent's color shows through, and text in
	/// defaultColor or WindowText.
	/// </summary>
	internal static unsafe bool ApplyDesignColors(APMGUIDesign* design, CheckBox control, uint dwOption, Color defaultColor)
	{
		bool isValid = control != null;
		if (isValid)
		{
			if ((design->dwFlags & 2) == 0)
			{
				if (dwOption == 1u)
				{
					control.BackColor = Color.Transparent;
					control.ForeColor = defaultColor;
				}
				else
				{
					if ((design->dwFlags & 4) != 0)
					{
						control.BackColor = Color.Transparent;
						control.ForeColor = SystemColors.WindowText;
					}
					if ((design->dwFlags & 8) != 0)
					{
						control.BackColor = Color.Transparent;
						control.ForeColor = SystemColors.WindowText;
					}
				}
			}
		}
		return isValid;
	}

	internal static unsafe bool ApplyDesignColors(APMGUIDesign* design, RadioButton control, uint dwOption, Color defaultColor)
	{
		bool isValid = control != null;
		if (isValid)
		{
			if ((design->dwFlags & 2) == 0)
			{
				if (dwOption == 1u)
				{
					control.BackColor = Color.Transparent;
					control.ForeColor = defaultColor;
				}
				else
				{
					if ((design->dwFlags & 4) != 0)
					{
						control.BackColor = Color.Transparent;
						control.ForeColor = SystemColors.WindowText;
					}
					if ((design->dwFlags & 8) != 0)
					{
						control.BackColor = Color.Transparent;
						control.ForeColor = SystemColors.WindowText;
					}
				}
			}
		}
		return isValid;
	}

	/// <summary>
	/// Only BackColor is ever changed on a track bar; its ForeColor is left as it was in every
	/// branch.
	/// </summary>
	internal static unsafe bool ApplyDesignColors(APMGUIDesign* design, TrackBar control, uint dwOption, Color defaultColor)
	{
		bool isValid = control != null;
		if (isValid)
		{
			if ((design->dwFlags & 2) == 0)
			{
				if (dwOption == 1u)
				{
					control.BackColor = defaultColor;
				}
				else
				{
					if ((design->dwFlags & 4) != 0)
					{
						control.BackColor = SystemColors.Control;
					}
					if ((design->dwFlags & 8) != 0)
					{
						control.BackColor = SystemColors.Control;
					}
				}
			}
		}
		return isValid;
	}

	/// <summary>
	/// A picture box has only its background changed: defaultColor for dwOption 1, Transparent
	/// under bits 4 or 8.
	/// </summary>
	internal static unsafe bool ApplyDesignColors(APMGUIDesign* design, PictureBox control, uint dwOption, Color defaultColor)
	{
		bool isValid = control != null;
		if (isValid)
		{
			if ((design->dwFlags & 2) == 0)
			{
				if (dwOption == 1u)
				{
					control.BackColor = defaultColor;
				}
				else
				{
					if ((design->dwFlags & 4) != 0)
					{
						control.BackColor = Color.Transparent;
					}
					if ((design->dwFlags & 8) != 0)
					{
						control.BackColor = Color.Transparent;
					}
				}
			}
		}
		return isValid;
	}

	/// <summary>
	/// A tab page uses SystemColors.Control and WindowText under bits 4 and 8, like the splitter.
	/// </summary>
	internal static unsafe bool ApplyDesignColors(APMGUIDesign* design, TabPage control, uint dwOption, Color defaultColor)
	{
		bool isValid = control != null;
		if (isValid)
		{
			if ((design->dwFlags & 2) == 0)
			{
				if (dwOption == 1u)
				{
					control.BackColor = defaultColor;
				}
				else
				{
					if ((design->dwFlags & 4) != 0)
					{
						control.BackColor = SystemColors.Control;
						control.ForeColor = SystemColors.WindowText;
					}
					if ((design->dwFlags & 8) != 0)
					{
						control.BackColor = SystemColors.Control;
						control.ForeColor = SystemColors.WindowText;
					}
				}
			}
		}
		return isValid;
	}

	/// <summary>
	/// Passes the arguments straight to SendMessageW and returns its result cast to int.
	/// </summary>
	internal static unsafe int SendMessage(HWND__* hWnd, uint Msg, uint wParam, int lParam)
	{
		return (int)SendMessageW(hWnd, Msg, wParam, lParam);
	}

	/// <summary>
	/// Resets an update record to an idle state and returns the same pointer.
	/// </summary>
	internal static unsafe TLSUpdateData* InitUpdateData(TLSUpdateData* data)
	{
		data->dwStatus = 0;
		data->pThread = null;
		data->pOwner = null;
		data->pParam = null;
		data->pResult = null;
		// Character buffers are emptied by writing a terminator at index 0 only. The bytes after
		// it keep their old contents.
		data->cFile[0] = 0;
		data->cUrl[0] = 0;
		data->cVersion[0] = 0;
		data->dwFileSize = 0;
		data->dwLoaded = 0;
		// Unlike the other counters, the retry count starts at 3 rather than 0.
		data->dwRetries = 3;
		data->dwError = 0;
		data->bRunning = 0;
		data->bDone = 0;
		data->pBuffer = null;
		data->pNext = null;
		return data;
	}

	/// <summary>
	/// Resets progress parameters. The bShow* flags start at 1, so the gauge, the counters, the
	/// cancel and pause controls, the time and the text are all enabled by default.
	/// </summary>
	internal static unsafe TLSProgressPara* InitProgressPara(TLSProgressPara* para)
	{
		para->dwSize = 0;
		para->bDone = 0;
		para->bAbort = 0;
		para->bPause = 0;
		para->bOpt7 = 0;
		para->bShowGauge = 1;
		para->bOpt9 = 0;
		para->bOpt10 = 0;
		para->bShowCur = 1;
		para->bShowAll = 1;
		para->bShowCancel = 1;
		para->bShowPause = 1;
		para->bOpt15 = 0;
		para->bUpdate = 0;
		para->bShowTime = 1;
		para->bAbortTimer = 0;
		para->bPaused = 0;
		para->bOpt20 = 0;
		para->bOpt21 = 0;
		para->bOpt22 = 0;
		para->bOpt23 = 0;
		// SetProgressStatus fills cMsg, cSrcFile and cTrgFile only while bShowText is nonzero.
		para->bShowText = 1;
		para->qwFileNr = 0;
		para->qwFileCount = 0;
		para->qwCurSize = 0;
		para->qwMaxSize = 0;
		para->dFactor = 0;
		para->cCaption[0] = 0;
		para->cUser[0] = 0;
		para->cInfo[0] = 0;
		para->cMsg[0] = 0;
		para->cSrcFile[0] = 0;
		para->cTrgFile[0] = 0;
		para->bOpt2756 = 0;
		para->bOpt2757 = 0;
		return para;
	}

	/// <summary>
	/// Clears the record and, when pLSPInfo is non-null, copies its cbData, dwFlags and data bytes
	/// and marks the record valid. With a null source, bValid stays 0 and all data stays zero.
	/// </summary>
	internal static unsafe CERT_LS_PINFO* InitCertPInfo(CERT_LS_PINFO* info, tag_TCERT_LS_PINFOInt *pLSPInfo)
	{
		info->dwSize = 401;
		info->bValid = 0;
		@memset(info->cReserved, 0, 12);
		info->cbData = 0;
		@memset(info->bData, 0, 1025);
		info->dwFlags = 0;
		if (pLSPInfo != null)
		{
			info->bValid = 1;
			info->cbData = ((CERT_LS_PINFO*)pLSPInfo)->cbData;
			info->dwFlags = ((CERT_LS_PINFO*)pLSPInfo)->dwFlags;
			// Copies exactly cbData bytes from the source, so the source's cbData determines how
			// much of the 1025-byte bData buffer is filled.
			@memcpy(info->bData, ((CERT_LS_PINFO*)pLSPInfo)->bData, (uint)info->cbData);
		}
		return info;
	}

	internal static unsafe TCertInfoRec* InitCertInfoRec(TCertInfoRec* certInfo)
	{
		// The nested pinfo member is initialized through InitCertInfoRecInt before the remaining
		// fields are zeroed. Every text buffer here is cleared across its full length, not just at
		// its first byte.
		InitCertInfoRecInt((tag_TCertInfoRecInt*)certInfo);
		certInfo->dwVersion = 0;
		@memset(certInfo->cSubject, 0, 257);
		@memset(certInfo->cIssuer, 0, 257);
		@memset(&certInfo->pinfo, 0, (uint)sizeof(CERT_LS_PINFO));
		@memset(certInfo->ftNotBefore, 0, 8);
		@memset(certInfo->ftNotAfter, 0, 8);
		certInfo->dwKeyUsage = 0;
		@memset(certInfo->ftSigned, 0, 8);
		@memset(certInfo->cAlgorithm, 0, 65);
		@memset(certInfo->cEmail, 0, 257);
		@memset(certInfo->cAlias, 0, 257);
		@memset(certInfo->cThumbprint, 0, 257);
		@memset(certInfo->cFile, 0, 257);
		return certInfo;
	}

	/// <summary>
	/// Treats the record as a TCertInfoRec and resets its pinfo member with no source data.
	/// </summary>
	internal static unsafe tag_TCertInfoRecInt* InitCertInfoRecInt(tag_TCertInfoRecInt* certInfo)
	{
		InitCertPInfo(&((TCertInfoRec*)certInfo)->pinfo, null);
		return certInfo;
	}

	/// <summary>
	/// Treats the record as a TSigInfo and fully initializes its embedded certInfo.
	/// </summary>
	internal static unsafe tag_TSigInfoInt* InitSigInfoInt(tag_TSigInfoInt* sigInfo)
	{
		InitCertInfoRec(&((TSigInfo*)sigInfo)->certInfo);
		return sigInfo;
	}

	internal static unsafe HWND__* LSGetAltGaugeWnd(TLSOwner* pLSOwner)
	{
		HWND__* gaugeWnd = null;
		// The checks run left to right and stop at the first failure, so the owner is never
		// dereferenced when null. IsWindow must also report a live window; otherwise null is
		// returned.
		if ((pLSOwner != null && pLSOwner->m_hWndAltGauge != null) && IsWindow(pLSOwner->m_hWndAltGauge) != 0)
		{
			gaugeWnd = pLSOwner->m_hWndAltGauge;
		}
		return gaugeWnd;
	}

	internal static unsafe bool IsProgressVisible(TfrmDlgProgressInt* progress)
	{
		return IsWindowVisible(progress->hWnd) != 0;
	}

	internal static unsafe TLSOwner* GetProgressOwner(TfrmDlgProgressInt* progress)
	{
		return progress->pLSOwner;
	}

	/// <summary>
	/// Updates the dialog's parameter record from the caller's progress values. On the first call
	/// only, a message is set, and only when dwDateiNr is 0; later calls also fill the file fields
	/// and sizes. The first-call flag is cleared on the way out.
	/// </summary>
	internal static unsafe bool SetProgressStatus(TfrmDlgProgressInt* progress, sbyte* pMsgStr, sbyte* pcSrcFile, sbyte* pcTrgFile, ulong dwDateiNr, ulong dwDateiAnz, ulong dwCurSize, ulong dwMaxSize)
	{
		bool success = true;
		// Clears the split-path buffers at entry, so they hold data only when a source file is
		// split on this call.
		progress->cFileName[0] = 0;
		progress->cFileExt[0] = 0;
		progress->cFileDir[0] = 0;
		if (progress->para.qwMaxSize != (long)dwMaxSize)
		{
			progress->para.qwMaxSize = (long)dwMaxSize;
		}
		// dFactor is computed only when dwDateiAnz exceeds 100 and 0 < dwDateiNr < dwDateiAnz,
		// then capped at 1.3. For example, 50 of 200 gives 2.0 - 0.25 = 1.75, which is capped to
		// 1.3; 180 of 200 gives 1.1.
		if ((dwDateiAnz > 100ul && dwDateiNr > 0ul) && dwDateiAnz > dwDateiNr)
		{
			progress->para.dFactor = 2.0 - (double)dwDateiNr / (double)dwDateiAnz;
			if (progress->para.dFactor > 1.3)
			{
				progress->para.dFactor = 1.3;
			}
			if (progress->para.dFactor < 1.0)
			{
				progress->para.dFactor = 1.0;
			}
		}
		if (success && progress->para.bShowText != 0)
		{
			// On the first call, text is set only when dwDateiNr is 0: the caller's message if
			// non-empty, otherwise XLS_INFO_PROCESS_DATA's text, with both file fields cleared.
			if (progress->bFirstCall != 0)
			{
				if (dwDateiNr < 1ul)
				{
					if (pMsgStr != null && *pMsgStr != 0)
					{
						strcpy(progress->para.cMsg, pMsgStr);
					}
					else
					{
						strcpy(progress->para.cMsg, XLS_INFO_PROCESS_DATA(progress->pLSOwner));
					}
					progress->para.cSrcFile[0] = 0;
					progress->para.cTrgFile[0] = 0;
				}
			}
			else
			{
				// With a non-empty source path, the path is split and the status text is formatted
				// from dwDateiNr, dwDateiAnz and the file name. Otherwise the plain message or the
				// fallback text is used.
				if (pcSrcFile != null && *pcSrcFile != 0)
				{
					SplitPath(pcSrcFile, progress->cFileDir, progress->cFileName, 0);
					sprintf(progress->para.cMsg, XLS_INFO_STATUS_MSG(progress->pLSOwner), dwDateiNr, dwDateiAnz, progress->cFileName);
					FormatFileStr(progress->pLSOwner, pcSrcFile, progress->para.cSrcFile);
				}
				else
				{
					progress->para.cSrcFile[0] = 0;
					if (pMsgStr != null && *pMsgStr != 0)
					{
						strcpy(progress->para.cMsg, pMsgStr);
					}
					else
					{
						strcpy(progress->para.cMsg, XLS_INFO_PROCESS_DATA(progress->pLSOwner));
					}
				}
				if (pcTrgFile != null && *pcTrgFile != 0)
				{
					FormatFileStr(progress->pLSOwner, pcTrgFile, progress->para.cTrgFile);
				}
				else
				{
					progress->para.cTrgFile[0] = 0;
				}
				// Sizes are handed to SetProgressSizes only on calls after the first, and only
				// while text display is enabled.
				SetProgressSizes(progress, dwCurSize, dwMaxSize);
			}
		}
		if (progress->para.qwCurSize != (long)dwCurSize)
		{
			progress->para.qwCurSize = (long)dwCurSize;
		}
		// The flag is cleared after all updates, so the first-call branch runs exactly once per
		// dialog until something sets bFirstCall again.
		if (progress->bFirstCall != 0)
		{
			progress->bFirstCall = 0;
		}
		// success is never changed after its initialization, so the result is true in every path.
		return success;
	}

	internal static unsafe TLSPostLogon* InitPostLogon(TLSPostLogon* postLogon)
	{
		postLogon->dwSize = 436;
		postLogon->dwVersion = 1;
		postLogon->cKeyFile[0] = 0;
		postLogon->cUser[0] = 0;
		postLogon->cAlias[0] = 0;
		postLogon->cDomain[0] = 0;
		postLogon->dwFlags = 0;
		postLogon->dwAccountNo = 0;
		return postLogon;
	}

	internal static unsafe TLSLogonAccountProp* InitLogonAccountProp(TLSLogonAccountProp* accountProp)
	{
		// The nested account member is cleared through InitLogonAccountPropInt before the outer
		// fields are set.
		InitLogonAccountPropInt((tag_TLSLogonAccountPropInt*)accountProp);
		accountProp->cEncFile[0] = 0;
		accountProp->cEncAlg[0] = 0;
		accountProp->cUser[0] = 0;
		accountProp->cAlias[0] = 0;
		accountProp->cDomain[0] = 0;
		accountProp->cCardID[0] = 0;
		accountProp->cReader[0] = 0;
		accountProp->cToken[0] = 0;
		accountProp->bCard = 0;
		accountProp->bActive = 1;
		accountProp->bPassword = 0;
		accountProp->bAdmin = 0;
		// The PIN buffer is zeroed over all 257 bytes, while the other text fields get only a
		// terminator at index 0.
		@memset(accountProp->cPin, 0, 257);
		accountProp->dwKeyType = 57;
		accountProp->dwSize = 2348;
		return accountProp;
	}

	internal static unsafe tag_TLSLogonAccountPropInt* InitLogonAccountPropInt(tag_TLSLogonAccountPropInt* accountProp)
	{
		// Treats the record as a TLSLogonAccountProp and passes its account member to
		// ClearGinaAccount.
		ClearGinaAccount(&((TLSLogonAccountProp*)accountProp)->account);
		return accountProp;
	}

	internal static unsafe TLSSingleSignOnAccount* InitSingleSignOnAccount(TLSSingleSignOnAccount* account)
	{
		account->User[0] = 0;
		account->Password[0] = 0;
		account->Domain[0] = 0;
		account->AnalogRunApp[0] = 0;
		account->Caption[0] = 0;
		account->ClassName[0] = 0;
		account->Tab[0] = 0;
		account->dwSendFlags = 0;
		account->dwDelay = 0;
		account->dwSize = 1172;
		return account;
	}

	internal static unsafe TLSSingleSignOnStatus* InitSingleSignOnStatus(TLSSingleSignOnStatus* status)
	{
		status->cUser[0] = 0;
		status->cKeyNumber[0] = 0;
		status->cCreateDate[0] = 0;
		status->cChangeDate[0] = 0;
		status->cReserv[0] = 0;
		status->cRunApp[0] = 0;
		status->cInfo[0] = 0;
		status->cCaption[0] = 0;
		status->cClassName[0] = 0;
		status->cTab[0] = 0;
		// The status starts at 1 with sending of the user name and password enabled and the OK
		// press disabled.
		status->dwStatus = 1;
		status->bSendUser = 1;
		status->bSendPass = 1;
		status->bSendOK = 0;
		status->dwDelay = 0;
		status->dwSize = 1348;
		return status;
	}

	internal static unsafe TLSSafeExtraInfo* InitSafeExtraInfo(TLSSafeExtraInfo* extraInfo)
	{
		extraInfo->cInfo[0] = 0;
		extraInfo->cNotes[0] = 0;
		extraInfo->dwSize = 2032;
		return extraInfo;
	}

	internal static unsafe TLSSingleSignOnINI* InitSingleSignOnINI(TLSSingleSignOnINI* ssoIni)
	{
		// The nested logon account is reset first through InitSingleSignOnINIInt, then the
		// INI-specific fields are set.
		InitSingleSignOnINIInt((tag_TLSSingleSignOnINIInt*)ssoIni);
		ssoIni->cSection[0] = 0;
		ssoIni->cCaption[0] = 0;
		ssoIni->cClassName[0] = 0;
		ssoIni->cUserField[0] = 0;
		ssoIni->cPassField[0] = 0;
		ssoIni->cApplication[0] = 0;
		ssoIni->cRunApp[0] = 0;
		ssoIni->cTab[0] = 0;
		ssoIni->cOKButton[0] = 0;
		ssoIni->cURL[0] = 0;
		ssoIni->cInfo[0] = 0;
		ssoIni->bSendUser = 1;
		ssoIni->bSendPass = 1;
		// Unlike the status record, bSendOK starts at 1 here.
		ssoIni->bSendOK = 1;
		ssoIni->dwDelay = 0;
		ssoIni->dwRetries = 0;
		ssoIni->bActive = 1;
		ssoIni->dwLearnMode = 0;
		ssoIni->dwMatch = 0;
		ssoIni->dwAlgorithm = 0;
		ssoIni->cWindowText[0] = 0;
		ssoIni->bLearned = 0;
		ssoIni->bChanged = 0;
		ssoIni->dwIndex = 0;
		return ssoIni;
	}

	internal static unsafe tag_TLSSingleSignOnINIInt* InitSingleSignOnINIInt(tag_TLSSingleSignOnINIInt* ssoIni)
	{
		InitSingleSignOnAccount(&((TLSSingleSignOnINI*)ssoIni)->logon);
		return ssoIni;
	}

	/// <summary>
	/// Forwards to the inner wrapper and returns false without any call when none is attached. The
	/// wrapper pointer itself is dereferenced unconditionally, so it must be valid.
	/// </summary>
	internal static unsafe bool SetWrapperOwner(TfrmDlgWrapper* wrapper, TLSOwner* pLSOwner)
	{
		bool success = false;
		if (wrapper->pWrapperInt != null)
		{
			success = SetWrapperIntOwner(wrapper->pWrapperInt, pLSOwner);
		}
		return success;
	}

	/// <summary>
	/// Passes every argument, including the abort flag pointer, unchanged to DoInputCryptPropFiles.
	/// The result is false when no inner wrapper is attached.
	/// </summary>
	internal static unsafe bool WrapperInputCryptPropFiles(TfrmDlgWrapper* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pSelFiles, uint dwSelFiles, bool bCallAsAdminInt, uint dwShowOptions, uint dwExpandOption, uint dwExecOption, bool bAutoClose, bool* pbAbort, uint dwThisMainGUI)
	{
		bool success = false;
		if (wrapper->pWrapperInt != null)
		{
			success = DoInputCryptPropFiles(wrapper->pWrapperInt, pLSOwner, hWndOwner, pSelFiles, dwSelFiles, bCallAsAdminInt, dwShowOptions, dwExpandOption, dwExecOption, bAutoClose, pbAbort, dwThisMainGUI);
		}
		return success;
	}

	/// <summary>
	/// Returns AskSelectDir's result, or false with pDirNam and pbAbort untouched when no inner
	/// wrapper is attached.
	/// </summary>
	internal static unsafe bool WrapperAskSelectDir(TfrmDlgWrapper* wrapper, TLSOwner* pLSOwner, sbyte* pDirNam, bool* pbAbort, void* pLSStatusHandle)
	{
		bool success = false;
		if (wrapper->pWrapperInt != null)
		{
			success = AskSelectDir(wrapper->pWrapperInt, pLSOwner, pDirNam, pbAbort, pLSStatusHandle);
		}
		return success;
	}
}
