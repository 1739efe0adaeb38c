// The launchers behind the program's entry functions (Module1.DoInput*, DoWait,
// DoShredder, ...) and the native helpers of the tree, list and wrapper code.
using System;
using System.Linq;
using System.Windows.Forms;
using SELVONOR;

internal partial class Module1
{
    // State shared between the tray program and the single-sign-on engine.
    internal static bool g_bSSOPause;
    internal static bool g_bCloseSingleSignOn;
    internal static bool g_btmrSingleSignOnCardInsert;

    // State of the card logon screen: which buttons it shows, and its progress (1, 2: waiting).
    internal static bool g_bSecureIDVisible;
    internal static bool g_bShutdownVisible = true;
    internal static uint g_dwProgressStatus = 1;

    // The encryption window with the caller's files; true when it encrypted or decrypted any.
    internal static unsafe bool STA_DoInputCryptAby(TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pSelFiles, uint dwSelFiles, uint dwOption, bool* pbAbort)
    {
        bool bOk;
        using (GUIDlgCryptAby dlg = new GUIDlgCryptAby())
        using (LSMessageFilter filter = new LSMessageFilter(pLSOwner, dlg))
        {
            dlg.m_pLSOwner = pLSOwner;
            string[] files = new string[dwSelFiles];
            for (uint i = 0; i < dwSelFiles; i++)
                files[i] = new string(pSelFiles[i].szName);
            dlg.DoAddFiles(files);
            Application.AddMessageFilter(filter);
            dlg.ShowDialog(Control.FromHandle((IntPtr)hWndOwner));
            Application.RemoveMessageFilter(filter);
            bOk = dlg.m_bRetVal;
        }
        if (pbAbort != null)
            *pbAbort = !bOk;
        return bOk;
    }

    // The card logon screen: waits for a card until Cancel, Esc or Shutdown; returns whether Shutdown was chosen.
    internal static unsafe bool STA_DoInputAPMLogon(TLSOwner* pLSOwner, HWND__* hWndOwner, uint dwOption, bool* pbAbort, void* pvParam)
    {
        bool bAbort = true;
        GUIDlgCredLogon dlg = new GUIDlgCredLogon();
        AddOwnerReference(pLSOwner);
        dlg.m_pLSOwner = pLSOwner;
        dlg.m_pLSUserConfig = pLSOwner != null ? pLSOwner->m_pLSUserConfig : null;
        dlg.m_dwOption = dwOption;
        dlg.m_pvParam = pvParam;
        dlg.m_pbAbort = &bAbort;
        dlg.m_bAllowESCKey = true;
        dlg.m_plblInfo = LSText("Bitte legen Sie Ihre Smartcard ein.");
        dlg.m_plblStart = LSText("Anmeldung mit Smartcard");
        dlg.m_dwScreenTO = 50;
        dlg.m_pLSScard = (TLSSCard*)AllocateMemory((uint)sizeof(TLSSCard)); // the card reader (stand-in)
        if (dlg.LSInitializeComponent())
            dlg.ShowDialog(Control.FromHandle((IntPtr)hWndOwner));
        bool bShutdown = dlg.m_bShutdown;
        dlg.Dispose();
        if (pbAbort != null)
            *pbAbort = bAbort;
        return bShutdown;
    }

