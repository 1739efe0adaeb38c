// Stand-in for the maker's core library LSDLL: its native structs, as their callers
// in this program use them (one named field for each member the code touches).
using System.Runtime.InteropServices;

public enum tag_TLSEvent
{
    evNone = 0, evNo, evYesAll, evNoAll, evCancel, evYes = 6,
    EVENT_BUTTON_OK, EVENT_CANCEL,
    LS_EVENT_CLOSE_MODAL, LS_EVENT_CLOSE_MODAL_CONFIRM, LS_EVENT_ABORT_IN_PROGRESS
}

// The owner: the program-wide context every window holds a reference to.
public unsafe struct TLSOwner
{
    public int m_iRefCount;
    public TLSUserConfig* m_pLSUserConfig;
    public void* pCallerWnd;
    public HWND__* hWndParent;
    public int bWinUserAlwaysOnTopCheck;
    public int m_bLSEndOk;
    public int m_bSetupStarted;
    public int m_bUserCanceled;
    public int m_bSearchAborted;
    public HWND__* m_hWndAltGauge;
    public HWND__* hWndProgress;
    public HWND__* m_hWndOldAltGauge;
    public int m_bLSOpenApp;
    public int m_bAppClose;
    public int m_bAppIniRead;
    public int m_bCanClose;
    public int bRegValidLastChecked;
    public int bDisableAbout;
    public bool online;
}

public unsafe struct TLSStringList
{
    public TLSList m_List;
}

public unsafe struct TLSList
{
    public uint m_dwCount;
    public uint m_dwCapacity;
    public void** m_ppItems;
}

// The user configuration; CreateOwner sets its defaults.
public struct TLSUserConfig
{
    public int m_bAutoStart;
    public int m_bShowPwButton;
    public uint m_dwUserConfigFlags;
    public int m_bLoginUsrInfo;
    public int m_bLoginUpdateCheck;
    public int bHideUpdate;
    public int m_bSSOCopyUser;
    public bool ManualCheckUpdate;
    public bool EnableFlashDriverChecker;
}

// An application the single-sign-on engine has learned.
public unsafe struct TLSSingleSignOnINI
{
    public fixed sbyte cSection[256];
    public fixed sbyte cCaption[256];
    public fixed sbyte cClassName[256];
    public fixed sbyte cWindowText[256];
    public fixed sbyte cUserField[256];
    public fixed sbyte cPassField[513];
    public fixed sbyte cApplication[256];
    public fixed sbyte cRunApp[256];
    public fixed sbyte cTab[256];
    public fixed sbyte cOKButton[256];
    public fixed sbyte cURL[256];
    public fixed sbyte cInfo[259];
    public int bSendUser;
    public int bSendPass;
    public int bSendOK;
    public int dwDelay;
    public int dwRetries;
    public int bActive;
    public uint dwLearnMode;
    public int dwMatch;
    public int dwAlgorithm;
    public byte bLearned;
    public byte bChanged;
    public int dwIndex;
    public TLSSingleSignOnAccount logon;
}
public struct tag_TLSSingleSignOnINIInt { }
// The logon data a single-sign-on account sends.
public unsafe struct TLSSingleSignOnAccount
{
    public int dwSize;
    public fixed sbyte User[256];
    public fixed sbyte Password[256];
    public fixed sbyte Domain[256];
    public fixed sbyte AnalogRunApp[1024];
    public fixed sbyte Caption[256];
    public fixed sbyte ClassName[256];
    public fixed sbyte Tab[64];
    public int dwSendFlags;
    public int dwDelay;
}
// What the single-sign-on engine keeps of an account: its names, dates, status and what it sends.
public unsafe struct TLSSingleSignOnStatus
{
    public int dwSize;
    public fixed sbyte cUser[65];
    public fixed sbyte cKeyNumber[65];
    public fixed sbyte cCreateDate[65];
    public fixed sbyte cChangeDate[129];
    public fixed sbyte cReserv[129];
    public fixed sbyte cRunApp[256];
    public fixed sbyte cInfo[55];
    public fixed sbyte cCaption[256];
    public fixed sbyte cClassName[256];
    public fixed sbyte cTab[64];
    public int dwStatus;
    public int bSendUser;
    public int bSendPass;
    public int bSendOK;
    public int dwDelay;
}
// Notes kept with a safe entry.
public unsafe struct TLSSafeExtraInfo
{
    public int dwSize;
    public fixed sbyte cInfo[1025];
    public fixed sbyte cNotes[1003];
}
// A logon account's properties: its key file and algorithm, its names, the Windows account it logs on to.
public unsafe struct TLSLogonAccountProp
{
    public fixed sbyte cEncFile[256];
    public fixed sbyte cEncAlg[256];
    public fixed sbyte cUser[65];
    public fixed sbyte cAlias[65];
    public fixed sbyte cDomain[65];
    public fixed sbyte cCardID[256];
    public fixed sbyte cReader[256];
    public fixed sbyte cToken[256];
    public TLSGinaAccount account;
    public byte bCard;
    public byte bActive;
    public byte bPassword;
    public byte bAdmin;
    public fixed sbyte cPin[257];
    public int dwKeyType;
    public int dwSize;
}
// What a progress window shows and what it hands back: the work's message, its source
// and target file, file number and count, sizes; pause and cancel from the window.
public unsafe struct TLSProgressPara
{
    public int dwSize;
    public byte bDone;
    public byte bAbort;
    public byte bPause;
    public byte bOpt7;
    public byte bShowGauge;
    public byte bOpt9;
    public byte bOpt10;
    public byte bShowCur;
    public byte bShowAll;
    public byte bShowCancel;
    public byte bShowPause;
    public byte bOpt15;
    public byte bUpdate;
    public byte bShowTime;
    public byte bAbortTimer;
    public byte bPaused;
    public byte bOpt20;
    public byte bOpt21;
    public byte bOpt22;
    public byte bOpt23;
    public byte bShowText;
    public long qwCurSize;
    public long qwMaxSize;
    public double dFactor;
    public long qwFileNr;
    public long qwFileCount;
    public fixed sbyte cCaption[65];
    public fixed sbyte cUser[65];
    public fixed sbyte cInfo[1025];
    public fixed sbyte cMsg[1025];
    public fixed sbyte cSrcFile[256];
    public fixed sbyte cTrgFile[256];
    public byte bOpt2756;
    public byte bOpt2757;
}
public struct TLSCritical { }
public struct TLSErrHandler { }public struct TLSTools { }
public struct TLSSafeGUI { }
public struct TLSStore { }

