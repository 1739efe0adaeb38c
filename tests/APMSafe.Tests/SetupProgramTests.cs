using System.Diagnostics;
using System.IO;
using Xunit;

namespace APMSafe.Tests
{
    [Collection("UI")]
    public unsafe class SetupProgramTests
    {
        [Fact]
        public void SetupSwitch_RunsSetupEngine_AndProgramEndsWhenItIsDone()
        {
            string exe = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "APMSafe.exe");
            using (Process process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" /setup") { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true }))
            {
                string err = process.StandardError.ReadToEnd() + process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(60000), err);
                Assert.True(process.ExitCode == 0, err);
            }
        }

        [Fact]
        public void CloseWhileSetupRuns_AbortsSearch_AndStaysOpenUnlessUserCanceled()
        {
            TestHost.UI(() =>
            {
                TLSOwner* pLSOwner = Module1.CreateOwner(null);
                using (APMSetup.TfrmDoSetup form = Program.CreateSetup(pLSOwner, Module1.TLS_NewStringList(new string[0])))
                {
                    HWND__* hWndSetup = (HWND__*)form.Handle.ToPointer();
                    pLSOwner->hWndParent = hWndSetup;
                    pLSOwner->m_bSetupStarted = 1;

                    form.Close();
                    Assert.False(form.IsDisposed);
                    Assert.Equal(0, pLSOwner->m_bSetupStarted);
                    Assert.Equal(1, pLSOwner->m_bSearchAborted);
                    Assert.True(pLSOwner->hWndParent == form.m_hWndParent);

                    pLSOwner->m_bUserCanceled = 1;
                    form.Close();
                    Assert.True(form.IsDisposed);
                }
                Module1.ReleaseOwnerReference(pLSOwner);
            });
        }
    }
}
