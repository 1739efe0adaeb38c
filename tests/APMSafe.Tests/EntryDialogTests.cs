using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SELVONOR;
using Xunit;

namespace APMSafe.Tests
{
    [Collection("UI")]
    public unsafe class EntryDialogTests
    {
        static void Press(string button)
        {
            TestHost.OnOpen<Form>(dlg => dlg.Controls.OfType<Button>().First(b => b.Text == button).PerformClick());
        }

        static string TempFile(string name, string text)
        {
            string dir = Path.Combine(Path.GetTempPath(), "apmsafe-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, name);
            if (text != null)
                File.WriteAllText(file, text);
            return file;
        }

        [Fact]
        public void Choosers_FolderFilesSaveAs_PathsComeBack_CancelAborts()
        {
            TestHost.UI(() =>
            {
                string a = TempFile("a.txt", "a"), dir = Path.GetDirectoryName(a), b = Path.Combine(dir, "b.txt");
                File.WriteAllText(b, "b");
                sbyte* buffer = stackalloc sbyte[260];
                bool bAbort = true;
                Module1.AnsiCopy(buffer, 260, dir);
                Press("OK");
                Assert.True(Module1.AskSelectDir(null, null, buffer, &bAbort, null));
                Assert.Equal(dir, new string(buffer));
                Press("Cancel");
                Assert.False(Module1.AskSelectDir(null, null, buffer, &bAbort, null));
                Assert.True(bAbort);

                TLSStringList* list = Module1.TLS_NewStringList(new string[0]);
                TestHost.ChooseFile(a);
                Assert.True(Module1.AskSelectFiles(null, null, null, list, false, &bAbort, null));
                TestHost.ChooseFile(dir);
                TestHost.After(400, () => TestHost.ChooseFile("\"a.txt\" \"b.txt\""));
                Assert.True(Module1.AskSelectFiles(null, null, null, list, true, &bAbort, null));
                Assert.Equal(new[] { a, a, b }, Enumerable.Range(0, 3).Select(i => new string((sbyte*)Module1.TLS_GetListItem(list, (uint)i))).ToArray());
                Module1.TLS_DelStringList(list);

                string target = Path.Combine(dir, "neu.txt");
                Module1.AnsiCopy(buffer, 260, "vorschlag.txt");
                TestHost.ChooseFile(target);
                Assert.True(Module1.DoFileSaveAs(null, null, null, buffer, Module1.AnsiCopy("txt"), &bAbort));
                Assert.Equal(target, new string(buffer));
                Assert.False(bAbort);
            });
        }

        [Fact]
        public void ErrorMessage_TheButtonPressedComesBack_EmptyCaptionsShowNoButton()
        {
            TestHost.UI(() =>
            {
                TLSErrorInf inf;
                Module1.InitErrorInf(&inf);
                Press("Nein");
                Assert.False(Module1.DoInputErrorMsg(null, null, null, Module1.AnsiCopy("Fehler"), Module1.AnsiCopy("Ja"), Module1.AnsiCopy("Nein"), Module1.AnsiCopy("Schließen"), Module1.AnsiCopy("Weiter?"), &inf));
                Assert.Equal((int)tag_TLSEvent.evNo, inf.LSEvent);

                string[] buttons = null;
                TestHost.OnOpen<Form>(dlg =>
                {
                    buttons = dlg.Controls.OfType<Button>().Select(b => b.Text).ToArray();
                    dlg.Controls.OfType<Button>().Single().PerformClick();
                });
                Assert.False(Module1.DoInputErrorMsg(null, null, null, Module1.AnsiCopy("Fehler"), null, Module1.AnsiCopy(""), Module1.AnsiCopy("Schließen"), Module1.AnsiCopy("Fertig."), &inf));
                Assert.Equal(new[] { "Schließen" }, buttons);
                Assert.Equal((int)tag_TLSEvent.evCancel, inf.LSEvent);
            });
        }

        [Fact]
        public void ImportSave_AndOpenOrSave_TheChoiceComesBack_SaveWritesTheFile()
        {
            TestHost.UI(() =>
            {
                Press("Speichern");
                Assert.Equal(tag_TLSEvent.evNo, Module1.DoInputImportSave(null, null, null, 0, Module1.AnsiCopy("Importieren"), Module1.AnsiCopy("Speichern")));

                string file = TempFile("bericht.txt", "Inhalt"), target = TempFile("kopie.txt", null);
                sbyte* saveTo = stackalloc sbyte[260];
                bool bSave = false, bAbort = true;
                Press("Speichern");
                TestHost.ChooseFile(target);
                Assert.True(Module1.DoInputOpenOrSave(null, null, null, Module1.AnsiCopy(file), saveTo, &bSave, &bAbort));
                Assert.True(bSave);
                Assert.Equal(target, new string(saveTo));
                Assert.Equal("Inhalt", File.ReadAllText(target));
            });
        }

        [Fact]
        public void KeyGenerator_TwoCallsGiveTwoDifferentPasswords()
        {
            TestHost.UI(() =>
            {
                sbyte* one = stackalloc sbyte[32];
                sbyte* two = stackalloc sbyte[32];
                bool bAbort = true;
                Assert.True(Module1.DoInputKeyGenerator(null, null, null, one, &bAbort));
                Assert.True(Module1.DoInputKeyGenerator(null, null, null, two, &bAbort));
                Assert.Equal(16, new string(one).Length);
                Assert.Equal(16, new string(two).Length);
                Assert.NotEqual(new string(one), new string(two));
            });
        }

        [Fact]
        public void ListChoice_TheChosenComesBack_TheTimeoutTakesTheDefault()
        {
            TestHost.UI(() =>
            {
                tag_TLSLngFil* items = stackalloc tag_TLSLngFil[3];
                string[] names = { "Alpha", "Beta", "Gamma" };
                for (int i = 0; i < 3; i++)
                    Module1.AnsiCopy(items[i].szName, 1024, names[i]);
                sbyte* selected = stackalloc sbyte[1024];
                bool bAbort = true, bCancel = true;
                uint dwTimeOut = 0;
                string ok = null;
                TestHost.OnOpen<Form>(dlg =>
                {
                    dlg.Controls.OfType<ListBox>().Single().SelectedIndex = 2;
                    ok = dlg.AcceptButton is Button b ? b.Text : null;
                    dlg.AcceptButton.PerformClick();
                });
                Assert.True(Module1.DoInputDlgListView(null, null, null, items, 3, selected, &bAbort, &dwTimeOut, Module1.AnsiCopy("Beta"), null, &bCancel, null, Module1.AnsiCopy("Nehmen"), null, Module1.AnsiCopy("Auswahl")));
                Assert.Equal("Gamma", new string(selected));
                Assert.Equal("Nehmen", ok);

                dwTimeOut = 1;
                Assert.True(Module1.DoInputDlgListView(null, null, null, items, 3, selected, &bAbort, &dwTimeOut, Module1.AnsiCopy("Beta"), null, &bCancel, null, null, null, null));
                Assert.Equal("Beta", new string(selected));
                Assert.False(bCancel);
            });
        }

        [Fact]
        public void Logon_VisibleFieldsComeBack_HiddenNotShown_LockedUnchangeable()
        {
            TestHost.UI(() =>
            {
                sbyte* user = stackalloc sbyte[64];
                sbyte* pass = stackalloc sbyte[64];
                sbyte* domain = stackalloc sbyte[64];
                sbyte* alias = stackalloc sbyte[64];
                Module1.AnsiCopy(user, 64, "alice");
                bool bAbort = true, bAddNewUser = false, userLocked = false;
                string[] shown = null;
                TestHost.OnOpen<Form>(dlg =>
                {
                    Control[] boxes = dlg.Controls[0].Controls.OfType<TextBox>().ToArray();
                    shown = boxes.Select(b => b.Name).ToArray();
                    userLocked = ((TextBox)boxes[0]).ReadOnly;
                    boxes[1].Text = "geheim";
                    boxes[2].Text = "FIRMA";
                    dlg.Controls[0].Controls.OfType<CheckBox>().Single().Checked = true;
                    dlg.AcceptButton.PerformClick();
                });
                Assert.True(Module1.DoInputLogon(null, null, null, user, 64, pass, 64, domain, 64, alias, 64, null, 0, &bAbort, true, true, true, true, false, null, Module1.AnsiCopy("Anmeldung"), &bAddNewUser));
                Assert.Equal(new[] { "Benutzername:", "Passwort:", "Domäne:" }, shown);
                Assert.True(userLocked);
                Assert.Equal(new[] { "alice", "geheim", "FIRMA" }, new[] { new string(user), new string(pass), new string(domain) });
                Assert.True(bAddNewUser);
                Assert.False(bAbort);
            });
        }

        [Fact]
        public void AddDrive_TheRecordHoldsTheChosenImageAndLetter()
        {
            TestHost.UI(() =>
            {
                string image = TempFile("platte.img", "image");
                TLSDriveImage drive;
                Module1.InitDriveImage(&drive);
                bool bAbort = true;
                TestHost.ChooseFile(image);
                TestHost.After(600, () => TestHost.OnOpen<Form>(dlg =>
                {
                    dlg.Controls.OfType<TextBox>().Single().Text = "x";
                    dlg.AcceptButton.PerformClick();
                }));
                Assert.True(Module1.DoInputAddDrive(null, null, null, &drive, 0, &bAbort));
                Assert.Equal(image, new string(drive.cImageFile));
                Assert.Equal("X:", new string(drive.cDrive));
                Assert.False(bAbort);
            });
        }

        [Fact]
        public void EncryptFiles_BytesChange_TheSamePasswordBringsThemBack_AWrongOneDoesNot()
        {
            TestHost.UI(() =>
            {
                string one = TempFile("eins.txt", "erste Datei"), two = TempFile("zwei.txt", "zweite Datei");
                tag_TLSLngFil* files = stackalloc tag_TLSLngFil[2];
                Module1.AnsiCopy(files[0].szName, 1024, one);
                Module1.AnsiCopy(files[1].szName, 1024, two);
                string[] encrypted = null, wrong = null;
                string refused = null;
                bool bAbort = true;
                int listed = 0;
                TestHost.OnOpen<GUIDlgCryptAby>(dlg =>
                {
                    Button Find(string text) => dlg.Controls.OfType<Button>().First(b => b.Text == text);
                    TestHost.OnOpen<GUIDlgPasswordChange>(pw =>
                    {
                        TestHost.Type(TestHost.Get<TextBox>(pw, "edtPassword1"), "Abc123!x");
                        TestHost.Type(TestHost.Get<TextBox>(pw, "edtPassword2"), "Abc123!x");
                        TestHost.Get<Button>(pw, "btnOk").PerformClick();
                    });
                    typeof(Control).GetMethod("OnDragDrop", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) // a listed file dropped again
                        .Invoke(dlg, new object[] { new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { one }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
                    listed = TestHost.Get<ListView>(dlg, "lvFiles").Items.Count;
                    Find("Verschlüsseln").PerformClick();
                    encrypted = new[] { File.ReadAllText(one), File.ReadAllText(two) };
                    TestHost.OnOpen<GUIDlgPassword>(pw => TestHost.Type(TestHost.Get<TextBox>(pw, "edtPassword"), "falsch\r"));
                    TestHost.After(800, () => refused = TestHost.Answer(DialogResult.OK));
                    Find("Entschlüsseln").PerformClick();
                    wrong = new[] { File.ReadAllText(one), File.ReadAllText(two) };
                    TestHost.OnOpen<GUIDlgPassword>(pw => TestHost.Type(TestHost.Get<TextBox>(pw, "edtPassword"), "Abc123!x\r"));
                    Find("Entschlüsseln").PerformClick();
                    Find("Schließen").PerformClick();
                });
                Assert.True(Module1.DoInputCryptFiles(null, null, null, files, 2, 0, &bAbort));
                Assert.Equal(2, listed); // each file once: it is encrypted once
                Assert.DoesNotContain("Datei", encrypted[0] + encrypted[1]);
                Assert.Equal(encrypted, wrong);
                Assert.Equal("Dateien verschlüsseln", refused);
                Assert.Equal(new[] { "erste Datei", "zweite Datei" }, new[] { File.ReadAllText(one), File.ReadAllText(two) });
                Assert.False(bAbort);
            });
        }
    }
}
