using System.Runtime.InteropServices;
using System;
using System.Windows.Forms;
using System.Drawing;

internal partial class Module1
{
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qei(APMGUIDesign* design, ToolStripLabel ths, uint dwOption, Color def)
	{
		bool isValid = true;
		if ((ths != null))
		{
			isValid = true;
		}
		else
		{
			isValid = false;
		}
		bool result;
		if (isValid)
		{
			if ((*(int*)((nint)design + 4) & 2) == 0)
			{
				if ((dwOption == 1u))
				{
					Color color = Color.Transparent;
					ths.BackColor = color;
					ths.ForeColor = def;
					Color linkColor = ths.ForeColor;
					ths.LinkColor = linkColor;
				}
				else
				{
					if ((*(int*)((nint)design + 4) & 4) != 0)
					{
						ths.BackColor = Color.Transparent;
						ths.ForeColor = SystemColors.WindowText;
						ths.LinkColor = ths.ForeColor;
					}
					if ((*(int*)((nint)design + 4) & 8) != 0)
					{
						ths.BackColor = Color.Transparent;
						ths.ForeColor = SystemColors.WindowText;
						ths.LinkColor = ths.ForeColor;
					}
				}
			}
		}
		result = isValid;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qei(APMGUIDesign* design, ToolStripDropDownButton ths, uint dwOption, Color def)
	{
		bool isValid = true;
		if ((ths != null))
		{
			isValid = true;
		}
		else
		{
			isValid = false;
		}
		bool result;
		if (isValid)
		{
			if ((*(int*)((nint)design + 4) & 2) == 0)
			{
				if ((dwOption == 1u))
				{
					ths.BackColor = def;
				}
				else
				{
					if ((*(int*)((nint)design + 4) & 4) != 0)
					{
						ths.BackColor = Color.Transparent;
						ths.ForeColor = SystemColors.WindowText;
					}
					if ((*(int*)((nint)design + 4) & 8) != 0)
					{
						ths.BackColor = Color.Transparent;
						ths.ForeColor = SystemColors.WindowText;
					}
				}
			}
		}
		result = isValid;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qei(APMGUIDesign* design, ToolStripSeparator ths, uint dwOption, Color def)
	{
		bool isValid = true;
		if ((ths != null))
		{
			isValid = true;
		}
		else
		{
			isValid = false;
		}
		bool result;
		if (isValid)
		{
			if ((*(int*)((nint)design + 4) & 2) == 0)
			{
				if ((dwOption == 1u))
				{
					Color transparent = Color.Transparent;
					ths.BackColor = transparent;
					ths.BackColor = def;
				}
				else
				{
					if ((*(int*)((nint)design + 4) & 4) != 0)
					{
						ths.BackColor = Color.Transparent;
						ths.ForeColor = SystemColors.WindowText;
					}
					if ((*(int*)((nint)design + 4) & 8) != 0)
					{
						ths.BackColor = Color.Transparent;
						ths.ForeColor = SystemColors.WindowText;
					}
				}
			}
		}
		result = isValid;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qei(APMGUIDesign* design, Splitter ths, uint dwOption, Color def)
	{
		bool isValid = true;
		if ((ths != null))
		{
			isValid = true;
		}
		else
		{
			isValid = false;
		}
		bool result;
		if (isValid)
		{
			if ((*(int*)((nint)design + 4) & 2) == 0)
			{
				if ((dwOption == 1u))
				{
					ths.BackColor = def;
				}
				else
				{
					if ((*(int*)((nint)design + 4) & 4) != 0)
					{
						ths.BackColor = SystemColors.Control;
						ths.ForeColor = SystemColors.WindowText;
					}
					if ((*(int*)((nint)design + 4) & 8) != 0)
					{
						ths.BackColor = SystemColors.Control;
						ths.ForeColor = SystemColors.WindowText;
					}
				}
			}
		}
		result = isValid;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qei(APMGUIDesign* design, TreeView ths, uint dwOption, Color def)
	{
		bool isValid = true;
		if ((ths != null))
		{
			isValid = true;
		}
		else
		{
			isValid = false;
		}
		bool result;
		if (isValid)
		{
			if ((*(int*)((nint)design + 4) & 2) == 0)
			{
				if ((dwOption == 1u))
				{
					if ((ths.Enabled))
					{
						Color color = SystemColors.Window;
						ths.BackColor = color;
					}
					else
					{
						ths.BackColor = SystemColors.Control;
					}
					ths.ForeColor = def;
				}
				else
				{
					if ((*(int*)((nint)design + 4) & 4) != 0)
					{
						if ((ths.Enabled))
						{
							ths.BackColor = SystemColors.Window;
						}
						else
						{
							ths.BackColor = SystemColors.Control;
						}
						ths.ForeColor = SystemColors.WindowText;
					}
					if ((*(int*)((nint)design + 4) & 8) != 0)
					{
						if ((ths.Enabled))
						{
							ths.BackColor = SystemColors.Window;
						}
						else
						{
							ths.BackColor = SystemColors.Control;
						}
						ths.ForeColor = SystemColors.WindowText;
					}
				}
			}
		}
		result = isValid;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qei(APMGUIDesign* design, ListView ths, uint dwOption, Color def)
	{
		bool isValid = true;
		if ((ths != null))
		{
			isValid = true;
		}
		else
		{
			isValid = false;
		}
		bool result;
		if (isValid)
		{
			if ((*(int*)((nint)design + 4) & 2) == 0)
			{
				if ((dwOption == 1u))
				{
					if ((ths.Enabled))
					{
						Color color = SystemColors.Window;
						ths.BackColor = color;
					}
					else
					{
						ths.BackColor = SystemColors.Control;
					}
					ths.ForeColor = def;
				}
				else
				{
					if ((*(int*)((nint)design + 4) & 4) != 0)
					{
						if ((ths.Enabled))
						{
							ths.BackColor = SystemColors.Window;
						}
						else
						{
							ths.BackColor = SystemColors.Control;
						}
						ths.ForeColor = SystemColors.WindowText;
					}
					if ((*(int*)((nint)design + 4) & 8) != 0)
					{
						if ((ths.Enabled))
						{
							ths.BackColor = SystemColors.Window;
						}
						else
						{
							ths.BackColor = SystemColors.Control;
						}
						ths.ForeColor = SystemColors.WindowText;
					}
				}
			}
		}
		result = isValid;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qei(APMGUIDesign* design, CheckBox ths, uint dwOption, Color def)
	{
		bool isValid = true;
		if ((ths != null))
		{
			isValid = true;
		}
		else
		{
			isValid = false;
		}
		bool result;
		if (isValid)
		{
			if ((*(int*)((nint)design + 4) & 2) == 0)
			{
				if ((dwOption == 1u))
				{
					Color transparent = Color.Transparent;
					ths.BackColor = transparent;
					ths.ForeColor = def;
				}
				else
				{
					if ((*(int*)((nint)design + 4) & 4) != 0)
					{
						ths.BackColor = Color.Transparent;
						ths.ForeColor = SystemColors.WindowText;
					}
					if ((*(int*)((nint)design + 4) & 8) != 0)
					{
						ths.BackColor = Color.Transparent;
						ths.ForeColor = SystemColors.WindowText;
					}
				}
			}
		}
		result = isValid;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qei(APMGUIDesign* design, RadioButton ths, uint dwOption, Color def)
	{
		bool isValid = true;
		if ((ths != null))
		{
			isValid = true;
		}
		else
		{
			isValid = false;
		}
		bool result;
		if (isValid)
		{
			if ((*(int*)((nint)design + 4) & 2) == 0)
			{
				if ((dwOption == 1u))
				{
					Color transparent = Color.Transparent;
					ths.BackColor = transparent;
					ths.ForeColor = def;
				}
				else
				{
					if ((*(int*)((nint)design + 4) & 4) != 0)
					{
						ths.BackColor = Color.Transparent;
						ths.ForeColor = SystemColors.WindowText;
					}
					if ((*(int*)((nint)design + 4) & 8) != 0)
					{
						ths.BackColor = Color.Transparent;
						ths.ForeColor = SystemColors.WindowText;
					}
				}
			}
		}
		result = isValid;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qei(APMGUIDesign* design, TrackBar ths, uint dwOption, Color def)
	{
		bool isValid = true;
		if ((ths != null))
		{
			isValid = true;
		}
		else
		{
			isValid = false;
		}
		bool result;
		if (isValid)
		{
			if ((*(int*)((nint)design + 4) & 2) == 0)
			{
				if ((dwOption == 1u))
				{
					ths.BackColor = def;
				}
				else
				{
					if ((*(int*)((nint)design + 4) & 4) != 0)
					{
						ths.BackColor = SystemColors.Control;
					}
					if ((*(int*)((nint)design + 4) & 8) != 0)
					{
						ths.BackColor = SystemColors.Control;
					}
				}
			}
		}
		result = isValid;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qei(APMGUIDesign* design, PictureBox ths, uint dwOption, Color def)
	{
		bool isValid = true;
		if ((ths != null))
		{
			isValid = true;
		}
		else
		{
			isValid = false;
		}
		bool result;
		if (isValid)
		{
			if ((*(int*)((nint)design + 4) & 2) == 0)
			{
				if ((dwOption == 1u))
				{
					ths.BackColor = def;
				}
				else
				{
					if ((*(int*)((nint)design + 4) & 4) != 0)
					{
						ths.BackColor = Color.Transparent;
					}
					if ((*(int*)((nint)design + 4) & 8) != 0)
					{
						ths.BackColor = Color.Transparent;
					}
				}
			}
		}
		result = isValid;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qei(APMGUIDesign* design, TabPage ths, uint dwOption, Color def)
	{
		bool isValid = true;
		if ((ths != null))
		{
			isValid = true;
		}
		else
		{
			isValid = false;
		}
		bool result;
		if (isValid)
		{
			if ((*(int*)((nint)design + 4) & 2) == 0)
			{
				if ((dwOption == 1u))
				{
					ths.BackColor = def;
				}
				else
				{
					if ((*(int*)((nint)design + 4) & 4) != 0)
					{
						ths.BackColor = SystemColors.Control;
						ths.ForeColor = SystemColors.WindowText;
					}
					if ((*(int*)((nint)design + 4) & 8) != 0)
					{
						ths.BackColor = SystemColors.Control;
						ths.ForeColor = SystemColors.WindowText;
					}
				}
			}
		}
		result = isValid;
		return result;
	}

	internal static unsafe int SendMessage(HWND__* hWnd, uint Msg, uint wParam, int lParam)
	{
		int result = SendMessageW(hWnd, Msg, wParam, lParam);
		return result;
	}

	internal static unsafe TLSUpdateData* qej(TLSUpdateData* data)
	{
		*(int* )data = 0;
		*(long* )((nint)data + 8) = (nint)0;
		*(long* )((nint)data + 16) = (nint)0;
		*(long* )((nint)data + 24) = (nint)0;
		*(long* )((nint)data + 32) = (nint)0;
		*(sbyte* )((nint)data + 551) = 0;
		*(sbyte* )((nint)data + 40) = 0;
		*(sbyte* )((nint)data + 1062) = 0;
		*(int* )((nint)data + 2088) = 0;
		*(int* )((nint)data + 2092) = 0;
		*(int* )((nint)data + 2096) = 3;
		*(int* )((nint)data + 2100) = 0;
		*(sbyte* )((nint)data + 2104) = 0;
		*(sbyte* )((nint)data + 2105) = 0;
		*(long* )((nint)data + 2112) = (nint)0;
		*(long* )((nint)data + 2120) = (nint)0;
		return data;
	}

	internal static unsafe TLSProgressPara* qek(TLSProgressPara* para)
	{
		*(int* )para = 0;
		*(sbyte* )((nint)para + 4) = 0;
		*(sbyte* )((nint)para + 5) = 0;
		*(sbyte* )((nint)para + 6) = 0;
		*(sbyte* )((nint)para + 7) = 0;
		*(sbyte* )((nint)para + 8) = 1;
		*(sbyte* )((nint)para + 9) = 0;
		*(sbyte* )((nint)para + 10) = 0;
		*(sbyte* )((nint)para + 11) = 1;
		*(sbyte* )((nint)para + 12) = 1;
		*(sbyte* )((nint)para + 13) = 1;
		*(sbyte* )((nint)para + 14) = 1;
		*(sbyte* )((nint)para + 15) = 0;
		*(sbyte* )((nint)para + 16) = 0;
		*(sbyte* )((nint)para + 17) = 1;
		*(sbyte* )((nint)para + 18) = 0;
		*(sbyte* )((nint)para + 19) = 0;
		*(sbyte* )((nint)para + 20) = 0;
		*(sbyte* )((nint)para + 21) = 0;
		*(sbyte* )((nint)para + 22) = 0;
		*(sbyte* )((nint)para + 23) = 0;
		*(sbyte* )((nint)para + 24) = 1;
		*(int* )((nint)para + 56) = 0;
		*(int* )((nint)para + 60) = 0;
		*(long* )((nint)para + 32) = (nint)0;
		*(long* )((nint)para + 40) = (nint)0;
		*(double* )((nint)para + 48) = (double)0;
		*(sbyte* )((nint)para + 64) = 0;
		*(sbyte* )((nint)para + 129) = 0;
		*(sbyte* )((nint)para + 194) = 0;
		*(sbyte* )((nint)para + 1219) = 0;
		*(sbyte* )((nint)para + 2244) = 0;
		*(sbyte* )((nint)para + 2500) = 0;
		*(sbyte* )((nint)para + 2756) = 0;
		*(sbyte* )((nint)para + 2757) = 0;
		return para;
	}

	internal static unsafe CERT_LS_PINFO* qel(CERT_LS_PINFO* info, tag_TCERT_LS_PINFOInt *pLSPInfo)
	{
		*(int* )info = 401;
		*(sbyte* )((nint)info + 4) = 0;
		@memset((void* )((nint)info + 5), 0, 12);
		*(int* )((nint)info + 20) = 0;
		@memset((void* )((nint)info + 24), 0, 1025);
		*(int* )((nint)info + 1052) = 0;
		if ((pLSPInfo != (void *)0))
		{
			*(sbyte* )((nint)info + 4) = 1;
			*(int* )((nint)info + 20) = *(int* )((nint)pLSPInfo + 20);
			*(int* )((nint)info + 1052) = *(int* )((nint)pLSPInfo + 1052);
			@memcpy((void* )((nint)info + 24), (void* )((nint)pLSPInfo + 24), (uint)(*(int* )((nint)pLSPInfo + 20)));
		}
		return info;
	}

	internal static unsafe TCertInfoRec* qem(TCertInfoRec* certInfo)
	{
		qen(((tag_TCertInfoRecInt*)certInfo));
		*(int* )certInfo = 0;
		@memset((void* )((nint)certInfo + 4), 0, 257);
		@memset((void* )((nint)certInfo + 261), 0, 257);
		@memset((void* )((nint)certInfo + 520), 0, 1056);
		@memset((void* )((nint)certInfo + 1576), 0, 8);
		@memset((void* )((nint)certInfo + 1584), 0, 8);
		*(int* )((nint)certInfo + 1592) = 0;
		@memset((void* )((nint)certInfo + 1596), 0, 8);
		@memset((void* )((nint)certInfo + 1604), 0, 65);
		@memset((void* )((nint)certInfo + 1669), 0, 257);
		@memset((void* )((nint)certInfo + 1926), 0, 257);
		@memset((void* )((nint)certInfo + 2183), 0, 257);
		@memset((void* )((nint)certInfo + 2440), 0, 257);
		return certInfo;
	}

	internal static unsafe tag_TCertInfoRecInt* qen(tag_TCertInfoRecInt* certInfo)
	{
		qel(((CERT_LS_PINFO*)((nint)certInfo + 520)), null);
		return certInfo;
	}

	internal static unsafe TSigInfo* qeo(TSigInfo* sigInfo)
	{
		qep(((tag_TSigInfoInt*)sigInfo));
		*(sbyte* )sigInfo = 0;
		return sigInfo;
	}

	internal static unsafe tag_TSigInfoInt* qep(tag_TSigInfoInt* sigInfo)
	{
		qem(((TCertInfoRec*)((nint)sigInfo + 512)));
		return sigInfo;
	}

	internal static unsafe HWND__* LSGetAltGaugeWnd(TLSOwner* pLSOwner)
	{
		HWND__* gaugeWnd = (HWND__*)0;
		if ((((pLSOwner != null && *(int* )((nint)pLSOwner + 36) != 0) && IsWindow(*(int* )((nint)pLSOwner + 36)) != (byte)0)))
		{
			gaugeWnd = (HWND__*)*(int* )((nint)pLSOwner + 36);
		}
		HWND__* result = gaugeWnd;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qez(TfrmDlgProgressInt* progress)
	{
		byte visible;
		if ((IsWindowVisible(*(int* )((nint)progress + 8)) != (byte)0))
		{
			visible = 1;
		}
		else
		{
			visible = 0;
		}
		bool result = visible != 0;
		return result;
	}

	internal static unsafe TLSOwner* qfa(TfrmDlgProgressInt* progress)
	{
		TLSOwner* owner = (TLSOwner*)*(int* )((nint)progress + 7216);
		return owner;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qfl(TfrmDlgProgressInt* progress, sbyte* pMsgStr, sbyte* pcSrcFile, sbyte* pcTrgFile, ulong dwDateiNr, ulong dwDateiAnz, ulong dwCurSize, ulong dwMaxSize)
	{
		bool success = true;
		*(sbyte* )((nint)progress + 4916) = 0;
		*(sbyte* )((nint)progress + 5938) = 0;
		*(sbyte* )((nint)progress + 5427) = 0;
		if ((*(long* )((nint)progress + 8 + 40) != (long)dwMaxSize))
		{
			*(long* )((nint)progress + 8 + 40) = (long)dwMaxSize;
		}
		if ((((dwDateiAnz > 100ul && dwDateiNr > 0ul) && dwDateiAnz > dwDateiNr)))
		{
			*(double* )((nint)progress + 8 + 48) = (double)2.0 - (double)dwDateiNr / (double)dwDateiAnz;
			if ((*(double* )((nint)progress + 8 + 48) > 1.3))
			{
				*(double* )((nint)progress + 8 + 48) = 1.3;
			}
			if ((*(double* )((nint)progress + 8 + 48) < (double)1.0))
			{
				*(double* )((nint)progress + 8 + 48) = (double)1.0;
			}
		}
		if ((success && *(byte* )((nint)progress + 8 + 24) != (byte)0))
		{
			if ((*(byte* )((nint)progress + 9552) != (byte)0))
			{
				if ((dwDateiNr < 1ul))
				{
					if ((((pMsgStr != (void *)0 && *pMsgStr != (byte)0))))
					{
						strcpy(((sbyte*)((nint)progress + 8 + 1219)), pMsgStr);
					}
					else
					{
						strcpy(((sbyte*)((nint)progress + 8 + 1219)), XLS_INFO_PROCESS_DATA(*(int* )((nint)progress + 7216)));
					}
					*(sbyte* )((nint)progress + 2252) = 0;
					*(sbyte* )((nint)progress + 2508) = 0;
				}
			}
			else
			{
				if ((pcSrcFile != (void *)0 && *pcSrcFile != (byte)0))
				{
					rgl(pcSrcFile, ((sbyte*)((nint)progress + 5427)), ((sbyte*)((nint)progress + 4916)), 0);
					sprintf(((sbyte*)((nint)progress + 8 + 1219)), XLS_INFO_STATUS_MSG(*(int* )((nint)progress + 7216)), dwDateiNr, dwDateiAnz, ((sbyte*)((nint)progress + 4916)));
					FormatFileStr(*(int* )((nint)progress + 7216), pcSrcFile, ((sbyte*)((nint)progress + 8 + 2244)));
				}
				else
				{
					*(sbyte* )((nint)progress + 2252) = 0;
					if ((((pMsgStr != (void *)0 && *pMsgStr != (byte)0))))
					{
						strcpy(((sbyte*)((nint)progress + 8 + 1219)), pMsgStr);
					}
					else
					{
						strcpy(((sbyte*)((nint)progress + 8 + 1219)), XLS_INFO_PROCESS_DATA(*(int* )((nint)progress + 7216)));
					}
				}
				if ((pcTrgFile != (void *)0 && *pcTrgFile != (byte)0))
				{
					FormatFileStr(*(int* )((nint)progress + 7216), pcTrgFile, ((sbyte*)((nint)progress + 8 + 2500)));
				}
				else
				{
					*(sbyte* )((nint)progress + 2508) = 0;
				}
				qfk(progress, dwCurSize, dwMaxSize);
			}
		}
		if ((*(long* )((nint)progress + 8 + 32) != (long)dwCurSize))
		{
			*(long* )((nint)progress + 8 + 32) = (long)dwCurSize;
		}
		if ((*(byte* )((nint)progress + 9552) != (byte)0))
		{
			*(sbyte* )((nint)progress + 9552) = 0;
		}
		bool result = success;
		return result;
	}

	internal static unsafe TLSPostLogon* qfq(TLSPostLogon* postLogon)
	{
		*(int* )postLogon = 436;
		*(int* )((nint)postLogon + 4) = 1;
		*(sbyte* )((nint)postLogon + 8) = 0;
		*(sbyte* )((nint)postLogon + 264) = 0;
		*(sbyte* )((nint)postLogon + 329) = 0;
		*(sbyte* )((nint)postLogon + 394) = 0;
		*(int* )((nint)postLogon + 428) = 0;
		*(int* )((nint)postLogon + 432) = 0;
		return postLogon;
	}

	internal static unsafe TLSLogonAccountProp* qfs(TLSLogonAccountProp* accountProp)
	{
		qft(((tag_TLSLogonAccountPropInt*)accountProp));
		*(sbyte* )accountProp = 0;
		*(sbyte* )((nint)accountProp + 256) = 0;
		*(sbyte* )((nint)accountProp + 769) = 0;
		*(sbyte* )((nint)accountProp + 834) = 0;
		*(sbyte* )((nint)accountProp + 899) = 0;
		*(sbyte* )((nint)accountProp + 932) = 0;
		*(sbyte* )((nint)accountProp + 1188) = 0;
		*(sbyte* )((nint)accountProp + 1444) = 0;
		*(sbyte* )((nint)accountProp + 2076) = 0;
		*(sbyte* )((nint)accountProp + 2077) = 1;
		*(sbyte* )((nint)accountProp + 2078) = 0;
		*(sbyte* )((nint)accountProp + 2079) = 0;
		@memset((void* )((nint)accountProp + 2080), 0, 257);
		*(int* )((nint)accountProp + 2340) = 57;
		*(int* )((nint)accountProp + 2344) = 2348;
		return accountProp;
	}

	internal static unsafe tag_TLSLogonAccountPropInt* qft(tag_TLSLogonAccountPropInt* accountProp)
	{
		qfp(((TLSGinaAccount*)((nint)accountProp + 1700)));
		return accountProp;
	}

	internal static unsafe TLSSingleSignOnAccount* qfu(TLSSingleSignOnAccount* account)
	{
		*(sbyte* )((nint)account + 4) = 0;
		*(sbyte* )((nint)account + 69) = 0;
		*(sbyte* )((nint)account + 326) = 0;
		*(sbyte* )((nint)account + 583) = 0;
		*(sbyte* )((nint)account + 624) = 0;
		*(sbyte* )((nint)account + 880) = 0;
		*(sbyte* )((nint)account + 1136) = 0;
		*(int* )((nint)account + 616) = 0;
		*(int* )((nint)account + 620) = 0;
		*(int* )account = 1172;
		return account;
	}

	internal static unsafe TLSSingleSignOnStatus* qfv(TLSSingleSignOnStatus* status)
	{
		*(sbyte* )((nint)status + 4) = 0;
		*(sbyte* )((nint)status + 69) = 0;
		*(sbyte* )((nint)status + 134) = 0;
		*(sbyte* )((nint)status + 199) = 0;
		*(sbyte* )((nint)status + 328) = 0;
		*(sbyte* )((nint)status + 457) = 0;
		*(sbyte* )((nint)status + 713) = 0;
		*(sbyte* )((nint)status + 768) = 0;
		*(sbyte* )((nint)status + 1024) = 0;
		*(sbyte* )((nint)status + 1280) = 0;
		*(int* )((nint)status + 748) = 1;
		*(int* )((nint)status + 752) = 1;
		*(int* )((nint)status + 756) = 1;
		*(int* )((nint)status + 760) = 0;
		*(int* )((nint)status + 764) = 0;
		*(int* )status = 1348;
		return status;
	}

	internal static unsafe TLSSafeExtraInfo* qfw(TLSSafeExtraInfo* extraInfo)
	{
		*(sbyte* )((nint)extraInfo + 4) = 0;
		*(sbyte* )((nint)extraInfo + 1029) = 0;
		*(int* )extraInfo = 2032;
		return extraInfo;
	}

	internal static unsafe TLSSingleSignOnINI* qfx(TLSSingleSignOnINI* ssoIni)
	{
		qfy(((tag_TLSSingleSignOnINIInt*)ssoIni));
		*(sbyte* )ssoIni = 0;
		*(sbyte* )((nint)ssoIni + 256) = 0;
		*(sbyte* )((nint)ssoIni + 512) = 0;
		*(sbyte* )((nint)ssoIni + 1024) = 0;
		*(sbyte* )((nint)ssoIni + 1280) = 0;
		*(sbyte* )((nint)ssoIni + 1793) = 0;
		*(sbyte* )((nint)ssoIni + 2049) = 0;
		*(sbyte* )((nint)ssoIni + 2305) = 0;
		*(sbyte* )((nint)ssoIni + 2561) = 0;
		*(sbyte* )((nint)ssoIni + 2817) = 0;
		*(sbyte* )((nint)ssoIni + 3073) = 0;
		*(int* )((nint)ssoIni + 3332) = 1;
		*(int* )((nint)ssoIni + 3336) = 1;
		*(int* )((nint)ssoIni + 3340) = 1;
		*(int* )((nint)ssoIni + 3344) = 0;
		*(int* )((nint)ssoIni + 3348) = 0;
		*(int* )((nint)ssoIni + 3352) = 1;
		*(int* )((nint)ssoIni + 3356) = 0;
		*(int* )((nint)ssoIni + 3360) = 0;
		*(int* )((nint)ssoIni + 3364) = 0;
		*(sbyte* )((nint)ssoIni + 768) = 0;
		*(sbyte* )((nint)ssoIni + 3368) = 0;
		*(sbyte* )((nint)ssoIni + 3369) = 0;
		*(int* )((nint)ssoIni + 3372) = 0;
		return ssoIni;
	}

	internal static unsafe tag_TLSSingleSignOnINIInt* qfy(tag_TLSSingleSignOnINIInt* ssoIni)
	{
		qfu(((TLSSingleSignOnAccount*)((nint)ssoIni + 3376)));
		return ssoIni;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qfz(TfrmDlgWrapper* wrapper, TLSOwner* pLSOwner)
	{
		bool success = false;
		if (*(int* )((nint)wrapper + 4) != 0)
		{
			success = qiw(*(int* )((nint)wrapper + 4), pLSOwner);
		}
		bool result = success;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qga(TfrmDlgWrapper* wrapper, TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pSelFiles, uint dwSelFiles, [MarshalAs(UnmanagedType.U1)] bool bCallAsAdminInt, uint dwShowOptions, uint dwExpandOption, uint dwExecOption, [MarshalAs(UnmanagedType.U1)] bool bAutoClose, bool* pbAbort, uint dwThisMainGUI)
	{
		bool success = false;
		if (*(int* )((nint)wrapper + 4) != 0)
		{
			success = qix(*(int* )((nint)wrapper + 4), pLSOwner, hWndOwner, pSelFiles, dwSelFiles, bCallAsAdminInt, dwShowOptions, dwExpandOption, dwExecOption, bAutoClose, pbAbort, dwThisMainGUI);
		}
		bool result = success;
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool qgb(TfrmDlgWrapper* wrapper, TLSOwner* pLSOwner, sbyte* pDirNam, bool* pbAbort, void* pLSStatusHandle)
	{
		bool success = false;
		if (*(int* )((nint)wrapper + 4) != 0)
		{
			success = qiy(*(int* )((nint)wrapper + 4), pLSOwner, pDirNam, pbAbort, pLSStatusHandle);
		}
		bool result = success;
		return result;
	}
}
