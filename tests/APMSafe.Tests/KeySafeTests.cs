using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using SELVONOR;
using Xunit;

namespace APMSafe.Tests
{
    [Collection("UI")]
    public unsafe class KeySafeTests
    {
        // A safe file of the test's own, made the default safe; no auto-lock.
        static string NewSafe()
        {
            string file = Path.Combine(Path.GetTempPath(), "apmsafe-" + Guid.NewGuid().ToString("N"), "Test.aps");
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Module1.SafeRegKey))
            {
                key.SetValue("Default", file);
                key.SetValue("TimeOut", 0);
                key.DeleteSubKeyTree("Safes", false);
            }
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\SELVONOR\APMSafe\SSO", false);
            return file;
        }

        // Answers the safe's password dialog (a new safe: the change dialog, twice).
        static void AnswerPassword(string password, bool bNew)
        {
            if (bNew)
                TestHost.OnOpen<GUIDlgPasswordChange>(dlg =>
                {
                    TestHost.Type(TestHost.Get<TextBox>(dlg, "edtPassword1"), password);
                    TestHost.Type(TestHost.Get<TextBox>(dlg, "edtPassword2"), password);
                    TestHost.Get<Button>(dlg, "btnOk").PerformClick();
                });
            else
                TestHost.OnOpen<GUIDlgPassword>(dlg => TestHost.Type(TestHost.Get<TextBox>(dlg, "edtPassword"), password + "\r"));
        }

        // Acts on the KeySafe window once its safe is open.
        static void OnSafeOpen(Action<GUIDlgSafe> act)
        {
            TestHost.OnOpen<GUIDlgSafe>(safe => WhenOpen(safe, act));
        }

        static void WhenOpen(GUIDlgSafe safe, Action<GUIDlgSafe> act)
        {
            if (safe.m_pAPMSafeCred == null || safe.m_pAPMSafeCred->cSafeFile[0] == 0 || Application.OpenForms.Cast<Form>().Any(f => f is GUIDlgPassword || f is GUIDlgPasswordChange))
                TestHost.After(100, () => WhenOpen(safe, act));
            else
                TestHost.After(200, () => act(safe));
        }

        // Starts the program with /keysafe; act works on the open safe, which is closed after it.
        static int RunKeySafe(string password, bool bNew, Action<GUIDlgSafe> act)
        {
            AnswerPassword(password, bNew);
            OnSafeOpen(safe =>
            {
                act(safe);
                if (safe.Visible)
                    safe.Close();
            });
            return Program.Main(new[] { "/keysafe" });
        }

        // The tray program on a new safe; act works on its form.
        static void WithTray(Action<TfrmDoCaller> act)
        {
            NewSafe();
            TestHost.ResetSSO();
            TLSOwner* pLSOwner = Module1.CreateOwner((TLSUserConfig*)Module1.AllocateMemory((uint)sizeof(TLSUserConfig)));
            using (TfrmDoCaller form = Program.CreateCaller(pLSOwner, Module1.TLS_NewStringList(new string[0])))
                act(form);
            Module1.ReleaseOwnerReference(pLSOwner);
        }

        static T Ctl<T>(Form form, string name) => TestHost.Get<T>(form, name);

        static string TempDir()
        {
            string dir = Path.Combine(Path.GetTempPath(), "apmsafe-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        static string[] Names(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n.Text }.Concat(Names(n.Nodes).Select(c => n.Text + "/" + c))).ToArray();

        static void Call(object form, string handler, params object[] args)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
        }

        // The tray program opens the KeySafe after the event that asked for it; returns once it has closed.
        static void OpenFromTray(TfrmDoCaller form, Action ask)
        {
            Assert.NotEqual(IntPtr.Zero, form.Handle); // the running tray program has its window
            ask();
            do
                Module1.Wait(50);
            while (TestHost.Get<bool>(form, "m_bOnKeySafe"));
        }

        static void Click(GUIDlgSafe safe, string button)
        {
            Ctl<ToolStripButton>(safe, button).PerformClick();
            Module1.Wait(200);
        }

        // A group with the entries named, each with a user name and a password.
        static TreeNode AddEntries(GUIDlgSafe safe, params string[] names)
        {
            TreeView tree = Ctl<TreeView>(safe, "tvBezeichnung");
            Click(safe, "tbNeueGruppe");
            TreeNode group = tree.SelectedNode;
            foreach (string name in names)
            {
                tree.SelectedNode = group;
                Click(safe, "tbNeuerEintrag");
                Label(tree, tree.SelectedNode, name);
                Ctl<TextBox>(safe, "edtBenutzername").Text = name + "-user";
                Ctl<TextBox>(safe, "edtPassword").Text = name + "-pw";
            }
            tree.SelectedNode = group;
            return group;
        }

        static void Label(TreeView tree, TreeNode node, string label)
        {
            typeof(TreeView).GetMethod("OnAfterLabelEdit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tree, new object[] { new NodeLabelEditEventArgs(node, label) });
        }

        static void AnswerMessage(Action<string> caption)
        {
            TestHost.After(200, () =>
            {
                string text = TestHost.Answer(DialogResult.OK);
                if (text == null)
                    AnswerMessage(caption);
                else
                    caption(text);
            });
        }

        [Fact]
        public void Open_NewSafeGetsNewPassword_ThenOnlyTheRightPasswordOpensIt()
        {
            TestHost.UI(() =>
            {
                string file = NewSafe();
                int empty = -1;
                Assert.Equal(0, RunKeySafe("geheim12", true, safe =>
                {
                    empty = Ctl<TreeView>(safe, "tvBezeichnung").Nodes.Count;
                    Click(safe, "tbNeueGruppe");
                }));
                Assert.Equal(0, empty);
                Assert.True(File.Exists(file));
                Assert.DoesNotContain("Neue Gruppe", File.ReadAllText(file, System.Text.Encoding.Default));

                string caption = null;
                AnswerPassword("falsch", false);
                AnswerMessage(c => caption = c);
                Assert.Equal(1, Program.Main(new[] { "/keysafe" }));
                Assert.Equal("Test.aps", caption);

                string[] groups = null;
                Assert.Equal(0, RunKeySafe("geheim12", false, safe => groups = Ctl<TreeView>(safe, "tvBezeichnung").Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray()));
                Assert.Equal(new[] { "Neue Gruppe" }, groups);
            });
        }

        [Fact]
        public void Open_NewPasswordCancelled_OpensAndWritesNothing()
        {
            TestHost.UI(() =>
            {
                string file = NewSafe();
                TestHost.OnOpen<GUIDlgPasswordChange>(dlg => TestHost.Get<Button>(dlg, "btnCancel").PerformClick());
                Assert.Equal(1, Program.Main(new[] { "/keysafe" }));
                Assert.False(File.Exists(file));
            });
        }

        [Fact]
        public void Entries_EditedRenamedAndDeleted_AreKeptAfterReopen()
        {
            TestHost.UI(() =>
            {
                NewSafe();
                RunKeySafe("pw", true, safe =>
                {
                    TreeView tree = Ctl<TreeView>(safe, "tvBezeichnung");
                    TreeNode group = AddEntries(safe, "Bank", "Mail", "Shop");
                    TreeNode bank = group.Nodes[0];
                    Assert.Equal(new[] { "Bank", "Mail", "Shop" }, group.Nodes.Cast<TreeNode>().Select(n => n.Text));
                    tree.SelectedNode = bank;
                    Assert.Equal("Bank-user", Ctl<TextBox>(safe, "edtBenutzername").Text);
                    Ctl<TextBox>(safe, "edtExecute").Text = "/bin/true";
                    Ctl<RichTextBox>(safe, "richTextCred").Text = "Notiz";
                    Label(tree, group, "Privat");

                    tree.SelectedNode = group.Nodes[1];
                    Click(safe, "tbEintragLoeschen");
                    tree.SelectedNode = group.Nodes[1];
                    Module1.SendMessageW((HWND__*)tree.Handle, 256, 46, 0);
                    Module1.Wait(200);
                    tree.SelectedNode = bank;
                });

                string[] shown = null;
                RunKeySafe("pw", false, safe =>
                {
                    TreeView tree = Ctl<TreeView>(safe, "tvBezeichnung");
                    tree.SelectedNode = tree.Nodes[0].Nodes[0];
                    shown = new[] { tree.Nodes[0].Text, tree.Nodes[0].Nodes.Count.ToString(), tree.SelectedNode.Text,
                        Ctl<TextBox>(safe, "edtBenutzername").Text, Ctl<TextBox>(safe, "edtPassword").Text,
                        Ctl<TextBox>(safe, "edtExecute").Text, Ctl<RichTextBox>(safe, "richTextCred").Text };
                });
                Assert.Equal(new[] { "Privat", "1", "Bank", "Bank-user", "Bank-pw", "/bin/true", "Notiz" }, shown);
            });
        }

        [Fact]
        public void Entries_AddedOneAfterAnother_EachKeepsItsFields()
        {
            TestHost.UI(() =>
            {
                NewSafe();
                string shown = null;
                RunKeySafe("pw", true, safe =>
                {
                    TreeView tree = Ctl<TreeView>(safe, "tvBezeichnung");
                    Click(safe, "tbNeuerEintrag");
                    TreeNode first = tree.SelectedNode;
                    Ctl<TextBox>(safe, "edtBenutzername").Text = "first-user";
                    Click(safe, "tbNeuerEintrag");
                    Ctl<TextBox>(safe, "edtBenutzername").Text = "second-user";
                    tree.SelectedNode = first;
                    shown = Ctl<TextBox>(safe, "edtBenutzername").Text;
                });
                Assert.Equal("first-user", shown);
            });
        }

        [Fact]
        public void Fields_AnEditEndedWithEnter_IsInTheRowAtOnce()
        {
            TestHost.UI(() =>
            {
                NewSafe();
                string name = null;
                RunKeySafe("pw", true, safe =>
                {
                    Click(safe, "tbNeuerEintrag");
                    Ctl<TabControl>(safe, "tabCredentials").SelectedTab = Ctl<TabPage>(safe, "tabLV");
                    ListView fields = Ctl<ListView>(safe, "lvCred");
                    safe.lvCredKeyEvent(fields, new KeyEventArgs(Keys.Insert));
                    safe.BeginEditListItem(fields.Items[0], 0);
                    TextBox editor = Ctl<TextBox>(safe, "textBoxtabLV");
                    editor.Text = "PIN";
                    TestHost.Type(editor, "\r");
                    name = fields.Items[0].Text;
                });
                Assert.Equal("PIN", name);
            });
        }

        [Fact]
        public void Open_EmptyPassword_TheSafeOpensAgain()
        {
            TestHost.UI(() =>
            {
                NewSafe();
                Assert.Equal(0, RunKeySafe("", true, safe => Click(safe, "tbNeueGruppe")));
                string[] groups = null;
                bool done = false;
                TestHost.After(3000, () => { if (!done) TestHost.Open<GUIDlgPassword>()?.Close(); });
                OnSafeOpen(safe => { groups = Names(Ctl<TreeView>(safe, "tvBezeichnung").Nodes); safe.Close(); });
                Program.Main(new[] { "/keysafe" });
                done = true;
                Assert.Equal(new[] { "Neue Gruppe" }, groups);
            });
        }

        [Fact]
        public void Search_EnterSelectsTheNextMatch_AndNoMatchMarksTheBox()
        {
            TestHost.UI(() =>
            {
                NewSafe();
                string[] found = new string[3];
                Color noMatch = Color.Empty;
                RunKeySafe("pw", true, safe =>
                {
                    TreeView tree = Ctl<TreeView>(safe, "tvBezeichnung");
                    ComboBox search = Ctl<ComboBox>(safe, "cmbSearch");
                    AddEntries(safe, "Mailbox", "Bank", "Webmail");
                    foreach (string text in new[] { "MAIL", "", "xyz" })
                    {
                        if (text.Length > 0)
                        {
                            search.Text = text;
                            typeof(ComboBox).GetMethod("OnTextUpdate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(search, new object[] { EventArgs.Empty });
                        }
                        Module1.SendMessageW((HWND__*)search.Handle, 256, 13, 0);
                        found[Array.IndexOf(found, null)] = tree.SelectedNode.Text;
                    }
                    noMatch = search.BackColor;
                });
                Assert.Equal(new[] { "Mailbox", "Webmail", "Webmail" }, found);
                Assert.Equal(Color.Red, noMatch);
            });
        }

        [Fact]
        public void Copy_UserAndPasswordToClipboard_ClearedWhenCountdownEnds()
        {
            TestHost.UI(() =>
            {
                NewSafe();
                string[] clip = new string[3];
                RunKeySafe("pw", true, safe =>
                {
                    TreeView tree = Ctl<TreeView>(safe, "tvBezeichnung");
                    tree.SelectedNode = AddEntries(safe, "Bank").Nodes[0];
                    Ctl<Button>(safe, "btnCpyUserName").PerformClick();
                    clip[0] = Clipboard.GetText();
                    Ctl<Button>(safe, "btnCpyPassword").PerformClick();
                    clip[1] = Clipboard.GetText();
                    for (int i = 0; i <= 10; i++)
                        Call(safe, "tmrClibboard_Tick", null, EventArgs.Empty);
                    clip[2] = Clipboard.GetText();
                });
                Assert.Equal(new[] { "Bank-user", "Bank-pw", "" }, clip);
            });
        }

        [Fact]
        public void Password_ShownAndHidden()
        {
            TestHost.UI(() =>
            {
                NewSafe();
                char[] chars = new char[3];
                RunKeySafe("pw", true, safe =>
                {
                    TreeView tree = Ctl<TreeView>(safe, "tvBezeichnung");
                    tree.SelectedNode = AddEntries(safe, "Bank").Nodes[0];
                    TextBox password = Ctl<TextBox>(safe, "edtPassword");
                    Button eye = Ctl<Button>(safe, "btnPasswortSichtbar");
                    chars[0] = password.PasswordChar;
                    eye.PerformClick();
                    chars[1] = password.PasswordChar;
                    eye.PerformClick();
                    chars[2] = password.PasswordChar;
                });
                Assert.Equal(new[] { '*', '\0', '*' }, chars);
            });
        }

        [Fact]
        public void Execute_RunsTheEntrysProgramWithItsArguments()
        {
            TestHost.UI(() =>
            {
                NewSafe();
                string dir = Path.Combine(Path.GetTempPath(), "apmsafe-run " + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                string script = Path.Combine(dir, "run me.sh"), output = Path.Combine(dir, "out");
                File.WriteAllText(script, "#!/bin/sh\necho \"$@\" > \"$(dirname \"$0\")/out\"\n");
                System.Diagnostics.Process.Start("chmod", "+x \"" + script + "\"").WaitForExit();
                RunKeySafe("pw", true, safe =>
                {
                    Ctl<TreeView>(safe, "tvBezeichnung").SelectedNode = AddEntries(safe, "Bank").Nodes[0];
                    Ctl<TextBox>(safe, "edtExecute").Text = "\"" + script + "\" eins zwei";
                    Ctl<Button>(safe, "btnExecute").PerformClick();
                });
                for (int i = 0; i < 50 && !File.Exists(output); i++)
                    Module1.Wait(100);
                Assert.Equal("eins zwei", File.ReadAllText(output).Trim());
            });
        }

        [Fact]
        public void AutoLock_ClosesTheSafeWhenTheChosenTimePassesWithoutAction()
        {
            TestHost.UI(() =>
            {
                NewSafe();
                bool openAfterAction = false;
                RunKeySafe("pw", true, safe =>
                {
                    Ctl<ToolStripComboBox>(safe, "toolStripComboBoxTimeOut").SelectedIndex = 1;
                    for (int i = 0; i < 59; i++)
                        Call(safe, "tmrAutoClose_Tick", null, EventArgs.Empty);
                    safe.OnLSKeyDown(safe, new KeyEventArgs(Keys.A));
                    for (int i = 0; i < 59; i++)
                        Call(safe, "tmrAutoClose_Tick", null, EventArgs.Empty);
                    openAfterAction = safe.Visible;
                    Call(safe, "tmrAutoClose_Tick", null, EventArgs.Empty);
                    Module1.Wait(200);
                });
                Assert.True(openAfterAction);
                Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is GUIDlgSafe);
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Module1.SafeRegKey))
                    Assert.Equal(60, key.GetValue("TimeOut"));
            });
        }

        [Fact]
        public void Tray_MessageAndDoubleClickOpenTheSafe_CachedKeyAsksNoPasswordUntilReset()
        {
            TestHost.UI(() => WithTray(form =>
                {
                    TestHost.Get<NotifyIcon>(form, "CallerTraySafeSSO").Visible = true;
                    int opened = 0;
                    AnswerPassword("pw", true);
                    OnSafeOpen(safe => { opened++; safe.Close(); });
                    OpenFromTray(form, () => Module1.SendMessageW((HWND__*)form.Handle, 2035, 0, 0));

                    bool asked = false, done = false;
                    Action watch = null;
                    watch = () => TestHost.After(100, () =>
                    {
                        GUIDlgPassword dlg = TestHost.Open<GUIDlgPassword>();
                        if (dlg != null)
                        {
                            asked = true;
                            TestHost.Type(TestHost.Get<TextBox>(dlg, "edtPassword"), "\u001b");
                        }
                        else if (!done)
                            watch();
                    });
                    watch();
                    OnSafeOpen(safe => { opened++; safe.Close(); });
                    OpenFromTray(form, () => Call(form, "CallerTray_DoubleClick", null, EventArgs.Empty));
                    done = true;
                    Assert.False(asked);

                    Call(form, "tmrResetMasterCache_Tick", null, EventArgs.Empty);
                    AnswerPassword("pw", false);
                    OnSafeOpen(safe => { opened++; safe.Close(); });
                    OpenFromTray(form, () => Call(form, "CallerTray_DoubleClick", null, EventArgs.Empty));
                    Assert.Equal(3, opened);
                    Assert.Null(TestHost.Open<GUIDlgPassword>());
                }));
        }

        [Fact]
        public void Tray_KeySafeClosed_ItsOwnTrayIconLeavesWithIt()
        {
            TestHost.UI(() => WithTray(form =>
                {
                    GUIDlgSafe opened = null;
                    AnswerPassword("pw", true);
                    OnSafeOpen(safe => { opened = safe; safe.Close(); });
                    OpenFromTray(form, () => Call(form, "CallerTray_DoubleClick", null, EventArgs.Empty));
                    Assert.False(Ctl<NotifyIcon>(opened, "notifyIcon").Visible);
                }));
        }

        [Fact]
        public void SafeList_TheFirstSafeStaysListed_WhenAnotherBecomesTheDefault()
        {
            TestHost.UI(() =>
            {
                string first = NewSafe();
                RunKeySafe("pw", true, safe => { });
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Module1.SafeRegKey))
                    key.SetValue("Default", Path.Combine(TempDir(), "Zweit.aps"));
                Assert.Contains(first, Module1.GetSafeList().Select(e => e[1]));
            });
        }

        [Fact]
        public void Export_AllOrSelectedEntries_WritesTheirTextToTheChosenFile()
        {
            TestHost.UI(() =>
            {
                NewSafe();
                string dir = TempDir(), all = Path.Combine(dir, "all.txt"), sel = Path.Combine(dir, "sel.txt");
                RunKeySafe("pw", true, safe =>
                {
                    Ctl<TreeView>(safe, "tvBezeichnung").SelectedNode = AddEntries(safe, "Bank", "Mail").Nodes[1];
                    TestHost.ChooseFile(all);
                    Ctl<ToolStripMenuItem>(safe, "tbEintragExportAll").PerformClick();
                    TestHost.ChooseFile(sel);
                    Ctl<ToolStripMenuItem>(safe, "tbEintragExportSel").PerformClick();
                });
                Assert.Contains("Bank\nBenutzername: Bank-user\nPasswort: Bank-pw\n", File.ReadAllText(all).Replace("\r", ""));
                Assert.Contains("Mail\nBenutzername: Mail-user\nPasswort: Mail-pw\n", File.ReadAllText(all).Replace("\r", ""));
                Assert.Contains("Mail-pw", File.ReadAllText(sel));
                Assert.DoesNotContain("Bank", File.ReadAllText(sel));
            });
        }

        [Fact]
        public void Print_GoesToThePrintPreview_WhichReportsTheMissingPrinter()
        {
            TestHost.UI(() =>
            {
                NewSafe();
                string document = null, error = null;
                RunKeySafe("pw", true, safe =>
                {
                    AddEntries(safe, "Bank");
                    TestHost.OnOpen<PrintPreviewDialog>(dlg =>
                    {
                        document = dlg.Document.DocumentName;
                        TestHost.After(1000, () =>
                        {
                            error = TestHost.Answer(DialogResult.OK);
                            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => !(f is GUIDlgSafe)).ToList())
                                form.Close();
                        });
                    });
                    Ctl<ToolStripMenuItem>(safe, "tbEintragDruckenAll").PerformClick();
                });
                Assert.Equal("Test", document);
                Assert.NotNull(error);
            });
        }

        [Fact]
        public void Backup_ThenRestore_TheTreeShowsTheBackedUpContents_TheSafeKeepsItsPassword()
        {
            TestHost.UI(() =>
            {
                NewSafe();
                string backup = Path.Combine(TempDir(), "backup.aps");
                string[] before = null, after = null;
                string password = null;
                RunKeySafe("pw", true, safe =>
                {
                    TreeView tree = Ctl<TreeView>(safe, "tvBezeichnung");
                    AddEntries(safe, "Bank");
                    TestHost.ChooseFile(backup);
                    Click(safe, "tbBackupSafe");
                    tree.SelectedNode = tree.Nodes[0];
                    Click(safe, "tbEintragLoeschen");
                    AddEntries(safe, "Mail");
                    before = Names(tree.Nodes);
                    Ctl<TabControl>(safe, "tabControl").SelectedIndex = 2; // the open safe gets a password of its own
                    Ctl<ListView>(safe, "lvKeySafe").Items[0].Selected = true;
                    AnswerPassword("pw", false);
                    AnswerPassword("neu", true);
                    Click(safe, "tbKeySafePassChange");
                    Ctl<TabControl>(safe, "tabControl").SelectedIndex = 0;
                    TestHost.ChooseFile(backup);
                    AnswerPassword("pw", false); // the backup's
                    Click(safe, "tbRestoreSafe");
                    after = Names(tree.Nodes);
                    password = new string(safe.m_pAPMSafeCred->cPassword);
                });
                Assert.Equal(new[] { "Neue Gruppe", "Neue Gruppe/Mail" }, before);
                Assert.Equal(new[] { "Neue Gruppe", "Neue Gruppe/Bank" }, after);
                Assert.Equal("neu", password);
            });
        }

        [Fact]
        public void SafeList_AddImportModifyRemoveDefault_AndTheDefaultOpensNextTime()
        {
            TestHost.UI(() =>
            {
                string first = NewSafe(), dir = TempDir();
                string[] listed = null;
                RunKeySafe("pw", true, safe =>
                {
                    ListView list = Ctl<ListView>(safe, "lvKeySafe");
                    Ctl<TabControl>(safe, "tabControl").SelectedIndex = 2;
                    Func<string, ListViewItem> select = name =>
                    {
                        ListViewItem item = list.Items.Cast<ListViewItem>().First(i => i.Text == name);
                        item.Selected = true;
                        return item;
                    };
                    TestHost.ChooseFile(Path.Combine(dir, "Zweit.aps"));
                    AnswerPassword("pw2", true);
                    Click(safe, "tbKeySafeAdd");
                    File.Copy(first, Path.Combine(dir, "Dritt.aps"));
                    File.Copy(first, Path.Combine(dir, "Viert.aps"));
                    TestHost.ChooseFile(Path.Combine(dir, "Dritt.aps"));
                    Click(safe, "tbKeySafeImport");
                    select("Dritt");
                    TestHost.ChooseFile(Path.Combine(dir, "Viert.aps"));
                    Click(safe, "tbKeySafeModify");
                    select("Test");
                    Click(safe, "tbKeySafeRemove");
                    select("Zweit");
                    AnswerPassword("pw2", false);
                    Click(safe, "tbKeySafeDefault");
                    listed = list.Items.Cast<ListViewItem>().Select(i => i.Text + (i.ImageIndex == 1 ? "*" : "")).OrderBy(n => n).ToArray();
                });
                Assert.Equal(new[] { "Viert", "Zweit*" }, listed);
                string opened = null;
                Assert.Equal(0, RunKeySafe("pw2", false, safe => opened = Ctl<ToolStripLabel>(safe, "toolStripTextBoxInfo").Text));
                Assert.Equal("Zweit", opened);
            });
        }

        [Fact]
        public void SafeList_PasswordChange_NeedsTheOldPassword()
        {
            TestHost.UI(() =>
            {
                NewSafe();
                string refused = null;
                RunKeySafe("pw", true, safe =>
                {
                    Ctl<TabControl>(safe, "tabControl").SelectedIndex = 2;
                    Ctl<ListView>(safe, "lvKeySafe").Items[0].Selected = true;
                    AnswerPassword("falsch", false);
                    AnswerMessage(c => refused = c);
                    Click(safe, "tbKeySafePassChange");
                    AnswerPassword("pw", false);
                    AnswerPassword("neu", true);
                    Click(safe, "tbKeySafePassChange");
                });
                Assert.Equal("Test.aps", refused);
                Assert.Equal(0, RunKeySafe("neu", false, safe => { }));
            });
        }

        [Fact]
        public void SafeList_AnotherSafeOpenedWithAWrongPassword_TheOpenSafeKeepsItsPassword()
        {
            TestHost.UI(() =>
            {
                string first = NewSafe();
                RunKeySafe("pw", true, safe =>
                {
                    Ctl<TabControl>(safe, "tabControl").SelectedIndex = 2;
                    TestHost.ChooseFile(Path.Combine(TempDir(), "Privat.aps"));
                    AnswerPassword("pw2", true);
                    Click(safe, "tbKeySafeAdd");
                    Ctl<ListView>(safe, "lvKeySafe").Items.Cast<ListViewItem>().First(i => i.Text == "Privat").Selected = true;
                    AnswerPassword("falsch", false);
                    AnswerMessage(c => { });
                    Click(safe, "tbKeySafeOpen");
                });
                Assert.NotNull(typeof(Module1).GetMethod("ReadSafe", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { first, "pw" }));
            });
        }

        [Fact]
        public void SSOApplications_AddLearnModeRenameRemove_AreKeptAfterReopen()
        {
            TestHost.UI(() =>
            {
                NewSafe();
                RunKeySafe("pw", true, safe =>
                {
                    ListView apps = Ctl<ListView>(safe, "lvSSOApplications");
                    Ctl<TabControl>(safe, "tabControl").SelectedIndex = 1;
                    foreach (string program in new[] { "/bin/sh", "/bin/ls", "/bin/true" })
                    {
                        TestHost.ChooseFile(program);
                        Click(safe, "tbSSOAddNewApp");
                    }
                    Click(safe, "tbSSOAutolearning");
                    Func<string, ListViewItem> app = text => apps.Items.Cast<ListViewItem>().First(i => i.Text == text);
                    app("sh").Checked = false;
                    app("ls").Selected = true;
                    TextBox name = Ctl<TextBox>(safe, "edtSSOApplication");
                    name.Text = "ls2";
                    TestHost.Raise(name, "OnLeave");
                    app("true").Selected = true;
                    Click(safe, "tbSSORmvNewApp");
                });
                string[] kept = null;
                bool learning = false;
                RunKeySafe("pw", false, safe =>
                {
                    kept = Ctl<ListView>(safe, "lvSSOApplications").Items.Cast<ListViewItem>().Select(i => i.Text + (i.Checked ? "+" : "-")).ToArray();
                    learning = Ctl<ToolStripButton>(safe, "tbSSOAutolearning").Checked;
                });
                Assert.Equal(new[] { "ls2+", "sh-" }, kept);
                Assert.True(learning);
            });
        }

        [Fact]
        public void Tray_MinimizeHidesToTheIcon_IconRestores()
        {
            TestHost.UI(() =>
            {
                NewSafe();
                bool hidden = false, restored = false;
                RunKeySafe("pw", true, safe =>
                {
                    Ctl<TreeView>(safe, "tvBezeichnung").SelectedNode = AddEntries(safe, "Bank").Nodes[0];
                    Ctl<ToolStripButton>(safe, "btnMinimize").PerformClick();
                    Module1.Wait(200);
                    hidden = !safe.Visible && Ctl<NotifyIcon>(safe, "notifyIcon").Visible;
                    Call(safe, "notifyIcon_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    Module1.Wait(200);
                    restored = safe.Visible && safe.WindowState == FormWindowState.Normal;
                });
                Assert.True(hidden);
                Assert.True(restored);
            });
        }

        [Fact]
        public void FromTheSettings_HiddenToTheIconAndBack_TakesInput_LockedWhileHiddenItKeepsTheEdit_ThenTheSettingsTakeInput()
        {
            TestHost.UI(() =>
            {
                string file = NewSafe();
                bool hidden = false, restored = false, settingsBack = false;
                void WhenStarted(GUIDlgCryptProp dlg)
                {
                    if (Ctl<bool>(dlg, "m_bOnStartUp"))
                        TestHost.After(100, () => WhenStarted(dlg));
                    else
                    {
                        Ctl<ListView>(dlg, "lvKeySafe").Items.Cast<ListViewItem>().First(i => (string)i.Tag == file).Selected = true;
                        Ctl<ToolStripButton>(dlg, "tbKeySafeOpen").PerformClick();
                        settingsBack = dlg.Enabled;
                        dlg.Close();
                    }
                }
                TestHost.OnOpen<GUIDlgCryptProp>(WhenStarted);
                AnswerPassword("pw", true);
                OnSafeOpen(safe =>
                {
                    Ctl<ToolStripButton>(safe, "btnMinimize").PerformClick();
                    TestHost.After(300, () =>
                    {
                        hidden = !safe.Visible && !safe.IsDisposed && Ctl<NotifyIcon>(safe, "notifyIcon").Visible;
                        Call(safe, "notifyIcon_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                        TestHost.After(500, () =>
                        {
                            restored = safe.Visible && safe.Modal && safe.Enabled;
                            Ctl<TreeView>(safe, "tvBezeichnung").SelectedNode = AddEntries(safe, "Bank").Nodes[0];
                            Ctl<TextBox>(safe, "edtBenutzername").Text = "anna-vorher";
                            Ctl<ToolStripComboBox>(safe, "toolStripComboBoxTimeOut").SelectedIndex = 1;
                            Ctl<ToolStripButton>(safe, "btnMinimize").PerformClick();
                            TestHost.After(300, () =>
                            {
                                for (int i = 0; i < 60 && !safe.IsDisposed; i++) // the auto-lock's minute while hidden
                                    Call(safe, "tmrAutoClose_Tick", null, EventArgs.Empty);
                            });
                        });
                    });
                });
                TLSOwner* pLSOwner = Module1.CreateOwner((TLSUserConfig*)Module1.AllocateMemory((uint)sizeof(TLSUserConfig)));
                Module1.DoInputCryptProp(null, pLSOwner, null, 0xFFFFFFFFu, 8192, 0, false);
                Module1.ReleaseOwnerReference(pLSOwner);
                string user = null;
                RunKeySafe("pw", false, safe =>
                {
                    Ctl<TreeView>(safe, "tvBezeichnung").SelectedNode = Ctl<TreeView>(safe, "tvBezeichnung").Nodes.Cast<TreeNode>().Last().Nodes[0];
                    user = Ctl<TextBox>(safe, "edtBenutzername").Text;
                });
                Assert.True(hidden);
                Assert.True(restored);
                Assert.True(settingsBack);
                Assert.Equal("anna-vorher", user);
            });
        }

        [Fact]
        public void Menu_About_AndExtendedSettingsOpenTheKeySafePage()
        {
            TestHost.UI(() =>
            {
                NewSafe();
                string about = null;
                string settings = null;
                RunKeySafe("pw", true, safe =>
                {
                    AnswerMessage(c => about = c);
                    Ctl<ToolStripMenuItem>(safe, "tbbtnAbout").PerformClick();
                    TestHost.OnOpen<GUIDlgCryptProp>(dlg => TestHost.After(500, () =>
                    {
                        settings = (Ctl<TreeView>(dlg, "tvProp").SelectedNode.Tag as TabPage).Name;
                        dlg.Close();
                    }));
                    Ctl<ToolStripButton>(safe, "tbExtendedSettings").PerformClick();
                });
                Assert.Equal("APM Safe Single Sign-On", about);
                Assert.Equal("tabKeySafe", settings);
            });
        }
    }
}
