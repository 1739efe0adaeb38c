using System;
using System.Linq;
using System.Windows.Forms;
using SELVONOR;
using Xunit;

namespace APMSafe.Tests
{
    [Collection("UI")]
    public unsafe class PasswordDialogTests
    {
        [Fact]
        public void EnterPassword_TypedAndConfirmedWithEnter_ComesBackInBuffer()
        {
            TestHost.UI(() =>
            {
                TLSOwner* pLSOwner = Module1.CreateOwner(null);
                sbyte* buffer = stackalloc sbyte[8];
                for (int i = 0; i < 8; i++) buffer[i] = 0x55;
                bool bAbort = true;
                string title = null, info = null;
                TestHost.OnOpen<GUIDlgPassword>(dlg =>
                {
                    title = dlg.Text;
                    info = TestHost.Get<Label>(dlg, "lblInfo").Text;
                    TestHost.Type(TestHost.Get<TextBox>(dlg, "edtPassword"), "geheim\r");
                });

                bool result = Module1.DoInputPassword(null, pLSOwner, null, buffer, 5, &bAbort, null, Module1.AnsiCopy("Safe öffnen"), Module1.AnsiCopy("Anmelden"), false);

                Assert.True(result);
                Assert.False(bAbort);
                Assert.Equal("Anmelden", title);
                Assert.Equal("Safe öffnen", info);
                Assert.Equal("gehe", new string(buffer));
                Assert.Equal(0x55, buffer[5]);
                Module1.ReleaseOwnerReference(pLSOwner);
            });
        }

        // Runs the entry function while act works on the open dialog.
        static bool Ask<T>(Func<IntPtr, IntPtr, bool> entry, sbyte* buffer, bool* pbAbort, Action<T> act) where T : Form
        {
            TestHost.OnOpen(act);
            return entry((IntPtr)buffer, (IntPtr)pbAbort);
        }

        static bool AskPassword(sbyte* buffer, bool* pbAbort, Action<GUIDlgPassword> act)
        {
            return Ask(act: act, buffer: buffer, pbAbort: pbAbort, entry: (b, a) =>
                Module1.DoInputPassword(null, null, null, (sbyte*)b, 64, (bool*)a, null, null, null, false));
        }

        static bool AskNewPassword(sbyte* buffer, bool* pbAbort, Action<GUIDlgPasswordChange> act)
        {
            return Ask(act: act, buffer: buffer, pbAbort: pbAbort, entry: (b, a) =>
                Module1.DoInputPasswordChange(null, null, null, (sbyte*)b, 64, (bool*)a, null, null, null, false, Module1.AnsiCopy(@"Software\APMSafe.Tests"), Module1.AnsiCopy("EncAlg")));
        }

        [Fact]
        public void Cancel_EscapeOrHeaderClose_ReturnsAbortAndNoPassword()
        {
            TestHost.UI(() =>
            {
                sbyte* buffer = stackalloc sbyte[64];
                bool bAbort = false;
                foreach (Action<GUIDlgPassword> cancel in new Action<GUIDlgPassword>[]
                {
                    dlg => TestHost.Type(TestHost.Get<TextBox>(dlg, "edtPassword"), "geheim\u001b"),
                    dlg => { TestHost.Type(TestHost.Get<TextBox>(dlg, "edtPassword"), "geheim"); TestHost.Get<ToolStripButton>(dlg, "btnClose").PerformClick(); },
                })
                {
                    buffer[0] = (sbyte)'x';
                    Assert.False(AskPassword(buffer, &bAbort, cancel));
                    Assert.True(bAbort);
                    Assert.Equal(0, buffer[0]);
                }
            });
        }

        [Fact]
        public void EyeButton_TogglesPlainAndMaskedText_WithItsTooltip()
        {
            TestHost.UI(() =>
            {
                sbyte* buffer = stackalloc sbyte[64];
                bool bAbort;
                AskPassword(buffer, &bAbort, dlg =>
                {
                    TextBox box = TestHost.Get<TextBox>(dlg, "edtPassword");
                    Button eye = TestHost.Get<Button>(dlg, "btnPasswortSichtbar");
                    ToolTip tip = TestHost.Get<ToolTip>(dlg, "toolTip");
                    eye.PerformClick();
                    Assert.Equal('\0', box.PasswordChar);
                    Assert.Equal("Passwort verbergen", tip.GetToolTip(eye));
                    eye.PerformClick();
                    Assert.Equal('*', box.PasswordChar);
                    Assert.Equal("Passwort im Klartext anzeigen", tip.GetToolTip(eye));
                    dlg.Close();
                });
            });
        }

