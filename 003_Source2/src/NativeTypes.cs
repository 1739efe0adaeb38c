// The program's own native structs (the C++ half of the mixed sources), as the
// managed code uses them through pointers.
public struct TGUIProp { }
public struct TAPMSafeCred { }
public struct TZenritorTools { }
public struct TfrmDlgWrapperInt { }
public struct TfrmDlgWrapper { }
public struct TfrmDlgProgress { }
public struct IWrapper { }
public struct APMGUIDesign { }
public struct TAPMLogonSSO { }
public struct tag_TAPMLogonSSO { }
public struct TSigInfo { }
public struct tag_TSigInfoInt { }
public struct PShellItem { }
public struct PAPMCryptItem { }
public struct PAPMFindItem { }
public struct TStoreList { }
public struct TCertDatabaseRec { }
public struct TProviderList { }
public struct TRFIDPortConfig { }
public struct TUserConfigXML { }
public unsafe struct TWipeInfoEnv { public HWND__* hWnd; }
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
public struct TAPMLogonSAFE { }
public struct TAPMLogonAccounts { }

// Tags of the tree nodes of the logon, OLE and internet-track windows.
public class TABYLogonAccountsItem
{
    public bool bValid;
    public unsafe TAPMLogonAccounts* pAPMLogonAccounts;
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

public class TABYWipeInternetItem : System.IDisposable
{
    public void Dispose()
    {
    }
}