    // The credential provider: a password (type 1), a token (type 2: the reader stand-in finds
    // none) or a certificate of the user's store (type 3: its thumbprint comes back).
    internal static unsafe bool STA_DoInputCredProvider(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, uint dwPasswordSize, uint* pdwCredType, bool bNew, bool* pbAbort, sbyte* pImageName, sbyte* pAltInfo, sbyte* pCaption, bool bAltSymm, sbyte* pEncAlgRegKey, sbyte* pEncAlgRegNam)
    {
        uint dwCredType = pdwCredType != null ? *pdwCredType : 1;
        GUIDlgCredProvider dlg = new GUIDlgCredProvider();
        AddOwnerReference(pLSOwner);
        dlg.m_pLSOwner = pLSOwner;
        dlg.m_pLSUserConfig = pLSOwner != null ? pLSOwner->m_pLSUserConfig : null;
        dlg.m_pPassword = (sbyte*)AllocateMemory(DlgPasswordSize);
        dlg.m_dwPasswordSize = DlgPasswordSize;
        dlg.m_dwPasswordSizeIN = dwPasswordSize;
        dlg.m_pdwCredType = &dwCredType;
        dlg.m_bNewPass = bNew;
        dlg.m_pImageName = pImageName;
        dlg.m_pAltInfo = pAltInfo;
        dlg.m_pCaption = pCaption;
        dlg.m_pEncAlgRegKey = pEncAlgRegKey;
        dlg.m_pEncAlgRegNam = pEncAlgRegNam;
        dlg.m_bAllowSymm = dlg.m_bAllowMemory = dlg.m_bAllowHybrid = true;
        dlg.m_pLSScard = (TLSSCard*)AllocateMemory((uint)sizeof(TLSSCard)); // the card reader (stand-in)
        dlg.m_plblStart = LSText("Bitte stecken Sie Ihren Token ein.");
        dlg.m_plblInfo = LSText("Der Token wird gesucht ...");
        if (dlg.LSInitializeComponent())
            dlg.ShowDialog(Control.FromHandle((IntPtr)hWndOwner));
        bool bOk = dlg.m_bRetVal;
        if (bOk && pPassword != null && dwPasswordSize > 0)
            AnsiCopy(pPassword, (int)dwPasswordSize, new string(dlg.m_pPassword));
        if (bOk && pdwCredType != null)
            *pdwCredType = dwCredType;
        memset(dlg.m_pPassword, 0, DlgPasswordSize);
        FreeMemory(dlg.m_pPassword);
        dlg.Dispose();
        if (pbAbort != null)
            *pbAbort = !bOk;
        return bOk;
    }

    // The settings window, opened on the page the expand option names; bAutoClose closes it as soon as it shows.
    internal static unsafe bool STA_DoInputCryptProp(TLSOwner* pLSOwner, HWND__* hWndOwner, uint dwShowOptions, uint dwExpandOption, uint dwExecOption, bool bAutoClose, bool bTryThread)
    {
        GUIDlgCryptProp dlg = new GUIDlgCryptProp();
        AddOwnerReference(pLSOwner);
        dlg.m_pLSOwner = pLSOwner;
        dlg.m_pLSUserConfig = pLSOwner->m_pLSUserConfig;
        dlg.m_pGUIProp = (TGUIProp*)AllocateMemory((uint)sizeof(TGUIProp));
        dlg.m_pGUIProp->m_pLSOwner = pLSOwner;
        dlg.m_hWndParent = pLSOwner->hWndParent;
        dlg.m_dwExpandOption = dwExpandOption;
        dlg.m_dwExecOption = dwExecOption;
        dlg.m_bAutoClose = bAutoClose;
        dlg.m_bRegAccessAdm = true;
        bool bOk = dlg.LSInitializeComponent();
        if (bOk)
            dlg.ShowDialog(Control.FromHandle((IntPtr)hWndOwner));
        dlg.Dispose();
        return bOk;
    }