        [Fact]
        public void PictureKeys_EachTypesItsThreeCharacters()
        {
            TestHost.UI(() =>
            {
                sbyte* buffer = stackalloc sbyte[64];
                bool bAbort;
                string[] typed = new string[8];
                AskPassword(buffer, &bAbort, dlg =>
                {
                    TextBox box = TestHost.Get<TextBox>(dlg, "edtPassword");
                    for (int i = 0; i < 8; i++)
                    {
                        box.Text = "";
                        TestHost.Raise(TestHost.Get<PictureBox>(dlg, "imgPass" + (i + 1)), "OnClick");
                        Module1.Wait(100);
                        typed[i] = box.Text;
                    }
                    dlg.Close();
                });
                Assert.Equal(new[] { "H!9", "b@)", "hd-", "W=<", "x!|", ":;1", "I?`", "C\u00a7(" }, typed);
            });
        }

        [Fact]
        public void Scrambler_FillsBoxWithDecoys_AndReturnsTheTypedPassword()
        {
            TestHost.UI(() =>
            {
                sbyte* buffer = stackalloc sbyte[64];
                bool bAbort;
                string boxText = null;
                bool result = AskPassword(buffer, &bAbort, dlg =>
                {
                    TextBox box = TestHost.Get<TextBox>(dlg, "edtPassword");
                    CheckBox scrambler = TestHost.Get<CheckBox>(dlg, "chkUseScrambler");
                    Module1.Wait(300);
                    TestHost.Raise(scrambler, "OnClick");
                    Assert.True(scrambler.Checked);
                    foreach (char c in "abc")
                    {
                        TestHost.Type(box, c.ToString());
                        Module1.Wait(2000);
                    }
                    boxText = box.Text;
                    TestHost.Type(box, "\r");
                });
                Assert.True(result);
                Assert.Equal("abc", new string(buffer));
                Assert.True(boxText.Length > 3, boxText);
            });
        }

        [Fact]
        public void ChangePassword_DifferentEntriesAskAgain_EqualEntriesReturnIt_AndAlgorithmIsKept()
        {
            TestHost.UI(() =>
            {
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKey(@"Software\APMSafe.Tests", false);
                sbyte* buffer = stackalloc sbyte[64];
                bool bAbort;
                int dialogs = 0;
                string quality = null;
                bool result = AskNewPassword(buffer, &bAbort, dlg =>
                {
                    dialogs++;
                    TestHost.Type(TestHost.Get<TextBox>(dlg, "edtPassword1"), "Abc123!x");
                    quality = TestHost.Get<Label>(dlg, "lblQualiProzent").Text;
                    Assert.True(TestHost.Get<ProgressBar>(dlg, "pbQuali").Value > 0);
                    TestHost.Get<ToolStripComboBox>(dlg, "toolStripComboBoxPass").SelectedItem = "Twofish 256";
                    TestHost.Type(TestHost.Get<TextBox>(dlg, "edtPassword2"), "Abc123!y");
                    TestHost.After(300, () =>
                    {
                        foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                            if (!(form is GUIDlgPasswordChange))
                                form.Close(); // the message that the entries differ
                        TestHost.OnOpen<GUIDlgPasswordChange>(again =>
                        {
                            dialogs++;
                            Assert.Equal("Twofish 256", TestHost.Get<ToolStripComboBox>(again, "toolStripComboBoxPass").SelectedItem);
                            TestHost.Type(TestHost.Get<TextBox>(again, "edtPassword1"), "Abc123!x");
                            TestHost.Type(TestHost.Get<TextBox>(again, "edtPassword2"), "Abc123!x");
                            TestHost.Get<Button>(again, "btnOk").PerformClick();
                        }, dlg);
                    });
                    TestHost.Get<Button>(dlg, "btnOk").PerformClick();
                });
                Assert.True(result);
                Assert.Equal("Abc123!x", new string(buffer));
                Assert.Equal(2, dialogs);
                Assert.Equal("41 %", quality);
            });
        }

        [Fact]
        public void SmartCardPin_IsAskedWithThePasswordDialog()
        {
            TestHost.UI(() =>
            {
                sbyte* buffer = stackalloc sbyte[64];
                bool bAbort;
                TestHost.OnOpen<GUIDlgPassword>(dlg => TestHost.Type(TestHost.Get<TextBox>(dlg, "edtPassword"), "1234\r"));
                Assert.True(Module1.DoInputSmartCard(null, null, null, buffer, 64, false, &bAbort, null));
                Assert.Equal("1234", new string(buffer));
            });
        }
    }
}
