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
    public uint dwLearnMode;
    public fixed sbyte cApplication[256];
}
// The logon data a single-sign-on account sends.
public unsafe struct TLSSingleSignOnAccount
{
    public fixed sbyte User[256];
    public fixed sbyte Password[256];
    public fixed sbyte AnalogRunApp[1024];
}
public struct TLSSingleSignOnStatus { }
// A logon account's properties: its key file and algorithm, its names, the Windows account it logs on to.
public unsafe struct TLSLogonAccountProp
{
    public fixed sbyte cEncFile[256];
    public fixed sbyte cEncAlg[256];
    public fixed sbyte cUser[65];
    public fixed sbyte cAlias[65];
    public fixed sbyte cDomain[65];
    public TLSGinaAccount account;
    public byte bPassword;
}
// What a progress window shows and what it hands back: the work's message, its source
// and target file, file number and count, sizes; pause and cancel from the window.
public unsafe struct TLSProgressPara
{
    public int dwSize;
    public byte bDone;
    public byte bAbort;
    public byte bPause;
    public byte bUpdate;
    public byte bAbortTimer;
    public byte bPaused;
    public long qwCurSize;
    public long qwMaxSize;
    public long qwFileNr;
    public long qwFileCount;
    public fixed sbyte cMsg[1025];
    public fixed sbyte cSrcFile[256];
    public fixed sbyte cTrgFile[256];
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
public struct CERT_LS_PINFO { }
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
public struct TLSUpdateData { }
public struct TLSLog { }
public struct TLSFile { }
public struct TLSDragSrc { }

// A certificate as the core library hands it on: its DER encoding.
public unsafe struct TLSCryptCert
{
    public byte* pbCertEncoded;
    public uint cbCertEncoded;
}
public struct TLSCertItem { }
public struct TLSCertNode { }
public struct TLSSigItem { }
public struct TLSPostLogon { }
public unsafe struct TLSGinaAccount
{
    public fixed sbyte cUser[65];
    public fixed sbyte cPassword[257];
    public fixed sbyte cDomain[65];
}
public struct TCertInfoRec { }
public struct TLSSCard { }
public struct TLSMemoryCard { }
public struct TLSReg { }
public struct tag_TLSLogonEvent { }