    // The KeySafe window: a filled key cache opens the safe without asking, an open safe fills it.
    internal static unsafe bool STA_DoInputZenritorSafe(TLSOwner* pLSOwner, HWND__* hWndOwner, bool* pbAbort, sbyte* pKeyCache, uint dwKeyCache)
    {
        bool bAbort = true;
        GUIDlgSafe dlg = new GUIDlgSafe();
        AddOwnerReference(pLSOwner);
        dlg.m_pLSOwner = pLSOwner;
        dlg.m_pLSUserConfig = pLSOwner->m_pLSUserConfig;
        dlg.m_pGUIProp = (TGUIProp*)AllocateMemory((uint)sizeof(TGUIProp));
        dlg.m_pGUIProp->m_pLSOwner = pLSOwner;
        dlg.m_pAPMSafeCred = InitAPMSafeCred((TAPMSafeCred*)AllocateMemory((uint)sizeof(TAPMSafeCred)));
        dlg.m_pAPMSafeCred->dwKeyCache = dwKeyCache;
        if (pKeyCache != null && dwKeyCache != 0)
            AnsiCopy(dlg.m_pAPMSafeCred->cPassword, 256, new string(pKeyCache));
        dlg.m_pCachePass = pKeyCache;
        dlg.m_pUsrNam = (sbyte*)AllocateMemory(256);
        dlg.m_pbAbort = &bAbort;
        dlg.m_bRegAccessAdm = dlg.m_bRegAccessHig = true;
        if (dlg.LSInitializeComponent())
        {
            dlg.DoInitSafe();
            using (SELVONOR.LSMessageFilter filter = new SELVONOR.LSMessageFilter(pLSOwner, dlg))
            {
                Application.AddMessageFilter(filter);
                Form owner = Control.FromHandle((IntPtr)hWndOwner) as Form;
                // Inside a modal window (the settings) Mono gives the input to the modal windows only.
                bool bModal = owner != null && owner.Modal;
                if (bModal)
                    dlg.ShowDialog(owner);
                else
                {
                    // Modal for the caller; not ShowDialog, as Mono closes a modal window that hides
                    // itself, and this one hides to its tray icon and runs on until it is closed.
                    dlg.Show(owner);
                    dlg.Activate();
                }
                while (!dlg.m_bShutdownApp && !dlg.IsDisposed)
                {
                    Wait(50);
                    if (bModal && dlg.Visible && !dlg.Modal) // back from its tray icon inside the modal window: modal again
                    {
                        Form[] enabled = Application.OpenForms.Cast<Form>().Where(f => f.Enabled).ToArray();
                        dlg.Hide();
                        dlg.BeginInvoke(new Action(() => Array.ForEach(enabled, f => f.Enabled = true))); // ShowDialog disables them all, this one too
                        dlg.ShowDialog(owner);
                    }
                }
                if (bModal)
                    owner.Enabled = true; // locked in its tray icon, it is gone without FormClosed, which enables it
                Application.RemoveMessageFilter(filter);
            }
        }
        dlg.Dispose();
        if (pbAbort != null)
            *pbAbort = bAbort;
        return !bAbort;
    }

    // The shredder: the given files in its wipe list (on its page), else the overview;
    // a level below 0 takes the kept one.
    internal static unsafe bool STA_DoSchredder(TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pSelFiles, uint dwSelFiles, uint dwOption, int iWipeLevel, sbyte* pDrives, bool* pbAbort, bool bTryThread)
    {
        GUIDlgSchredder dlg = new GUIDlgSchredder();
        AddOwnerReference(pLSOwner);
        dlg.m_pLSOwner = pLSOwner;
        dlg.m_pLSUserConfig = pLSOwner->m_pLSUserConfig;
        dlg.m_pGUIProp = (TGUIProp*)AllocateMemory((uint)sizeof(TGUIProp));
        dlg.m_pGUIProp->m_pLSOwner = pLSOwner;
        dlg.m_pWipeInfoEnv = (TWipeInfoEnv*)AllocateMemory((uint)sizeof(TWipeInfoEnv));
        dlg.m_psbInfoWipeFile = (sbyte*)AllocateMemory(4098);
        dlg.m_pWipeFileList = TLS_NewStringList(new string[0]);
        dlg.m_pDupeFileList = TLS_NewStringList(new string[0]);
        dlg.m_pWorkFileList = TLS_NewStringList(new string[0]);
        dlg.m_pRemoveFileList = TLS_NewStringList(new string[0]);
        dlg.m_pDropFileList = dlg.m_pWipeFileList;
        dlg.m_bRegAccessAdm = true;
        dlg.m_dwSecureLevel = iWipeLevel >= 0 ? (uint)iWipeLevel : GetWipeLevel(pLSOwner);
        for (uint i = 0; i < dwSelFiles; i++)
            TLS_AddStringListItem(dlg.m_pWipeFileList, pSelFiles[i].szName);
        bool bOk = dlg.LSInitializeComponent();
        if (bOk)
        {
            dlg.DoSelectPage(dwSelFiles > 0);
            using (LSMessageWipeFilter filter = new LSMessageWipeFilter(pLSOwner, dlg))
            {
                Application.AddMessageFilter(filter);
                dlg.ShowDialog(Control.FromHandle((IntPtr)hWndOwner));
                Application.RemoveMessageFilter(filter);
            }
        }
        dlg.Dispose();
        if (pbAbort != null)
            *pbAbort = !bOk;
        return bOk;
    }

