// The KeySafe: a safe holds groups and entries (TAPMLogonSAFE). It lives in one file
// per safe, AES-encrypted with a key derived from the safe's password and a salt kept
// in the file; the safe list and the default safe are kept under HKEY_CURRENT_USER.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

internal partial class Module1
{
    internal const string SafeRegKey = @"Software\SELVONOR\APMSafe\KeySafe";
    static readonly byte[] SafeMagic = Encoding.ASCII.GetBytes("APMSAFE1");
    const string KeyChars = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz23456789!$%&#+-*";

    // The default safe: the one chosen in the safe list, else KeySafe.aps in the user's application data.
    internal static string GetDefaultSafeFile()
    {
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(SafeRegKey))
            return key?.GetValue("Default") as string ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "APMSafe", "KeySafe.aps");
    }

    // Opens the default safe into the tree: the cached password, else the user's; a new safe gets a new password.
    internal static unsafe bool OpenDefaultSafe(TGUIProp* pThis, sbyte* pUsrNam, TAPMSafeCred* pCred, TreeView tv)
    {
        string file = GetDefaultSafeFile();
        byte[] data = null;
        sbyte* pPassword = stackalloc sbyte[256]; // a failed open leaves the open safe's password as it is
        memcpy(pPassword, pCred->cPassword, 256);
        if (File.Exists(file))
        {
            data = OpenSafeFile(pThis, pPassword, file);
            if (data == null)
                return false;
        }
        else if (!AskNewSafePassword(pThis, pPassword, file))
        {
            return false;
        }
        memcpy(pCred->cPassword, pPassword, 256);
        memset(pPassword, 0, 256);
        if (pThis->m_hSafeTree != IntPtr.Zero)
            GCHandle.FromIntPtr(pThis->m_hSafeTree).Free();
        pThis->m_hSafeTree = GCHandle.ToIntPtr(GCHandle.Alloc(tv));
        pThis->m_pAPMSafeCred = pCred;
        AnsiCopy(pCred->cSafeFile, 260, file);
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SafeRegKey + @"\Safes"))
            if (!key.GetValueNames().Any(n => key.GetValue(n) as string == file))
                key.SetValue(Path.GetFileNameWithoutExtension(file), file); // an opened safe stays in the safe list
        pCred->bReadOnly = pCred->bOldReadOnly = data != null && (File.GetAttributes(file) & FileAttributes.ReadOnly) != 0 ? 1 : 0;
        pCred->bWriteAccess = 1;
        LoadTree(tv, data);
        return data != null || SaveSafe(pThis);
    }

    // The safe file's contents: the password in the buffer opens it, else the one the user gives (kept in the buffer).
    static unsafe byte[] OpenSafeFile(TGUIProp* pThis, sbyte* pPassword, string file)
    {
        bool bAbort = false;
        byte[] data = ReadSafe(file, new string(pPassword));
        if (data != null)
            return data;
        memset(pPassword, 0, 256);
        if (!DoInputPassword(null, pThis->m_pLSOwner, null, pPassword, 256, &bAbort, null, null, null, false))
            return null;
        data = ReadSafe(file, new string(pPassword));
        if (data == null)
        {
            memset(pPassword, 0, 256);
            MessageBox.Show("Das Passwort ist falsch. Der KeySafe wurde nicht geöffnet.", Path.GetFileName(file));
        }
        return data;
    }

    static unsafe bool AskNewSafePassword(TGUIProp* pThis, sbyte* pPassword, string file)
    {
        bool bAbort = false;
        memset(pPassword, 0, 256);
        if (!DoInputPasswordChange(null, pThis->m_pLSOwner, null, pPassword, 256, &bAbort, null, null, null, false, null, null))
            return false;
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(file)));
        return true;
    }

    static void LoadTree(TreeView tv, byte[] data)
    {
        ReleaseSafeNodes(tv.Nodes);
        tv.Nodes.Clear();
        if (data == null)
            return;
        using (BinaryReader r = new BinaryReader(new MemoryStream(data, SafeMagic.Length, data.Length - SafeMagic.Length)))
            ReadNodes(r, tv.Nodes);
    }

    // Writes the open safe to its file.
    internal static unsafe bool SaveSafe(TGUIProp* pThis)
    {
        TAPMSafeCred* pCred = pThis->m_pAPMSafeCred;
        if (pCred == null || pThis->m_hSafeTree == IntPtr.Zero || pCred->bReadOnly != 0)
            return false;
        WriteSafe(new string(pCred->cSafeFile), new string(pCred->cPassword), ((TreeView)GCHandle.FromIntPtr(pThis->m_hSafeTree).Target).Nodes);
        return true;
    }

    static void WriteSafe(string file, string password, TreeNodeCollection nodes)
    {
        MemoryStream plain = new MemoryStream();
        using (BinaryWriter w = new BinaryWriter(plain))
        {
            w.Write(SafeMagic);
            WriteNodes(w, nodes);
        }
        File.WriteAllBytes(file, SealSafe(plain.ToArray(), password));
    }

    // The file form of a safe: magic, salt, IV, then the contents encrypted.
    static byte[] SealSafe(byte[] plain, string password)
    {
        byte[] salt = new byte[16], iv = new byte[16];
        using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
        {
            rng.GetBytes(salt);
            rng.GetBytes(iv);
        }
        return SafeMagic.Concat(salt).Concat(iv).Concat(CryptSafe(plain, password, salt, iv, true)).ToArray();
    }

    // Restores the open safe from a backup (its own password opens it): the tree shows the backup,
    // the open safe keeps its password.
    internal static unsafe bool RestoreSafe(TGUIProp* pThis, string backup)
    {
        TAPMSafeCred* pCred = pThis->m_pAPMSafeCred;
        sbyte* pPassword = stackalloc sbyte[256];
        memcpy(pPassword, pCred->cPassword, 256);
        byte[] data = OpenSafeFile(pThis, pPassword, backup);
        memset(pPassword, 0, 256);
        if (data == null || pCred->bReadOnly != 0)
            return false;
        LoadTree((TreeView)GCHandle.FromIntPtr(pThis->m_hSafeTree).Target, data);
        return SaveSafe(pThis);
    }

    // A new, empty safe file with a new password.
    internal static unsafe bool CreateSafe(TGUIProp* pThis, string file)
    {
        sbyte* pPassword = stackalloc sbyte[256];
        if (!AskNewSafePassword(pThis, pPassword, file))
            return false;
        using (TreeView tv = new TreeView())
            WriteSafe(file, new string(pPassword), tv.Nodes);
        memset(pPassword, 0, 256);
        return true;
    }

    // A safe file gets a new password; the old one is needed. The open safe keeps the new one.
    internal static unsafe bool ChangeSafePassword(TGUIProp* pThis, string file)
    {
        sbyte* pPassword = stackalloc sbyte[256];
        byte[] data = OpenSafeFile(pThis, pPassword, file);
        if (data == null || !AskNewSafePassword(pThis, pPassword, file))
            return false;
        File.WriteAllBytes(file, SealSafe(data, new string(pPassword)));
        TAPMSafeCred* pCred = pThis->m_pAPMSafeCred;
        if (pCred != null && string.Equals(new string(pCred->cSafeFile), file, StringComparison.Ordinal))
            AnsiCopy(pCred->cPassword, 256, new string(pPassword));
        memset(pPassword, 0, 256);
        return true;
    }

    // The safe list: name and file of each safe the user added or imported, and the default safe.
    internal static string[][] GetSafeList()
    {
        string def = GetDefaultSafeFile();
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SafeRegKey + @"\Safes"))
        {
            string[][] list = key.GetValueNames().Select(n => new[] { n, key.GetValue(n) as string }).ToArray();
            return list.Any(e => e[1] == def) ? list : list.Concat(new[] { new[] { Path.GetFileNameWithoutExtension(def), def } }).ToArray();
        }
    }

    internal static void SetSafeListItem(string name, string file)
    {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SafeRegKey + @"\Safes"))
        {
            if (file != null)
                key.SetValue(name, file);
            else
                key.DeleteValue(name, false);
        }
    }

    // The safe list in a list view: name and file, the default safe with image 1, the file as the tag.
    internal static void FillSafeList(ListView lv)
    {
        string sDefault = GetDefaultSafeFile();
        if (lv.Columns.Count == 0)
        {
            lv.Columns.Add("KeySafe", 200);
            lv.Columns.Add("Datei", 600);
        }
        lv.Items.Clear();
        foreach (string[] sSafe in GetSafeList())
            lv.Items.Add(new ListViewItem(sSafe, sSafe[1] == sDefault ? 1 : 0) { Tag = sSafe[1] });
    }

    // Points a list entry at another file; the default safe stays the default.
    internal static unsafe void ModifySafeListItem(TGUIProp* pThis, ListView lv, ListViewItem lvItm, string file)
    {
        SetSafeListItem(lvItm.Text, null);
        SetSafeListItem(Path.GetFileNameWithoutExtension(file), file);
        if (lvItm.ImageIndex == 1)
        {
            lvItm.Tag = file;
            SetDefaultSafe(pThis, lv);
        }
    }

    internal static void RemoveSafeListItem(ListViewItem lvItm)
    {
        SetSafeListItem(lvItm.Text, null);
        if (lvItm.ImageIndex == 1)
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SafeRegKey))
                key.DeleteValue("Default", false);
    }

    // The learned single-sign-on applications: "learn mode, name" under HKEY_CURRENT_USER.
    internal const string SSORegKey = @"Software\SELVONOR\APMSafe\SSO";

    internal static unsafe void ReadSSOApplications(ListView lv)
    {
        ReleaseSSOApplications(lv);
        if (lv.Columns.Count == 0)
            lv.Columns.Add("Anwendung", 400);
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(SSORegKey))
            foreach (string sApp in key?.GetValue("Applications") as string[] ?? new string[0])
                AddSSOApplication(lv, sApp.Substring(2), sApp[0] == '1' ? 1u : 0u);
    }

    internal static unsafe void AddSSOApplication(ListView lv, string sName, uint dwLearnMode)
    {
        TLSSingleSignOnINI* pLSSingleSignOnINI = (TLSSingleSignOnINI*)AllocateMemory((uint)sizeof(TLSSingleSignOnINI));
        pLSSingleSignOnINI->dwLearnMode = dwLearnMode;
        AnsiCopy(pLSSingleSignOnINI->cApplication, 256, sName);
        lv.Items.Add(new ListViewItem(sName) { Checked = dwLearnMode == 0, Tag = new TSSOItem { bValid = true, pLSSingleSignOnINI = pLSSingleSignOnINI } });
    }

    internal static unsafe void SaveSSOApplications(ListView lv)
    {
        string[] sApps = new string[lv.Items.Count];
        for (int i = 0; i < sApps.Length; i++)
        {
            TLSSingleSignOnINI* p = ((TSSOItem)lv.Items[i].Tag).pLSSingleSignOnINI;
            sApps[i] = p->dwLearnMode + "\t" + new string(p->cApplication);
        }
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SSORegKey))
            key.SetValue("Applications", sApps);
    }

    internal static void ReleaseSSOApplications(ListView lv)
    {
        foreach (ListViewItem lvItm in lv.Items)
            FreeSSOItem((TSSOItem)lvItm.Tag);
        lv.Items.Clear();
    }

    internal static unsafe void FreeSSOItem(TSSOItem pSSOItem)
    {
        pSSOItem.bValid = false;
        FreeMemory(pSSOItem.pLSSingleSignOnINI);
        pSSOItem.pLSSingleSignOnINI = null;
    }

    // The safe's contents, or null when the password does not open it.
    static byte[] ReadSafe(string file, string password)
    {
        byte[] raw = File.ReadAllBytes(file);
        if (raw.Length < 40)
            return null;
        byte[] salt = new byte[16], iv = new byte[16], data = new byte[raw.Length - 40];
        Array.Copy(raw, 8, salt, 0, 16);
        Array.Copy(raw, 24, iv, 0, 16);
        Array.Copy(raw, 40, data, 0, data.Length);
        try
        {
            data = CryptSafe(data, password, salt, iv, false);
        }
        catch (CryptographicException)
        {
            return null;
        }
        return data.Length >= SafeMagic.Length && data.Take(SafeMagic.Length).SequenceEqual(SafeMagic) ? data : null;
    }

    static byte[] CryptSafe(byte[] data, string password, byte[] salt, byte[] iv, bool bEncrypt)
    {
        using (Rfc2898DeriveBytes kdf = new Rfc2898DeriveBytes(password, salt, 10000))
        using (Aes aes = Aes.Create())
        {
            aes.Key = kdf.GetBytes(32);
            aes.IV = iv;
            using (ICryptoTransform t = bEncrypt ? aes.CreateEncryptor() : aes.CreateDecryptor())
                return t.TransformFinalBlock(data, 0, data.Length);
        }
    }

    static unsafe void WriteNodes(BinaryWriter w, TreeNodeCollection nodes)
    {
        w.Write(nodes.Count);
        foreach (TreeNode node in nodes)
        {
            TSSOSafeItem item = node.Tag as TSSOSafeItem;
            w.Write(item != null);
            if (item != null)
            {
                byte[] raw = new byte[sizeof(TAPMLogonSAFE)];
                Marshal.Copy((IntPtr)item.pAPMLogonSAFE, raw, 0, raw.Length);
                w.Write(raw);
                continue;
            }
            w.Write(node.Text);
            WriteNodes(w, node.Nodes);
        }
    }

    static unsafe void ReadNodes(BinaryReader r, TreeNodeCollection nodes)
    {
        for (int i = r.ReadInt32(); i > 0; i--)
        {
            if (r.ReadBoolean())
            {
                TAPMLogonSAFE* p = (TAPMLogonSAFE*)AllocateMemory((uint)sizeof(TAPMLogonSAFE));
                Marshal.Copy(r.ReadBytes(sizeof(TAPMLogonSAFE)), 0, (IntPtr)p, sizeof(TAPMLogonSAFE));
                nodes.Add(NewEntryNode(p));
                continue;
            }
            TreeNode group = nodes.Add(r.ReadString());
            ReadNodes(r, group.Nodes);
        }
    }

    static unsafe TreeNode NewEntryNode(TAPMLogonSAFE* p)
    {
        TreeNode node = new TreeNode(new string(p->cDescription), 1, 1);
        node.Tag = new TSSOSafeItem { bValid = true, pAPMLogonSAFE = p };
        return node;
    }

    // Frees the entries of these nodes and below; their tags are no longer valid.
    internal static unsafe void ReleaseSafeNodes(TreeNodeCollection nodes)
    {
        foreach (TreeNode node in nodes)
            ReleaseSafeNode(node);
    }

    static unsafe void ReleaseSafeNode(TreeNode node)
    {
        if (node.Tag is TSSOSafeItem item && item.bValid)
        {
            item.bValid = false;
            FreeMemory(item.pAPMLogonSAFE);
            item.pAPMLogonSAFE = null;
        }
        ReleaseSafeNodes(node.Nodes);
    }

    // Adds a group (1) or an entry (2, a copy of pData if given) to the selected group and selects it.
    internal static unsafe TreeNode AddSafeNode(TGUIProp* pThis, TAPMSafeCred* pCred, sbyte* pUsrNam, TreeView tv, TAPMLogonSAFE* pData, uint dwType, int iImage, bool bEdit, bool bSelect)
    {
        TreeNode node;
        if (dwType == 1u)
        {
            node = tv.Nodes.Add("Neue Gruppe");
        }
        else
        {
            TAPMLogonSAFE* p = (TAPMLogonSAFE*)AllocateMemory((uint)sizeof(TAPMLogonSAFE));
            if (pData != null)
            {
                *p = *pData;
            }
            else
            {
                p->dwType = 2u;
                AnsiCopy(p->cDescription, 256, "Neuer Eintrag");
            }
            node = NewEntryNode(p);
            TreeNode group = tv.SelectedNode;
            if (group != null && group.Tag != null)
                group = group.Parent;
            (group != null ? group.Nodes : tv.Nodes).Add(node);
        }
        if (bSelect)
            SelectLater(tv, node);
        SaveSafe(pThis);
        return node;
    }

    // The callers disable the window's input around a change of the tree: the node is
    // selected once they have enabled it again, so that the window's buttons follow it.
    static void SelectLater(TreeView tv, TreeNode node)
    {
        tv.BeginInvoke((Action)(() =>
        {
            TreeNode sel = node ?? tv.SelectedNode;
            tv.SelectedNode = null;
            tv.SelectedNode = sel;
        }));
    }

    // Deletes a node with what it holds.
    internal static unsafe bool DeleteSafeNode(TGUIProp* pThis, TAPMSafeCred* pCred, sbyte* pUsrNam, TreeView tv, TreeNode node, bool bAsk, bool bSave)
    {
        if (node == null || pCred->bReadOnly != 0)
            return false;
        node.Remove();
        ReleaseSafeNode(node);
        SelectLater(tv, null);
        return !bSave || SaveSafe(pThis);
    }

    // Keeps what the fields show in the entry they were loaded from.
    internal static unsafe bool SaveSafeEntryFields(TGUIProp* pThis, TAPMSafeCred* pCred, TreeView tv, TreeNode node, TextBox edtUser, TextBox edtPassword, TextBox edtExecute, RichTextBox richText, ListView lvFields, bool bSaveSSOInfo, CheckBox chkSendUser, CheckBox chkSendPass, CheckBox chkSendOK, CheckBox chkPassword, RadioButton rbExact, RadioButton rbDisable, ComboBox cmbAlgorithm, TextBox edtTab, TextBox edtApplication, TextBox edtCaption, bool bFields, bool bAsk)
    {
        if (!(node?.Tag is TSSOSafeItem item) || !item.bValid || pCred->bReadOnly != 0)
            return false;
        TAPMLogonSAFE* p = item.pAPMLogonSAFE;
        AnsiCopy(p->cUserName, 256, edtUser.Text);
        AnsiCopy(p->cPassword, 256, edtPassword.Text);
        AnsiCopy(p->cExecute, 1024, edtExecute.Text);
        AnsiCopy(p->cNotes, 8192, richText.Text);
        StringBuilder fields = new StringBuilder();
        foreach (ListViewItem field in lvFields.Items)
            fields.Append(field.Text).Append('\t').Append(field.SubItems.Count > 1 ? field.SubItems[1].Text : "").Append('\n');
        AnsiCopy(p->cFields, 4096, fields.ToString());
        if (bSaveSSOInfo)
        {
            p->bSendUser = chkSendUser.Checked ? 1 : 0;
            p->bSendPass = chkSendPass.Checked ? 1 : 0;
            p->bSendOK = chkSendOK.Checked ? 1 : 0;
            p->bPassword = chkPassword.Checked ? 1 : 0;
            p->dwCompare = rbExact.Checked ? 0u : rbDisable.Checked ? 2u : 1u;
            p->iAlgorithm = cmbAlgorithm.SelectedIndex;
            AnsiCopy(p->cTab, 64, edtTab.Text);
            AnsiCopy(p->cApplication, 256, edtApplication.Text);
            AnsiCopy(p->cCaption, 256, edtCaption.Text);
        }
        return true;
    }

    // Shows an entry in the fields.
    internal static unsafe bool ShowSafeEntry(TGUIProp* pThis, TAPMSafeCred* pCred, TreeView tv, TreeNode node, TextBox edtUser, TextBox edtPassword, TextBox edtExecute, RichTextBox richText, RichTextBox reTemp, ListView lvFields, bool bFields, bool bText)
    {
        if (!(node?.Tag is TSSOSafeItem item) || !item.bValid)
            return false;
        TAPMLogonSAFE* p = item.pAPMLogonSAFE;
        edtUser.Text = new string(p->cUserName);
        edtPassword.Text = new string(p->cPassword);
        edtExecute.Text = new string(p->cExecute);
        richText.Text = new string(p->cNotes);
        lvFields.Items.Clear();
        foreach (string line in new string(p->cFields).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries))
            lvFields.Items.Add(new ListViewItem(line.Split('\t')));
        return true;
    }

    // Shows what the single-sign-on engine sends for an entry.
    internal static unsafe bool ShowSafeEntrySSOInfo(TGUIProp* pThis, TAPMSafeCred* pCred, TreeView tv, TreeNode node, bool bSaveSSOInfo, CheckBox chkSendUser, CheckBox chkSendPass, CheckBox chkSendOK, CheckBox chkPassword, RadioButton rbExact, RadioButton rbNonExact, RadioButton rbDisable, ComboBox cmbAlgorithm, TextBox edtTab, TextBox edtApplication, TextBox edtCaption)
    {
        if (!(node?.Tag is TSSOSafeItem item) || !item.bValid)
            return false;
        TAPMLogonSAFE* p = item.pAPMLogonSAFE;
        chkSendUser.Checked = p->bSendUser != 0;
        chkSendPass.Checked = p->bSendPass != 0;
        chkSendOK.Checked = p->bSendOK != 0;
        chkPassword.Checked = p->bPassword != 0;
        rbExact.Checked = p->dwCompare == 0;
        rbNonExact.Checked = p->dwCompare == 1;
        rbDisable.Checked = p->dwCompare == 2;
        cmbAlgorithm.SelectedIndex = p->iAlgorithm < cmbAlgorithm.Items.Count ? p->iAlgorithm : -1;
        edtTab.Text = new string(p->cTab);
        edtApplication.Text = new string(p->cApplication);
        edtCaption.Text = new string(p->cCaption);
        return true;
    }

    // The key generator: a new random password.
    internal static string GenerateKey(int iLength)
    {
        byte[] rnd = new byte[iLength];
        using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            rng.GetBytes(rnd);
        StringBuilder key = new StringBuilder();
        foreach (byte b in rnd)
            key.Append(KeyChars[b % KeyChars.Length]);
        return key.ToString();
    }

    internal static unsafe void GeneratePassword(TGUIProp* pThis, TextBox edtPassword, bool bEnabled)
    {
        if (bEnabled)
            edtPassword.Text = GenerateKey(16);
    }

    // Runs the entry's program: its path (in quotes if it holds blanks), then its arguments.
    internal static unsafe bool RunSafeEntryProgram(TGUIProp* pThis, TreeView tv, TextBox edtExecute)
    {
        string cmd = edtExecute.Text.Trim();
        int end = cmd.StartsWith("\"") ? cmd.IndexOf('"', 1) : cmd.IndexOf(' ');
        string file = end < 0 ? cmd.Trim('"') : cmd.Substring(0, end).Trim('"');
        string args = end < 0 ? "" : cmd.Substring(end + 1).Trim();
        if (file.Length == 0)
            return false;
        try
        {
            Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false })?.Dispose();
            return true;
        }
        catch (Exception ex)
        {
            MessageBox.Show(ex.Message, file);
            return false;
        }
    }

    // Makes the safe selected in the list the default safe.
    internal static unsafe bool SetDefaultSafe(TGUIProp* pThis, ListView lvKeySafe)
    {
        ListViewItem item = GetFirstSelectedItem(pThis, lvKeySafe);
        if (item == null || !(item.Tag is string file))
            return false;
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(SafeRegKey))
            key.SetValue("Default", file);
        return true;
    }

    // A file encrypted in the safe files' form, in place; decrypting needs its password.
    internal static void EncryptFile(string file, string password)
    {
        File.WriteAllBytes(file, SealSafe(SafeMagic.Concat(File.ReadAllBytes(file)).ToArray(), password));
    }

    internal static bool DecryptFile(string file, string password)
    {
        byte[] data = ReadSafe(file, password);
        if (data != null)
            File.WriteAllBytes(file, data.Skip(SafeMagic.Length).ToArray());
        return data != null;
    }
}
