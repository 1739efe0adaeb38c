using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace APMSafe.Tests
{
    [Collection("UI")]
    public unsafe class TrayProgramTests
    {
        static TfrmDoCaller NewCaller(TLSOwner** ppLSOwner)
        {
            TestHost.ResetSSO();
            *ppLSOwner = Module1.CreateOwner(null);
            return Program.CreateCaller(*ppLSOwner, Module1.TLS_NewStringList(new string[0]));
        }

        static void Click(TfrmDoCaller form, string item)
        {
            ContextMenuStrip menu = TestHost.Get<ContextMenuStrip>(form, "contextMenuStripSSO");
            ToolStripItemClickedEventArgs e = new ToolStripItemClickedEventArgs(TestHost.Get<ToolStripMenuItem>(form, item));
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu, new object[] { e });
        }

        [Fact]
        public void Start_ShowsTrayBlinkingNoCard_AndCloseItemEndsEngineAndProgram()
        {
            TestHost.UI(() =>
            {
                TestHost.ResetSSO();
                bool trayVisible = false;
                uint noCard = 0;
                bool iconIsNoCard = false;
                TestHost.After(1500, () =>
                {
                    TfrmDoCaller form = (TfrmDoCaller)Application.OpenForms[0];
                    NotifyIcon tray = TestHost.Get<NotifyIcon>(form, "CallerTraySafeSSO");
                    trayVisible = tray.Visible && !form.Visible;
                    noCard = form.m_dwNoCard;
                    iconIsNoCard = tray.Icon == form.pIconOffline1 || tray.Icon == form.pIconOffline2;
                    Click(form, "toolStripMenuItemClose");
                });

                int exitCode = Program.Main(new string[0]);

                Assert.Equal(0, exitCode);
                Assert.True(trayVisible);
                Assert.Contains(noCard, new uint[] { 3, 4 });
                Assert.True(iconIsNoCard);
                Assert.True(Module1.g_bCloseSingleSignOn);
                Assert.Equal(0, Application.OpenForms.Count);
            });
        }

        [Fact]
        public void PauseItem_PausesEngine_AndResumesWhenChosenAgain()
        {
            TestHost.UI(() =>
            {
                TLSOwner* pLSOwner;
                using (TfrmDoCaller form = NewCaller(&pLSOwner))
                {
                    Click(form, "toolStripMenuItemPause");
                    Assert.True(Module1.g_bSSOPause);
                    Assert.Equal("Fortfahren", TestHost.Get<ToolStripMenuItem>(form, "toolStripMenuItemPause").Text);
                    Assert.Same(form.pIconPause, TestHost.Get<NotifyIcon>(form, "CallerTraySafeSSO").Icon);

                    Click(form, "toolStripMenuItemPause");
                    Assert.False(Module1.g_bSSOPause);
                    Assert.Equal("Pause", TestHost.Get<ToolStripMenuItem>(form, "toolStripMenuItemPause").Text);
                }
                Module1.ReleaseOwnerReference(pLSOwner);
            });
        }

        [Fact]
        public void ResetItem_EndsPause_AndStartsOverWithoutCard()
        {
            TestHost.UI(() =>
            {
                TLSOwner* pLSOwner;
                using (TfrmDoCaller form = NewCaller(&pLSOwner))
                {
                    Click(form, "toolStripMenuItemPause");
                    Click(form, "toolStripMenuItemReset");
                    Assert.False(Module1.g_bSSOPause);
                    Assert.False(Module1.g_btmrSingleSignOnCardInsert);
                    Assert.Equal("Pause", TestHost.Get<ToolStripMenuItem>(form, "toolStripMenuItemPause").Text);
                    Assert.Equal(0u, form.m_dwNoCard);
                }
                Module1.ReleaseOwnerReference(pLSOwner);
            });
        }

        [Fact]
        public void Message2035_IsTakenByTheProgram_OthersPass()
        {
            TestHost.UI(() =>
            {
                TLSOwner* pLSOwner;
                using (TfrmDoCaller form = NewCaller(&pLSOwner))
                using (LSPreMessage filter = new LSPreMessage(pLSOwner, form))
                {
                    Message other = Message.Create(IntPtr.Zero, 2036, IntPtr.Zero, IntPtr.Zero);
                    Assert.False(filter.PreFilterMessage(ref other));

                    Message show = Message.Create(IntPtr.Zero, 2035, IntPtr.Zero, IntPtr.Zero);
                    Assert.True(filter.PreFilterMessage(ref show)); // tray hidden: nothing to open (shown: KeySafeTests)
                }
                Module1.ReleaseOwnerReference(pLSOwner);
            });
        }
    }
}