    // The revocation list info: each given certificate with its check result; "Weiter" closes it.
    internal static unsafe bool STA_DoInputDlgCRLInfo(TLSOwner* pLSOwner, HWND__* hWndOwner, TLSCryptCert* pLSCryptCert, uint dwCryptCert, sbyte* pSerialStr)
    {
        bool bAbort = true;
        GUIDlgCrlInfo dlg = new GUIDlgCrlInfo();
        AddOwnerReference(pLSOwner);
        dlg.m_pLSOwner = pLSOwner;
        dlg.m_pLSCryptCert = pLSCryptCert;
        dlg.m_dwCryptCert = dwCryptCert;
        dlg.m_pSerialStr = pSerialStr;
        dlg.m_pAbort = &bAbort;
        if (dlg.LSInitializeComponent())
            dlg.ShowDialog(Control.FromHandle((IntPtr)hWndOwner));
        dlg.Dispose();
        return !bAbort;
    }

    // The signatures of the list: each signer and its certificate's fields, in a message.
    internal static unsafe bool STA_DoShowSigInfo(TLSOwner* pLSOwner, HWND__* hWndOwner, TLSList* pLSList, bool* pbAbort)
    {
        System.Text.StringBuilder text = new System.Text.StringBuilder();
        for (uint i = 0; i < TLS_GetListCount(pLSList); i++)
        {
            TSigInfo* pSigInfo = (TSigInfo*)TLS_GetListItem(pLSList, i);
            text.AppendLine("Unterzeichner: " + new string(pSigInfo->cSigner));
            text.AppendLine("Zertifikat: " + new string(pSigInfo->certInfo.cSubject));
            text.AppendLine("Aussteller: " + new string(pSigInfo->certInfo.cIssuer));
            text.AppendLine("E-Mail: " + new string(pSigInfo->certInfo.cEmail));
            text.AppendLine();
        }
        MessageBox.Show(Control.FromHandle((IntPtr)hWndOwner), text.Length > 0 ? text.ToString() : "Es liegt keine Signatur vor.", "Signatur");
        if (pbAbort != null)
            *pbAbort = false;
        return text.Length > 0;
    }

    // Helpers of the tree and list windows: an item ID list's memory, the item behind a node.
    internal static unsafe _ITEMIDLIST* AllocItemIDList(TGUIProp* pThis, int size) => (_ITEMIDLIST*)AllocateMemory((uint)size);

    static unsafe void* ItemOfNode(TreeNode node)
    {
        switch (node.Tag)
        {
            case TSSOItem item: return item.pLSSingleSignOnINI;
            case TSSOSafeItem item: return item.pAPMLogonSAFE;
            case TSSOAccountItem item: return item.pAPMLogonSSO;
            case TABYLogonAccountsItem item: return item.pAPMLogonAccounts;
            case TShellItem item: return item.pShellItem;
            default: return null;
        }
    }

    // The items of the node and its children into the list.
    internal static unsafe void AddNodeItemsToList(TGUIProp* pThis, TreeNode treeNode, TLSList* pLSList, uint dwType, bool bOwnAlloc)
    {
        void* pItem = ItemOfNode(treeNode);
        if (pItem != null)
            TLS_AddListItem(pLSList, pItem);
        foreach (TreeNode child in treeNode.Nodes)
            AddNodeItemsToList(pThis, child, pLSList, dwType, bOwnAlloc);
    }

    // The node (or child node) whose item is the given one.
    internal static unsafe TreeNode FindNodeOfItem(TGUIProp* pThis, TreeNode treeNode, void* pItem, uint dwType)
    {
        if (ItemOfNode(treeNode) == pItem)
            return treeNode;
        foreach (TreeNode child in treeNode.Nodes)
            if (FindNodeOfItem(pThis, child, pItem, dwType) is TreeNode found)
                return found;
        return null;
    }

    // The native part of a progress dialog: it holds nothing here.
    internal static unsafe void ReleaseProgress(TfrmDlgProgress* pThis)
    {
    }

    // A wrapper's inner part gives its owner back and is freed.
    internal static unsafe void ReleaseWrapper(TfrmDlgWrapper* pThis)
    {
        if (pThis->pWrapperInt == null)
            return;
        if (pThis->pWrapperInt->pLSOwner != null)
            ReleaseOwnerReference(pThis->pWrapperInt->pLSOwner);
        FreeMemory(pThis->pWrapperInt);
        pThis->pWrapperInt = null;
    }

