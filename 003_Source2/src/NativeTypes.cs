// The program's own native structs (the C++ half of the mixed sources), as the
// managed code uses them through pointers.
public struct TZenritorTools { }
// The dialogs part's wrapper as the product's other programs hold it: its inner part knows the owner.
public unsafe struct TfrmDlgWrapperInt { public TLSOwner* pLSOwner; }
public unsafe struct TfrmDlgWrapper { public TfrmDlgWrapperInt* pWrapperInt; }
public struct TfrmDlgProgress { }
// A progress gauge of the core library: its window, what it shows, the parts of the current file.
public unsafe struct TfrmDlgProgressInt
{
    public HWND__* hWnd;
    public TLSProgressPara para;
    public fixed sbyte cFileName[511];
    public fixed sbyte cFileDir[511];
    public fixed sbyte cFileExt[511];
    public TLSOwner* pLSOwner;
    public byte bFirstCall;
}
public struct IWrapper { }
public struct APMGUIDesign { public int dwFlags; }
// An account of the single-sign-on environment: its status (1 active, 2 inactive,
// 3 locked) and the logon data it sends.
public unsafe struct TAPMLogonSSO
{
    public fixed sbyte User[256];
    public fixed sbyte KeyNumber[64];
    public fixed sbyte CreateDate[32];
    public fixed sbyte ReservPointer[256];
    public fixed sbyte AnalogRunApp[1024];
    public int Status;
    public TLSSingleSignOnAccount logon;
}
public struct TAPMCardSSO { }
// A setting of the symmetric key tree: its image is its on/off state.
public struct TAPMTVProp { public int iImageIndex; }
public struct tag_TAPMLogonSSO { }
// A signature: who signed, and the signer's certificate.
public unsafe struct TSigInfo
{
    public fixed sbyte cSigner[512];
    public TCertInfoRec certInfo;
}
public struct tag_TSigInfoInt { }
// A folder of the shredder's folder tree.
public unsafe struct PShellItem { public fixed sbyte cPath[260]; }
public struct PAPMCryptItem { }
public struct PAPMFindItem { }
public struct TStoreList { }
public struct TCertDatabaseRec { }
public struct TProviderList { }
public struct TRFIDPortConfig { }
public struct TUserConfigXML { }
public unsafe struct TWipeInfoEnv { public HWND__* hWnd; public int SecureLevel; }
public struct TOnlineUpdateThr { }
public struct PAPMWipeItem { }
public struct TZenritorDyn { }

// What a password dialog's launcher is handed (InitDlgPasswordThread).
public unsafe struct TGUIDlgPasswordThread
{
    public TLSOwner* pLSOwner;
    public HWND__* hWndOwner;
    public sbyte* pPassword;
    public uint dwPasswordSize;
    public bool* pbAbort;
    public sbyte* pImageName;
    public sbyte* pAltInfo;
    public sbyte* pCaption;
    public bool bAltSymm;
    public bool bResult;
    public bool bDone;
    public void* pThread;
    public bool bReady;
    public bool bTryThread;
}

// What the change-password dialog's launcher is handed (InitDlgPasswordChangedThread).
public unsafe struct TGUIDlgPasswordChangedThread
{
    public TGUIDlgPasswordThread Password;
    public sbyte* pEncAlgRegKey;
    public sbyte* pEncAlgRegNam;
}

// The state behind a window: the open safe (its tree view held as a GC handle,
// as C++/CLI's gcroot does), the entry on the clipboard, the user of a node.
public unsafe struct TGUIProp
{
    public TLSOwner* m_pLSOwner;
    public TAPMSafeCred* m_pAPMSafeCred;
    public System.IntPtr m_hSafeTree;
    public int m_bAppStart;
    public TAPMLogonSAFE* m_pAPMSafeChr;
    public fixed sbyte szNodeUserName[256];
    public bool bRebootNeeded;
    public bool bOperationUpdated;
    public bool DoCheckBootMsg;
    public void* m_pTmpFolderDesktop;
    public void* m_pTmpFolderMalloc;
    public void* m_pTmpFolderList;
    public void* m_pTmpFolderImages;
    public void* m_pEngine;
    public bool bRegAccessAdm;
}

// The open safe: its file, its password and how it may be written.
public unsafe struct TAPMSafeCred
{
    public int bReadOnly;
    public int bOldReadOnly;
    public int bWriteAccess;
    public uint dwKeyCache;
    public fixed sbyte cSafeFile[260];
    public fixed sbyte cPassword[256];
}

// An entry of the safe (dwType 2), stored in the safe file as it stands in memory.
public unsafe struct TAPMLogonSAFE
{
    public uint dwType;
    public fixed sbyte cDescription[256];
    public fixed sbyte cUserName[256];
    public fixed sbyte cPassword[256];
    public fixed sbyte cExecute[1024];
    public fixed sbyte cNotes[8192];
    public fixed sbyte cFields[4096];
    public int bSendUser;
    public int bSendPass;
    public int bSendOK;
    public int bPassword;
    public uint dwCompare;
    public int iAlgorithm;
    public fixed sbyte cTab[64];
    public fixed sbyte cApplication[256];
    public fixed sbyte cCaption[256];
}
// An account of the Windows logon: the names it is known by, its properties, its key file and kind (flags 1, 2, 4).
public unsafe struct TAPMLogonAccounts
{
    public fixed sbyte cUser[65];
    public fixed sbyte cAlias[65];
    public fixed sbyte cDomain[65];
    public TLSLogonAccountProp prop;
    public fixed sbyte cFile[260];
    public int dwFlags;
}

// Tags of the tree nodes of the logon, OLE and internet-track windows.
public class TABYLogonAccountsItem
{
    public bool bValid;
    public unsafe TAPMLogonAccounts* pAPMLogonAccounts;
}

public class TSSOItem
{
    public bool bValid;
    public unsafe TLSSingleSignOnINI* pLSSingleSignOnINI;
}

public class TSSOAccountItem
{
    public bool bValid;
    public unsafe TAPMLogonSSO* pAPMLogonSSO;
    public unsafe TAPMCardSSO* pAPMCardSSO;
}

public class TABYSymmSettingItem
{
    public bool bValid;
    public unsafe TAPMTVProp* pAPMTVProp;
}

public class TSSOSafeItem
{
    public bool bValid;
    public unsafe TAPMLogonSAFE* pAPMLogonSAFE;
}

public class TABYOLEItem : System.IDisposable
{
    public void Dispose()
    {
    }
}

// A trace of the shredder's internet tree: on (image 1) or off (image 2), and where it lies.
public unsafe struct TAPMWipeInternetSettings
{
    public uint dwFlags;
    public int iImageIndex;
}

public class TShellItem
{
    public bool bValid;
    public unsafe PShellItem* pShellItem;
}

public class TABYWipeInternetItem : System.IDisposable
{
    public bool bValid;
    public unsafe TAPMWipeInternetSettings* pAPMWipeInternetSettings;

    public void Dispose()
    {
    }
}
