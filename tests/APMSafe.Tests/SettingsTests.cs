using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using SELVONOR;
using Xunit;

namespace APMSafe.Tests
{
    [Collection("UI")]
    public unsafe class SettingsTests
    {
        // Opens the settings window on a page (through the program's entry) and acts on it; act closes it.
        static bool RunSettings(uint dwExpandOption, Action<GUIDlgCryptProp> act, uint dwExecOption = 0)
        {
            TLSOwner* pLSOwner = NewOwner();
            OnStarted(act);
            bool bOk = Module1.DoInputCryptProp(null, pLSOwner, null, 0xFFFFFFFFu, dwExpandOption, dwExecOption, false);
            Module1.ReleaseOwnerReference(pLSOwner);
            return bOk;
        }

        // Acts on the window once its Shown handler has run to its end (it waits inside).
        static void OnStarted(Action<GUIDlgCryptProp> act)
        {
            TestHost.OnOpen<GUIDlgCryptProp>(dlg => WhenStarted(dlg, act));
        }

        static void WhenStarted(GUIDlgCryptProp dlg, Action<GUIDlgCryptProp> act)
        {
            if (Ctl<bool>(dlg, "m_bOnStartUp"))
                TestHost.After(100, () => WhenStarted(dlg, act));
            else
                act(dlg);
        }

        static TLSOwner* NewOwner() => Module1.CreateOwner((TLSUserConfig*)Module1.AllocateMemory((uint)sizeof(TLSUserConfig)));

        static T Ctl<T>(Form form, string name) => TestHost.Get<T>(form, name);

        static TabPage Page(GUIDlgCryptProp dlg) => Ctl<TreeView>(dlg, "tvProp").SelectedNode?.Tag as TabPage;

        static void Select(GUIDlgCryptProp dlg, string page)
        {
            Ctl<TreeView>(dlg, "tvProp").SelectedNode = dlg.DoFindNode(Ctl<TreeView>(dlg, "tvProp"), Ctl<TabPage>(dlg, page), null);
        }