    internal static unsafe tag_TAPMLogonSSO* InitLogonSSO(tag_TAPMLogonSSO* pThis)
    {
        InitSingleSignOnAccount(&((TAPMLogonSSO*)pThis)->logon);
        return pThis;
    }

    // A certificate store reference: a copy of the other one, or empty.
    internal static unsafe TLSStore* InitStore(TLSStore* pThis, TLSStore* pOther)
    {
        *pThis = pOther != null ? *pOther : default;
        return pThis;
    }

    // Stand-in for the single-sign-on engine's account lookup: it runs no accounts here, so it knows no user.
    internal static unsafe bool SSOFindAccountUser(void* pEngine, sbyte* pUserName) => false;

    // The logon and logoff jobs of the manager's plug-in and when they run, kept with the settings.
    internal static unsafe bool EngineGetLogonJobs(void* pEngine, sbyte* pLogonJob, sbyte* pLogoffJob, bool* pbExecuteOnLogon, bool* pbExecuteOnUnlock, bool* pbExecuteOnLogoff, bool* pbExecuteOnLock, bool* pbExecuteOnShutdown, uint* pdwExecuteDelay)
    {
        using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(LSSettingsRegKey + @"\LogonJobs"))
        {
            AnsiCopy(pLogonJob, 260, key.GetValue("Logon") as string ?? "");
            AnsiCopy(pLogoffJob, 260, key.GetValue("Logoff") as string ?? "");
            int flags = (int)key.GetValue("When", 0);
            *pbExecuteOnLogon = (flags & 1) != 0;
            *pbExecuteOnUnlock = (flags & 2) != 0;
            *pbExecuteOnLogoff = (flags & 4) != 0;
            *pbExecuteOnLock = (flags & 8) != 0;
            *pbExecuteOnShutdown = (flags & 16) != 0;
            *pdwExecuteDelay = Convert.ToUInt32(key.GetValue("Delay", 0));
        }
        return true;
    }

    internal static unsafe bool EngineSetLogonJobs(void* pEngine, sbyte* pLogonJob, sbyte* pLogoffJob, bool bExecuteOnLogon, bool bExecuteOnUnlock, bool bExecuteOnLogoff, bool bExecuteOnLock, bool bExecuteOnShutdown, uint dwExecuteDelay)
    {
        using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(LSSettingsRegKey + @"\LogonJobs"))
        {
            key.SetValue("Logon", new string(pLogonJob));
            key.SetValue("Logoff", new string(pLogoffJob));
            key.SetValue("When", (bExecuteOnLogon ? 1 : 0) | (bExecuteOnUnlock ? 2 : 0) | (bExecuteOnLogoff ? 4 : 0) | (bExecuteOnLock ? 8 : 0) | (bExecuteOnShutdown ? 16 : 0));
            key.SetValue("Delay", (int)dwExecuteDelay);
        }
        return true;
    }

    // The program's settings exported to (or imported from) an XML file.
    internal static unsafe bool ExportSettingsXML(TGUIProp* pThis, sbyte* pXMLCtrlPad, sbyte* pUserName, bool bShowGauge, bool bDummy)
    {
        using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(LSSettingsRegKey))
            new System.Xml.Linq.XElement("Settings", key.GetValueNames().Select(name => new System.Xml.Linq.XElement("Value", new System.Xml.Linq.XAttribute("Name", name),
                key.GetValue(name) is string[] list ? (object)list.Select(item => new System.Xml.Linq.XElement("Item", item)) : key.GetValue(name).ToString()))).Save(new string(pXMLCtrlPad));
        return true;
    }

    internal static unsafe bool ImportSettingsXML(TGUIProp* pThis, sbyte* pXMLCtrlPad, bool b1, bool b2, uint dw1, bool b3, uint dw2, uint dw3)
    {
        using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(LSSettingsRegKey))
            foreach (System.Xml.Linq.XElement value in System.Xml.Linq.XElement.Load(new string(pXMLCtrlPad)).Elements("Value"))
                key.SetValue((string)value.Attribute("Name"), value.HasElements ? (object)value.Elements("Item").Select(item => item.Value).ToArray() : int.TryParse(value.Value, out int number) ? (object)number : value.Value);
        return true;
    }
}
