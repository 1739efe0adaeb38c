using System;
using System.Linq;
using System.Windows.Forms;
using SELVONOR;
using Xunit;

namespace APMSafe.Tests
{
    [Collection("UI")]
    public unsafe class SmallDialogTests
    {
        [Fact]
        public void YesNoAll_ReturnsTheButtonPressed_AbortOnlyForCancel()
        {
            TestHost.UI(() =>
            {
                foreach (var (button, expected) in new[] { ("btnJa", tag_TLSEvent.evYes), ("btnJaAlle", tag_TLSEvent.evYesAll), ("btnNein", tag_TLSEvent.evNo), ("btnNeinAlle", tag_TLSEvent.evNoAll), ("btnAbbruch", tag_TLSEvent.evCancel), ("btnClose", tag_TLSEvent.evCancel) })
                {
                    bool bAbort = expected != tag_TLSEvent.evCancel;
                    string caption = null, message = null;
                    TestHost.OnOpen<GUIYesNoAll>(dlg =>
                    {
                        caption = dlg.Text;
                        message = TestHost.Get<RichTextBox>(dlg, "redtMsg").Text;
                        if (button == "btnClose")
                            TestHost.Get<ToolStripButton>(dlg, button).PerformClick();
                        else
                            TestHost.Get<Button>(dlg, button).PerformClick();
                    });
                    tag_TLSEvent result = Module1.DoInputYesNoAll(null, null, null, Module1.AnsiCopy("Datei ersetzen"), Module1.AnsiCopy("Soll die Datei ersetzt werden?"), &bAbort, null);
                    Assert.Equal(expected, result);
                    Assert.Equal(expected == tag_TLSEvent.evCancel, bAbort);
                    Assert.Equal("Datei ersetzen", caption);
                    Assert.Equal("Soll die Datei ersetzt werden?", message);
                }
            });
        }

