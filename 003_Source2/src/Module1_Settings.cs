// The settings window's own work on its pages: the "don't ask again" answers, the
// CT-API DLL the user chose, the PKI stores searched for certificates, the logon job plug-in.
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Microsoft.Win32;

internal partial class Module1
{
    // Every question blocked with "don't ask again" is asked again.
    internal static unsafe bool ResetMessages(TGUIProp* pThis, bool bAsk)
    {
        using (RegistryKey history = Registry.CurrentUser.CreateSubKey(HistoryRegKey))
        {
            string[] blocks = history.GetValueNames();
            foreach (string block in blocks)
            {
                string[] keyValue = block.Split('|');
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(keyValue[0], true))
                    key?.DeleteValue(keyValue[1], false);
                history.DeleteValue(block, false);
            }
            return blocks.Length > 0;
        }
    }

    internal static unsafe bool SelectCT32DLL(TGUIProp* pThis, Label lbl)
    {
        using (OpenFileDialog dlg = new OpenFileDialog { FileName = GetCT32DLL() })
        {
            if (dlg.ShowDialog() != DialogResult.OK)
                return false;
            SetCT32DLL(dlg.FileName);
        }
        lbl.Text = GetCT32DLL();
        return true;
    }

    internal static unsafe bool ResetCT32DLL(TGUIProp* pThis, Label lbl)
    {
        SetCT32DLL(null);
        lbl.Text = GetCT32DLL();
        return true;
    }

    // The user's certificate stores, and those of them chosen for the search of certificates.
    const string PKIStoresRegKey = LSSettingsRegKey + @"\PKIStores";

    internal static unsafe void ReadPKIStores(TGUIProp* pThis, ListView lvAll, ListView lvSel)
    {
        foreach (ListView lv in new[] { lvAll, lvSel })
        {
            if (lv.Columns.Count == 0)
                lv.Columns.Add("Speicher", 300);
            lv.Items.Clear();
        }
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(PKIStoresRegKey))
            foreach (StoreName store in System.Enum.GetValues(typeof(StoreName)))
                (key.GetValue(store.ToString()) != null ? lvSel : lvAll).Items.Add(store.ToString());
    }

    static unsafe bool MovePKIStore(TGUIProp* pThis, TextBox tbInfo, ListView lvFrom, bool bAdd)
    {
        ListViewItem item = GetFirstSelectedItem(pThis, lvFrom);
        if (item == null)
            return false;
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(PKIStoresRegKey))
        {
            if (bAdd)
                key.SetValue(item.Text, 1);
            else
                key.DeleteValue(item.Text, false);
            tbInfo.Text = string.Join(", ", key.GetValueNames());
        }
        return true;
    }

    internal static unsafe bool AddPKIStore(TGUIProp* pThis, TextBox tbInfo, ListView lvAll, ListView lvSel) => MovePKIStore(pThis, tbInfo, lvAll, true);
    internal static unsafe bool RemovePKIStore(TGUIProp* pThis, TextBox tbInfo, ListView lvAll, ListView lvSel) => MovePKIStore(pThis, tbInfo, lvSel, false);

    // Switches the logon job plug-in on or off.
    internal static unsafe bool SwitchManagerPlugIn(TGUIProp* pThis, bool bActive, bool bAsk, bool bShowInfo) => SetManagerPlugIn(bActive);
}
