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