        [Fact]
        public void Start_SettingsSwitchTrayMenuAndExpandOption_OpenTheWindowOnItsPage()
        {
            TestHost.UI(() =>
            {
                string[] pages = new string[3];
                OnStarted(dlg => { pages[0] = Page(dlg).Name; dlg.Close(); });
                Assert.Equal(0, Program.Main(new[] { "/settings" }));

                Assert.True(RunSettings(32, dlg => { pages[1] = Page(dlg).Name; dlg.Close(); }));
                Assert.True(RunSettings(8192, dlg => { pages[2] = Ctl<TabControl>(dlg, "tabSettings").SelectedTab.Name; dlg.Close(); }, 8));
                Assert.Equal(new[] { "tabAllgemein", "tabCryptMail", "tabKeySafe1" }, pages);

                TLSOwner* pLSOwner = NewOwner();
                Assert.True(Module1.DoInputCryptProp(null, pLSOwner, null, 0xFFFFFFFFu, 32, 0, true));
                Module1.ReleaseOwnerReference(pLSOwner);
                Assert.Null(TestHost.Open<GUIDlgCryptProp>());

                TestHost.ResetSSO();
                TfrmDoCaller caller = Program.CreateCaller(NewOwner(), Module1.TLS_NewStringList(new string[0]));
                string trayPage = null;
                OnStarted(dlg => { trayPage = Page(dlg).Name; dlg.Close(); });
                ContextMenuStrip menu = Ctl<ContextMenuStrip>(caller, "contextMenuStripSSO");
                typeof(ToolStrip).GetMethod("OnItemClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(Ctl<ToolStripMenuItem>(caller, "toolStripMenuItemSettings")) });
                Module1.g_bCloseSingleSignOn = true;
                caller.Dispose();
                Assert.Equal("tabSSO", trayPage);
            });
        }

        [Fact]
        public void PageChanges_AreSavedWhenLeavingThePage_AndShownWhenOpenedAgain()
        {
            TestHost.UI(() =>
            {
                Registry.CurrentUser.DeleteSubKeyTree(Module1.LSSettingsRegKey, false);
                RunSettings(2048, dlg =>
                {
                    Ctl<TrackBar>(dlg, "tbRmvLevel").Value = 3;
                    Assert.StartsWith("Stufe 3", Ctl<Label>(dlg, "lblLevelInfo").Text);
                    Select(dlg, "tabCryptMail");
                    Ctl<RichTextBox>(dlg, "reCryptMailText").Text = "Vertraulich";
                    Select(dlg, "tabKeyMgmt1");
                    Ctl<RadioButton>(dlg, "rbSymmKeyBoth").Checked = true;
                    Select(dlg, "tabOLE");
                    Ctl<ToolStripComboBox>(dlg, "toolStripComboBoxOLEEnc").SelectedIndex = 2;
                    dlg.Close();
                });
                string[] shown = new string[4];
                RunSettings(2048, dlg =>
                {
                    shown[0] = Ctl<TrackBar>(dlg, "tbRmvLevel").Value.ToString();
                    Select(dlg, "tabCryptMail");
                    shown[1] = Ctl<RichTextBox>(dlg, "reCryptMailText").Text;
                    Select(dlg, "tabKeyMgmt1");
                    shown[2] = Ctl<RadioButton>(dlg, "rbSymmKeyBoth").Checked.ToString();
                    Select(dlg, "tabOLE");
                    shown[3] = Ctl<ToolStripComboBox>(dlg, "toolStripComboBoxOLEEnc").SelectedIndex.ToString();
                    dlg.Close();
                });
                Assert.Equal(new[] { "3", "Vertraulich", "True", "2" }, shown);
            });
        }

        [Fact]
        public void GeneralPage_ResetMessagesAsksAgain_SelectTakesTheCT32File()
        {
            TestHost.UI(() =>
            {
                sbyte* pKey = Module1.AnsiCopy(@"Software\SELVONOR\APMSafe\Test"), pValue = Module1.AnsiCopy("AskDelete");
                Module1.KN_AddBlockToHistList(null, true, pKey, pValue, 0, -2147483647, false);
                string dll = Path.Combine(Path.GetTempPath(), "libctapi-" + Guid.NewGuid().ToString("N") + ".so");
                File.WriteAllText(dll, "");
                string label = null;
                RunSettings(2048, dlg =>
                {
                    Ctl<ToolStripButton>(dlg, "tbResetMessages").PerformClick();
                    TestHost.ChooseFile(dll);
                    Ctl<Button>(dlg, "btnSelectCT32DLL").PerformClick();
                    label = Ctl<Label>(dlg, "lblCT32DLL").Text;
                    dlg.Close();
                });
                Assert.False(Module1.KN_IsBlockInHistList(null, pKey, pValue));
                Assert.Equal(dll, label);
                Assert.Equal(dll, Module1.GetCT32DLL());
            });
        }

        [Fact]
        public void KeySafePage_SetsDefault_ModifiesAndRemovesSafes()
        {
            TestHost.UI(() =>
            {
                string dir = Path.Combine(Path.GetTempPath(), "apmsafe-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                File.WriteAllText(Path.Combine(dir, "Drei.aps"), "");
                Registry.CurrentUser.DeleteSubKeyTree(Module1.SafeRegKey, false);
                Module1.SetSafeListItem("Eins", Path.Combine(dir, "Eins.aps"));
                Module1.SetSafeListItem("Zwei", Path.Combine(dir, "Zwei.aps"));
                string[] names = null;
                RunSettings(8192, dlg =>
                {
                    ListView lv = Ctl<ListView>(dlg, "lvKeySafe");
                    lv.Items.Cast<ListViewItem>().First(i => i.Text == "Zwei").Selected = true;
                    Ctl<ToolStripButton>(dlg, "tbKeySafeDefault").PerformClick();
                    lv.Items.Cast<ListViewItem>().First(i => i.Text == "Eins").Selected = true;
                    TestHost.ChooseFile(Path.Combine(dir, "Drei.aps"));
                    Ctl<ToolStripButton>(dlg, "tbKeySafeModify").PerformClick();
                    lv.Items.Cast<ListViewItem>().First(i => i.Text == "Zwei").Selected = true;
                    Ctl<ToolStripButton>(dlg, "tbKeySafeRemove").PerformClick();
                    names = lv.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(n => n).ToArray();
                    dlg.Close();
                });
                Assert.Equal(new[] { "Drei", "KeySafe" }, names);
                Assert.EndsWith("KeySafe.aps", Module1.GetDefaultSafeFile());
            });
        }

        [Fact]
        public void SSOPages_RemoveAnApplication()
        {
            TestHost.UI(() =>
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Module1.SSORegKey))
                    key.SetValue("Applications", new[] { "0\tmail.exe", "1\tweb.exe" });
                RunSettings(16384, dlg =>
                {
                    Select(dlg, "tabSSO1");
                    ListView lv = Ctl<ListView>(dlg, "lvSSOApplications");
                    lv.Items[0].Selected = true;
                    Ctl<ToolStripButton>(dlg, "tbSSOAppRmv").PerformClick();
                    dlg.Close();
                });
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Module1.SSORegKey))
                    Assert.Equal(new[] { "1\tweb.exe" }, (string[])key.GetValue("Applications"));
            });
        }

        [Fact]
        public void DrivePages_AreEmpty_ModifyAndRemoveDoNothing()
        {
            TestHost.UI(() =>
            {
                int[] counts = new int[3];
                RunSettings(1024, dlg =>
                {
                    counts[0] = Ctl<ListView>(dlg, "lvCryptDrive").Items.Count;
                    Ctl<ToolStripButton>(dlg, "tbCryptDriveModify").PerformClick();
                    Ctl<ToolStripButton>(dlg, "tbCryptDriveRemove").PerformClick();
                    Select(dlg, "tabSharedDrive");
                    counts[1] = Ctl<ListView>(dlg, "lvSharedDrive").Items.Count;
                    Select(dlg, "tabLogon1");
                    counts[2] = Ctl<TreeView>(dlg, "tvLogonAccounts").Nodes.Count;
                    dlg.Close();
                });
                Assert.Equal(new[] { 0, 0, 0 }, counts);
            });
        }

        [Fact]
        public void KeyManagement_AddsAndRemovesPKIStores()
        {
            TestHost.UI(() =>
            {
                Registry.CurrentUser.DeleteSubKeyTree(Module1.LSSettingsRegKey, false);
                string[][] lists = new string[2][];
                RunSettings(64, dlg =>
                {
                    Select(dlg, "tabKeyMgmt2");
                    ListView all = Ctl<ListView>(dlg, "lvAllPKIStores"), sel = Ctl<ListView>(dlg, "lvSelPKIStores");
                    foreach (string store in new[] { "My", "Root" })
                    {
                        all.Items.Cast<ListViewItem>().First(i => i.Text == store).Selected = true;
                        Ctl<Button>(dlg, "btnAddPKIStore").PerformClick();
                    }
                    sel.Items.Cast<ListViewItem>().First(i => i.Text == "My").Selected = true;
                    Ctl<Button>(dlg, "btnRmvPKIStore").PerformClick();
                    lists[0] = sel.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                    lists[1] = all.Items.Cast<ListViewItem>().Select(i => i.Text).Where(n => n == "My" || n == "Root").ToArray();
                    dlg.Close();
                });
                Assert.Equal(new[] { "Root" }, lists[0]);
                Assert.Equal(new[] { "My" }, lists[1]);
            });
        }
    }
}
