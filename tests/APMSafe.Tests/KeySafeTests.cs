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
            }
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

        static T Ctl<T>(Form form, string name) => TestHost.Get<T>(form, name);

        static void Call(object form, string handler, params object[] args)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, args);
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
        public void Password_ShownAndHidden_AndKeyGeneratorFillsANewOne()
        {
            TestHost.UI(() =>
            {
                NewSafe();
                char[] chars = new char[3];
                string[] keys = new string[2];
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
                    for (int i = 0; i < 2; i++)
                    {
                        Click(safe, "tbKeyGenerator");
                        keys[i] = password.Text;
                    }
                });
                Assert.Equal(new[] { '*', '\0', '*' }, chars);
                Assert.All(keys, k => Assert.Equal(16, k.Length));
                Assert.NotEqual(keys[0], keys[1]);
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
                Assert.Equal(0, Application.OpenForms.Count);
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Module1.SafeRegKey))
                    Assert.Equal(60, key.GetValue("TimeOut"));
            });
        }

        [Fact]
        public void Tray_MessageAndDoubleClickOpenTheSafe_CachedKeyAsksNoPasswordUntilReset()
        {
            TestHost.UI(() =>
            {
                NewSafe();
                TestHost.ResetSSO();
                TLSOwner* pLSOwner = Module1.CreateOwner((TLSUserConfig*)Module1.AllocateMemory((uint)sizeof(TLSUserConfig)));
                using (TfrmDoCaller form = Program.CreateCaller(pLSOwner, Module1.TLS_NewStringList(new string[0])))
                {
                    TestHost.Get<NotifyIcon>(form, "CallerTraySafeSSO").Visible = true;
                    int opened = 0;
                    AnswerPassword("pw", true);
                    OnSafeOpen(safe => { opened++; safe.Close(); });
                    Module1.SendMessageW((HWND__*)form.Handle, 2035, 0, 0);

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
                    Call(form, "CallerTray_DoubleClick", null, EventArgs.Empty);
                    done = true;
                    Assert.False(asked);

                    Call(form, "tmrResetMasterCache_Tick", null, EventArgs.Empty);
                    AnswerPassword("pw", false);
                    OnSafeOpen(safe => { opened++; safe.Close(); });
                    Call(form, "CallerTray_DoubleClick", null, EventArgs.Empty);
                    Assert.Equal(3, opened);
                    Assert.Null(TestHost.Open<GUIDlgPassword>());
                }
                Module1.ReleaseOwnerReference(pLSOwner);
            });
        }
    }
}