        [Fact]
        public void YesNoAll_DontAskAgain_IsKeptInRegistry_AndTheQuestionIsNotShownAgain()
        {
            TestHost.UI(() =>
            {
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(@"Software\APMSafe.Tests.Ask", false);
                TLSErrorInf errorInf;
                Module1.InitErrorInf(&errorInf);
                Module1.strcpy(errorInf.szRegKey, Module1.AnsiCopy(@"Software\APMSafe.Tests.Ask"));
                Module1.strcpy(errorInf.szRegValue, Module1.AnsiCopy("ReplaceFile"));
                bool bAbort;
                int shown = 0;
                for (int i = 0; i < 2; i++)
                {
                    TestHost.After(500, () =>
                    {
                        GUIYesNoAll dlg = TestHost.Open<GUIYesNoAll>();
                        if (dlg == null)
                            return;
                        shown++;
                        TestHost.Get<CheckBox>(dlg, "chkbShowNext").Checked = true;
                        TestHost.Get<Button>(dlg, "btnJa").PerformClick();
                    });
                    Assert.Equal(tag_TLSEvent.evYes, Module1.DoInputYesNoAll(null, null, null, null, Module1.AnsiCopy("?"), &bAbort, &errorInf));
                    Module1.Wait(700);
                }
                Assert.Equal(1, shown);
                Assert.Equal(1, Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\APMSafe.Tests.Ask").GetValue("ReplaceFile"));
            });
        }

        [Fact]
        public void Wait_ShowsCaptionWithoutBlocking_HidesOn3_ClosesOn2()
        {
            TestHost.UI(() =>
            {
                uint handle = 0;
                bool bReady = false;
                Assert.True(Module1.DoWait(null, null, null, Module1.AnsiCopy("Dateien werden verschlüsselt ..."), &handle, &bReady));
                Assert.True(bReady);
                WaitFrm frm = TestHost.Open<WaitFrm>();
                Assert.Equal(1.0, frm.Opacity);
                Assert.Equal("Dateien werden verschlüsselt ...", frm.Text);

                handle = 3;
                Module1.Wait(500);
                Assert.False(frm.Visible);
                Assert.False(frm.IsDisposed);

                handle = 2;
                Module1.Wait(2000);
                Assert.True(frm.IsDisposed);
            });
        }

        [Fact]
        public void FileProperties_ShowsTheValues_OkWritesBoxesAndName_CancelAborts()
        {
            TestHost.UI(() =>
            {
                sbyte* name = stackalloc sbyte[256];
                Module1.strcpy(name, Module1.AnsiCopy("brief.txt"));
                bool bReadOnly = true, bHidden = false, bAbort = true;
                string[] shown = null;
                TestHost.OnOpen<GUIDlgFileProperties>(dlg =>
                {
                    shown = new[] { "edtName", "edtIMG" }.Select(n => TestHost.Get<TextBox>(dlg, n).Text)
                        .Concat(new[] { "lblGroessea", "lblInhalta", "lblErstellta", "lblGeanderta", "lblZuLGeoefa" }.Select(n => TestHost.Get<Label>(dlg, n).Text))
                        .Concat(new[] { "cboxSchreibg", "cboxVersteckt" }.Select(n => TestHost.Get<CheckBox>(dlg, n).Checked.ToString())).ToArray();
                    TestHost.Get<CheckBox>(dlg, "cboxSchreibg").Checked = false;
                    TestHost.Get<CheckBox>(dlg, "cboxVersteckt").Checked = true;
                    TestHost.Get<TextBox>(dlg, "edtName").Text = "brief2.txt";
                    TestHost.Get<Button>(dlg, "btnOK").PerformClick();
                });
                Assert.True(Module1.DoInputFileProperties(null, null, null, name, null, 1234, 1, Module1.AnsiCopy("01.01.2026"), Module1.AnsiCopy("02.01.2026"), Module1.AnsiCopy("03.01.2026"), &bReadOnly, &bHidden, &bAbort));
                Assert.Equal(new[] { "brief.txt", "", 1234.ToString("N0") + " Bytes", "1", "01.01.2026", "02.01.2026", "03.01.2026", "True", "False" }, shown);
                Assert.False(bReadOnly);
                Assert.True(bHidden);
                Assert.False(bAbort);
                Assert.Equal("brief2.txt", new string(name));

                TestHost.OnOpen<GUIDlgFileProperties>(dlg =>
                {
                    TestHost.Get<CheckBox>(dlg, "cboxSchreibg").Checked = true;
                    TestHost.Get<Button>(dlg, "btnCancel").PerformClick();
                });
                Assert.False(Module1.DoInputFileProperties(null, null, null, name, null, 0, 0, null, null, null, &bReadOnly, &bHidden, &bAbort));
                Assert.True(bAbort);
                Assert.False(bReadOnly);
            });
        }

        [Fact]
        public void Registration_KeyIsRefused_ProgramStaysUnregistered_LinksOpen()
        {
            TestHost.UI(() =>
            {
                string links = TestHost.RecordLinks();
                bool regEnabledWhenEmpty = true;
                string refused = null;
                TestHost.OnOpen<GUIDlgInAppReg>(dlg =>
                {
                    Button reg = TestHost.Get<Button>(dlg, "btnReg");
                    regEnabledWhenEmpty = reg.Enabled;
                    TestHost.Get<TextBox>(dlg, "edtKey").Text = "AAAA-BBBB-CCCC-DDDD";
                    TestHost.After(300, () => refused = TestHost.Answer(DialogResult.OK) ?? "");
                    reg.PerformClick();
                    TestHost.Get<Button>(dlg, "btnShop").PerformClick();
                    TestHost.Raise(TestHost.Get<LinkLabel>(dlg, "linkHomepage"), "OnClick");
                    TestHost.Get<ToolStripMenuItem>(dlg, "btnFacebook").PerformClick();
                    TestHost.Get<ToolStripMenuItem>(dlg, "btnTwitter").PerformClick();
                    TestHost.Get<Button>(dlg, "btnSupport").PerformClick();
                    TestHost.Get<ToolStripMenuItem>(dlg, "tbbtnDSGVO").PerformClick();
                    TestHost.Get<Button>(dlg, "btnCancel").PerformClick();
                });
                Assert.False(Module1.DoInputDlgRegistry(null, null, null, true));
                Assert.False(regEnabledWhenEmpty);
                Assert.NotNull(refused);
                Assert.False(Module1.XLS_IsRegOK(null));
                Assert.Equal(new[] { "shop", "apmsafe/", "facebook", "twitter", "mailto:", "datenschutz" },
                    TestHost.Links(links, 6).Select(l => new[] { "shop", "facebook", "twitter", "mailto:", "datenschutz" }.FirstOrDefault(l.Contains) ?? l.Substring(l.LastIndexOf("apmsafe/"))).OrderBy(l => Array.IndexOf(new[] { "shop", "apmsafe/", "facebook", "twitter", "mailto:", "datenschutz" }, l)).ToArray());
            });
        }

        [Fact]
        public void AboutDonateHelp_ShowTheNameAskFirstAndOpenThePages()
        {
            TestHost.UI(() =>
            {
                string links = TestHost.RecordLinks();
                string aboutCaption = null;
                TestHost.After(500, () => aboutCaption = TestHost.Answer(DialogResult.OK));
                Assert.True(Module1.DoInputAbout(null, null, null, Module1.AnsiCopy("Über KeySafe")));
                Assert.Equal("Über KeySafe", aboutCaption);

                TestHost.After(500, () => TestHost.Answer(DialogResult.No));
                Assert.False(Module1.DoInputDonate(null, null, null, Module1.AnsiCopy("Spenden"), true));
                TestHost.After(500, () => TestHost.Answer(DialogResult.Yes));
                Assert.True(Module1.DoInputDonate(null, null, null, Module1.AnsiCopy("Spenden"), true));
                Assert.True(Module1.ShowHelp(null, null, 153, false));

                string[] opened = TestHost.Links(links, 2);
                Assert.Equal(2, opened.Length);
                Assert.EndsWith("topic=153", opened[0]);
                Assert.EndsWith("spenden", opened[1]);
            });
        }
    }
}