public struct tag_TLSCryptCertInt { }
// A certificate in a list to choose from (freed with FreeMemory).
public unsafe struct TLSCheckCertItem { public TLSCryptCert* pLSCryptCert; }
public struct TLSCertForCopy { }
public struct tag_TLSCertForCopyAndMove { }
public struct tag_TLSCertNode { }
public struct TLSCryptAPI { }
public struct TLSCryptOptions { }
// A drive image to mount: its file, the drive letter or the folder it is mounted on.
public unsafe struct TLSDriveImage
{
    public fixed sbyte cImageFile[256];
    public fixed sbyte cDrive[256];
    public fixed sbyte cMountFolder[256];
    public fixed sbyte cLabel[256];
    public int dwSize;
    public int dwType;
    public int bAutoMount;
}
public struct TLSFilAttr { }
public struct TLSFindItem { }
public struct TLSItem { }
// A long file name (or any item text) in a list handed over as an array.
public unsafe struct tag_TLSLngFil { public fixed sbyte szName[1024]; }
// A certificate's private info: its key data.
public unsafe struct CERT_LS_PINFO
{
    public int dwSize;
    public byte bValid;
    public fixed sbyte cReserved[12];
    public int cbData;
    public fixed byte bData[1025];
    public int dwFlags;
}
public struct tag_TCERT_LS_PINFOInt { }
public struct TLSSkin { }
// What a question or error message carries: the answer, and where a "don't ask
// again" is kept (registry key and value under HKEY_CURRENT_USER).
public unsafe struct TLSErrorInf
{
    public void* pvPara;
    public int LSEvent;
    public long qwErrorCode;
    public fixed sbyte szRegKey[513];
    public fixed sbyte szRegValue[513];
    public fixed sbyte szText[513];
    public sbyte bShowError;
    public sbyte bUseHistList;
}
public struct TLSRecycleBinFiles { }
public struct TLSChkAndManageSSO { }
// The online update's state.
public unsafe struct TLSUpdateData
{
    public int dwStatus;
    public void* pThread;
    public void* pOwner;
    public void* pParam;
    public void* pResult;
    public fixed sbyte cUrl[511];
    public fixed sbyte cFile[511];
    public fixed sbyte cVersion[1026];
    public int dwFileSize;
    public int dwLoaded;
    public int dwRetries;
    public int dwError;
    public byte bRunning;
    public byte bDone;
    public void* pBuffer;
    public void* pNext;
}
public struct TLSLog { }
public struct TLSFile { }
public struct TLSDragSrc { }

// A certificate as the core library hands it on: its DER encoding.
public unsafe struct TLSCryptCert
{
    public fixed sbyte cName[260];
    public CERT_LS_PINFO pinfo;
    public fixed sbyte cAlias[260];
    public TLSStore store;
    public byte* pbCertEncoded;
    public uint cbCertEncoded;
}
public struct TLSCertItem { }
public struct TLSCertNode { }
public struct TLSSigItem { }
// An account handed on after the logon.
public unsafe struct TLSPostLogon
{
    public int dwSize;
    public int dwVersion;
    public fixed sbyte cKeyFile[256];
    public fixed sbyte cUser[65];
    public fixed sbyte cAlias[65];
    public fixed sbyte cDomain[65];
    public int dwFlags;
    public int dwAccountNo;
}
public unsafe struct TLSGinaAccount
{
    public fixed sbyte cUser[65];
    public fixed sbyte cPassword[257];
    public fixed sbyte cDomain[65];
}
public struct tag_TLSLogonAccountPropInt { }
// What a certificate says: subject, issuer, private info, validity, usage, names.
public unsafe struct TCertInfoRec
{
    public int dwVersion;
    public fixed sbyte cSubject[257];
    public fixed sbyte cIssuer[257];
    public CERT_LS_PINFO pinfo;
    public fixed byte ftNotBefore[8];
    public fixed byte ftNotAfter[8];
    public int dwKeyUsage;
    public fixed byte ftSigned[8];
    public fixed sbyte cAlgorithm[65];
    public fixed sbyte cEmail[257];
    public fixed sbyte cAlias[257];
    public fixed sbyte cThumbprint[257];
    public fixed sbyte cFile[257];
}
public struct tag_TCertInfoRecInt { }
public struct TLSSCard { }
public struct TLSMemoryCard { }
public struct TLSReg { }
public struct tag_TLSLogonEvent { }
