using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using SELVONOR;
using Xunit;

namespace APMSafe.Tests
{
    [Collection("UI")]
    public unsafe class ShredderTests
    {
        static string TempDir(params string[] files)
        {
            string dir = Path.Combine(Path.GetTempPath(), "apmsafe-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (string file in files)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(dir, file)));
                File.WriteAllText(Path.Combine(dir, file), file.StartsWith("same") ? "same" : file);
            }
            return dir;
        }

        // Opens the shredder with the files in its wipe list at the level, acts on it, closes it.
        static void RunShredder(string[] files, int iLevel, Action<GUIDlgSchredder> act)
        {
            TLSOwner* pLSOwner = Module1.CreateOwner((TLSUserConfig*)Module1.AllocateMemory((uint)sizeof(TLSUserConfig)));
            tag_TLSLngFil* pFiles = stackalloc tag_TLSLngFil[Math.Max(1, files.Length)];
            for (int i = 0; i < files.Length; i++)
                Module1.AnsiCopy(pFiles[i].szName, 1024, files[i]);
            bool bAbort;
            TestHost.OnOpen<GUIDlgSchredder>(dlg => { act(dlg); dlg.Close(); });
            Assert.True(Module1.DoShredder(null, pLSOwner, null, pFiles, (uint)files.Length, 0, iLevel, null, &bAbort));
            Module1.ReleaseOwnerReference(pLSOwner);
        }

        static T Ctl<T>(Form form, string name) => TestHost.Get<T>(form, name);

        static void Select(GUIDlgSchredder dlg, string page)
        {
            Ctl<TreeView>(dlg, "tvFunc").SelectedNode = dlg.DoFindNode(Ctl<TreeView>(dlg, "tvFunc"), Ctl<TabPage>(dlg, page), null);
        }

        // What the progress window shows while the work runs: each file name.
        static List<string> RecordProgress(Action run)
        {
            List<string> shown = new List<string>();
            bool bDone = false;
            void Poll()
            {
                GUIDlgProgress progress = TestHost.Open<GUIDlgProgress>();
                if (progress != null && !shown.Contains(Ctl<Label>(progress, "lblInfoFrom").Text))
                    shown.Add(Ctl<Label>(progress, "lblInfoFrom").Text);
                if (!bDone)
                    TestHost.After(20, Poll);
            }
            Poll();
            run();
            bDone = true;
            return shown;
        }

        [Fact]
        public void WipeFiles_TheListedFilesAndFoldersAreGoneWithProgress_CancelStopsBeforeTheRest()
        {
            TestHost.UI(() =>
            {
                string dir = TempDir("a.txt", "sub/b.txt", "sub/deep/c.txt");
                string a = Path.Combine(dir, "a.txt"), sub = Path.Combine(dir, "sub");
                string[] listed = null;
                string dropped = Path.Combine(dir, "dropped.txt");
                File.WriteAllText(dropped, "d");
                List<string> shown = RecordProgress(() => RunShredder(new[] { a, sub }, 2, dlg =>
                {
                    ListView lv = Ctl<ListView>(dlg, "lvWipeFiles");
                    typeof(Control).GetMethod("OnDragDrop", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(lv, new object[] { new DragEventArgs(new DataObject(DataFormats.FileDrop, new[] { dropped }), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy) });
                    listed = lv.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                    Ctl<Button>(dlg, "btnSubWipeFiles").PerformClick();
                }));
                Assert.Equal(new[] { "a.txt", "sub", "dropped.txt" }, listed);
                Assert.Empty(Directory.GetFileSystemEntries(dir));
                Assert.Contains(a, shown);

                string big = Path.Combine(dir, "big.bin"), rest = Path.Combine(dir, "rest.txt");
                File.WriteAllBytes(big, new byte[8 << 20]);
                File.WriteAllText(rest, "rest");
                TestHost.OnOpen<GUIDlgProgress>(progress => Ctl<Button>(progress, "btnCancel").PerformClick());
                RunShredder(new[] { big, rest }, 5, dlg => Ctl<Button>(dlg, "btnSubWipeFiles").PerformClick());
                Assert.True(File.Exists(rest));

                string locked = Path.Combine(dir, "locked.txt"), warned = null;
                File.WriteAllText(locked, "in use");
                using (new FileStream(locked, FileMode.Open, FileAccess.Read, FileShare.None))
                    RunShredder(new[] { locked }, 0, dlg =>
                    {
                        void AnswerWarning()
                        {
                            if ((warned = TestHost.Answer(DialogResult.OK)) == null && dlg.Visible)
                                TestHost.After(100, AnswerWarning);
                        }
                        AnswerWarning();
                        Ctl<Button>(dlg, "btnSubWipeFiles").PerformClick();
                    });
                Assert.Equal("Schredder", warned); // the file in use is named, not taken for wiped
                Assert.True(File.Exists(locked));
            });
        }

        [Fact]
        public void Duplicates_TheSearchMarksTheSameContent_WipingTakesOnlyTheMarked()
        {
            TestHost.UI(() =>
            {
                string dir = TempDir("same1.txt", "same2.txt", "other.txt");
                string[] marked = null, markedFast = null;
                RunShredder(new string[0], 0, dlg =>
                {
                    Select(dlg, "tsDupeFiles");
                    TestHost.ChooseFile(dir);
                    TestHost.After(400, () => TestHost.ChooseFile("\"same1.txt\" \"same2.txt\" \"other.txt\""));
                    Ctl<ToolStripButton>(dlg, "tbAddDupeFile").PerformClick();
                    Ctl<Button>(dlg, "btnSubDupeFilesContentFast").PerformClick(); // none marked: it searches by content
                    markedFast = Ctl<ListView>(dlg, "lvDupeFiles").CheckedItems.Cast<ListViewItem>().Select(i => i.Text).OrderBy(n => n).ToArray();
                    foreach (ListViewItem item in Ctl<ListView>(dlg, "lvDupeFiles").Items)
                        item.Checked = false;
                    Ctl<ToolStripButton>(dlg, "tbChkDupeFiles").PerformClick();
                    marked = Ctl<ListView>(dlg, "lvDupeFiles").CheckedItems.Cast<ListViewItem>().Select(i => i.Text).OrderBy(n => n).ToArray();
                    Ctl<Button>(dlg, "btnSubDupeFilesContent").PerformClick();
                });
                Assert.Equal(new[] { "same1.txt", "same2.txt" }, markedFast);
                Assert.Equal(new[] { "same1.txt", "same2.txt" }, marked);
                Assert.Equal(new[] { "other.txt" }, Directory.GetFiles(dir).Select(Path.GetFileName));
            });
        }

        [Fact]
        public void TempFiles_ExtensionsAndCheckedFolder_OnlyMatchingFilesThereAreWiped()
        {
            TestHost.UI(() =>
            {
                Registry.CurrentUser.DeleteSubKeyTree(Module1.LSSettingsRegKey, false);
                string dir = TempDir("x.tmp", "y.xyz", "keep.txt", "inner/z.xyz"), outside = TempDir("far.xyz");
                string[] extensions = null;
                RunShredder(new string[0], 0, dlg =>
                {
                    Select(dlg, "tsTempFiles");
                    Ctl<TextBox>(dlg, "edtTempFilesExtension").Text = "xyz";
                    Ctl<ToolStripButton>(dlg, "tbTempFilesAddExtension").PerformClick();
                    ListView lv = Ctl<ListView>(dlg, "lvTempExtensions");
                    lv.Items.Cast<ListViewItem>().First(i => i.Text == ".bak").Selected = true;
                    Ctl<ToolStripButton>(dlg, "tbTempFilesRmvExtension").PerformClick();
                    extensions = lv.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                    ComboBox path = Ctl<ComboBox>(dlg, "cmpTempFilesPath");
                    path.SelectedIndex = path.Items.Add(dir);
                    Ctl<TreeView>(dlg, "tvTmpFolder").Nodes[0].Checked = true;
                    Ctl<Button>(dlg, "btnSubWipeTempFiles").PerformClick();
                });
                Assert.Contains(".xyz", extensions);
                Assert.DoesNotContain(".bak", extensions);
                Assert.Equal(new[] { "keep.txt" }, Directory.GetFiles(dir, "*", SearchOption.AllDirectories).Select(Path.GetFileName));
                Assert.True(File.Exists(Path.Combine(outside, "far.xyz")));
                Module1.ClearTempExtensions(null, true);
                Assert.Equal(Module1.DefaultTempExtensions, Module1.GetShredderList("TempExtensions", Module1.DefaultTempExtensions));
            });
        }

        [Fact]
        public void TempFolders_AddRemoveCheck_WipingEmptiesOnlyTheCheckedOnes()
        {
            TestHost.UI(() =>
            {
                string a = TempDir("one.txt", "sub/two.txt"), b = TempDir("three.txt");
                Module1.SetShredderList("TempDirs", new[] { "0\t" + a, "1\t" + b });
                string[] afterAdd = null, afterRemove = null;
                bool canWipeAgain = false;
                RunShredder(new string[0], 0, dlg =>
                {
                    Select(dlg, "tsTempDirs");
                    ListView lv = Ctl<ListView>(dlg, "lvTempDirs");
                    void AnswerChooser()
                    {
                        Form chooser = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f != dlg && f.GetType().Name != "MessageBoxForm" && f.Controls.OfType<Button>().Any(btn => btn.Text == "OK"));
                        if (chooser == null)
                            TestHost.After(100, AnswerChooser);
                        else
                            chooser.Controls.OfType<Button>().First(btn => btn.Text == "OK").PerformClick();
                    }
                    TestHost.After(300, () =>
                    {
                        TestHost.Answer(DialogResult.Yes);
                        AnswerChooser();
                    });
                    Ctl<ToolStripButton>(dlg, "tbTempDirsAdd").PerformClick();
                    afterAdd = lv.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                    lv.Items[2].Selected = true;
                    Ctl<ToolStripButton>(dlg, "tbTempDirsRmv").PerformClick();
                    afterRemove = lv.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                    Ctl<ToolStripButton>(dlg, "tbTempDirsCheckAll").PerformClick();
                    Ctl<ToolStripButton>(dlg, "tbTempDirsUnCheckAll").PerformClick();
                    lv.Items[0].Checked = true;
                    Ctl<Button>(dlg, "btnSubWipeTempDirs").PerformClick();
                    canWipeAgain = Ctl<Button>(dlg, "btnSubWipeTempDirs").Enabled && Ctl<Button>(dlg, "btnSubWipeTempDirsFast").Enabled;
                });
                Assert.True(canWipeAgain);
                Assert.Equal(3, afterAdd.Length);
                Assert.Equal(new[] { a, b }, afterRemove);
                Assert.True(Directory.Exists(a) && !Directory.EnumerateFileSystemEntries(a).Any());
                Assert.True(File.Exists(Path.Combine(b, "three.txt")));
            });
        }

        [Fact]
        public void TempFolders_Standard_ShowsAndKeepsTheDefaultFolders_AndEmptyingFollowsTheTicks()
        {
            TestHost.UI(() =>
            {
                Module1.SetShredderList("TempDirs", new[] { "0\t" + TempDir() });
                string[] shown = null;
                bool[] canEmpty = null;
                RunShredder(new string[0], 0, dlg =>
                {
                    Select(dlg, "tsTempDirs");
                    bool noneTicked = Ctl<ToolStripButton>(dlg, "tbWipeTempDirs").Enabled;
                    Ctl<ToolStripButton>(dlg, "tbTempDirsDefault").PerformClick();
                    shown = Ctl<ListView>(dlg, "lvTempDirs").Items.Cast<ListViewItem>().Select(i => (i.Checked ? "1\t" : "0\t") + i.Text).ToArray();
                    canEmpty = new[] { noneTicked, Ctl<ToolStripButton>(dlg, "tbWipeTempDirs").Enabled, Ctl<ToolStripButton>(dlg, "tbWipeTempDirsFast").Enabled };
                });
                Assert.Equal(new[] { false, true, true }, canEmpty);
                Assert.Equal(Module1.DefaultTempDirs, shown);
                Assert.Equal(Module1.DefaultTempDirs, Module1.GetShredderList("TempDirs", null));
            });
        }

        [Fact]
        public void Overview_ALinkSwitchesThePage_WhileFocusIsInsideIt()
        {
            TestHost.UI(() =>
            {
                TabPage shown = null;
                RunShredder(new string[0], 0, dlg =>
                {
                    Select(dlg, "tsOverview");
                    LinkLabel link = Ctl<LinkLabel>(dlg, "lblMainTempFiles");
                    link.Focus();
                    typeof(LinkLabel).GetMethod("OnLinkClicked", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });
                    shown = Ctl<TabControl>(dlg, "tabWipe").SelectedTab;
                });
                Assert.Equal("tsTempFiles", shown?.Name);
            });
        }

        [Fact]
        public void FreeSpace_AWipeFileIsWrittenAndRemoved()
        {
            TestHost.UI(() =>
            {
                Module1.g_qwFreeSpaceLimit = 1 << 20;
                string home = Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);
                List<string> shown = RecordProgress(() => RunShredder(new string[0], 0, dlg =>
                {
                    Select(dlg, "tsWipeFreeSpace");
                    Ctl<ListView>(dlg, "lvWipeDrives").Items[0].Checked = true;
                    Ctl<Button>(dlg, "btnSubWipeFreeSpace").PerformClick();
                }));
                Module1.g_qwFreeSpaceLimit = long.MaxValue;
                Assert.Contains(Path.Combine(home, "APMSafe-Wipe.tmp"), shown);
                Assert.False(File.Exists(Path.Combine(home, "APMSafe-Wipe.tmp")));
            });
        }

        [Fact]
        public void RecycleBin_ItsFilesAreWiped_ATrashFileWipedFromTheListLosesItsNoteToo()
        {
            TestHost.UI(() =>
            {
                string data = TempDir("Trash/files/old.txt", "Trash/info/old.txt.trashinfo", "Trash/files/new.txt", "Trash/info/new.txt.trashinfo");
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
                try
                {
                    RunShredder(new[] { Path.Combine(data, "Trash", "files", "old.txt") }, 0, dlg =>
                    {
                        Ctl<Button>(dlg, "btnSubWipeFiles").PerformClick();
                        Assert.Equal(new[] { "new.txt.trashinfo" }, Directory.GetFiles(Path.Combine(data, "Trash", "info")).Select(Path.GetFileName));
                        Ctl<ToolStripButton>(dlg, "tbWindowsTrash").PerformClick();
                    });
                }
                finally
                {
                    Environment.SetEnvironmentVariable("XDG_DATA_HOME", null);
                }
                Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(data, "Trash", "files")));
                Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(data, "Trash", "info")));
            });
        }

        // Komplett twice from its page: each run empties the trash and the temp folder; while
        // a run's progress window is open its page's Löschen bar takes no click.
        [Fact]
        public void Complete_TwiceFromItsPage_EachRunEmptiesTrashAndTempFolder_TheBarIsOffMeanwhile()
        {
            TestHost.UI(() =>
            {
                string data = TempDir(), temp = TempDir(), files = Path.Combine(data, "Trash", "files"), info = Path.Combine(data, "Trash", "info");
                bool bBarTookClicks = false;
                Module1.SetShredderList("TempDirs", new[] { "1\t" + temp });
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
                try
                {
                    RunShredder(new string[0], 3, dlg =>
                    {
                        Button bar = Ctl<Button>(dlg, "btnWipe");
                        Select(dlg, "tsComplete");
                        void Poll()
                        {
                            bBarTookClicks |= TestHost.Open<GUIDlgProgress>() != null && bar.Enabled;
                            if (dlg.Visible)
                                TestHost.After(20, Poll);
                        }
                        Poll();
                        for (int run = 0; run < 2; run++)
                        {
                            Directory.CreateDirectory(files);
                            Directory.CreateDirectory(info);
                            File.WriteAllText(Path.Combine(info, "old.txt.trashinfo"), "note");
                            File.WriteAllBytes(Path.Combine(files, "old.txt"), new byte[8 << 20]);
                            File.WriteAllBytes(Path.Combine(temp, "x.tmp"), new byte[8 << 20]);
                            bar.PerformClick();
                            Assert.Empty(Directory.GetFileSystemEntries(files).Concat(Directory.GetFileSystemEntries(info)).Concat(Directory.GetFileSystemEntries(temp)));
                        }
                    });
                }
                finally
                {
                    Environment.SetEnvironmentVariable("XDG_DATA_HOME", null);
                }
                Assert.False(bBarTookClicks);
            });
        }

        [Fact]
        public void Complete_AbbrechenInTheRecycleBin_EndsTheRun_OnlyTheWipedFilesLoseTheirNotes()
        {
            TestHost.UI(() =>
            {
                string[] names = { "a.bin", "b.bin", "c.bin" };
                string data = TempDir(names.SelectMany(n => new[] { "Trash/files/" + n, "Trash/info/" + n + ".trashinfo" }).ToArray()), temp = TempDir("canary.tmp", "sub/keep.txt");
                foreach (string name in names)
                    File.WriteAllBytes(Path.Combine(data, "Trash", "files", name), new byte[8 << 20]);
                Module1.SetShredderList("TempDirs", new[] { "1\t" + temp });
                Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
                try
                {
                    RunShredder(new string[0], 5, dlg =>
                    {
                        Select(dlg, "tsComplete");
                        void CancelAfterTheFirst()
                        {
                            if (names.All(n => File.Exists(Path.Combine(data, "Trash", "files", n))))
                                TestHost.After(20, CancelAfterTheFirst);
                            else
                                Ctl<Button>(TestHost.Open<GUIDlgProgress>(), "btnCancel").PerformClick();
                        }
                        CancelAfterTheFirst();
                        Ctl<Button>(dlg, "btnWipe").PerformClick();
                    });
                }
                finally
                {
                    Environment.SetEnvironmentVariable("XDG_DATA_HOME", null);
                }
                string[] kept = names.Where(n => File.Exists(Path.Combine(data, "Trash", "files", n))).ToArray();
                Assert.InRange(kept.Length, 1, 2);
                Assert.Equal(kept.Select(n => n + ".trashinfo"), Directory.GetFiles(Path.Combine(data, "Trash", "info")).Select(Path.GetFileName).OrderBy(n => n));
                Assert.True(File.Exists(Path.Combine(temp, "canary.tmp")) && File.Exists(Path.Combine(temp, "sub", "keep.txt")));
            });
        }

        [Fact]
        public void InternetTraces_TheOnesSwitchedOnAndPresentAreWiped()
        {
            TestHost.UI(() =>
            {
                string home = TempDir(".cache/thumbnails/x.png", ".mozilla/firefox/p1/cookies.sqlite"), oldHome = Environment.GetEnvironmentVariable("HOME");
                Environment.SetEnvironmentVariable("HOME", home);
                try
                {
                    RunShredder(new string[0], 0, dlg =>
                    {
                        Select(dlg, "tsWipeInternet");
                        TreeView tv = Ctl<TreeView>(dlg, "tvWipeInternet");
                        TreeNode cookies = tv.Nodes.Cast<TreeNode>().First(n => n.Text == "Firefox").Nodes.Cast<TreeNode>().First(n => n.Text == "Cookies");
                        typeof(TreeView).GetMethod("OnNodeMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(tv, new object[] { new TreeNodeMouseClickEventArgs(cookies, MouseButtons.Left, 1, 0, 0) });
                        Ctl<Button>(dlg, "btnSubWipeInternet").PerformClick();
                    });
                }
                finally
                {
                    Environment.SetEnvironmentVariable("HOME", oldHome);
                    Module1.SetShredderList("InternetTracesOff", null);
                }
                Assert.False(Directory.Exists(Path.Combine(home, ".cache", "thumbnails")));
                Assert.True(File.Exists(Path.Combine(home, ".mozilla", "firefox", "p1", "cookies.sqlite")));
            });
        }

        [Fact]
        public void LevelAndTitleStrip_TextFollowsLevel_ExtendedSettingsOpenTheGeneralPage()
        {
            TestHost.UI(() =>
            {
                string level = null, settings = null;
                RunShredder(new string[0], -1, dlg =>
                {
                    Select(dlg, "tsFiles");
                    Ctl<TrackBar>(dlg, "tbWipeFilesRmvLevel").Value = 4;
                    level = Ctl<Label>(dlg, "lblWipeFilesLevelInfo").Text;
                    Select(dlg, "tsOverview");
                    TestHost.OnOpen<GUIDlgCryptProp>(prop => TestHost.After(500, () => { settings = Ctl<TabControl>(prop, "tabSettings").SelectedTab.Name; prop.Close(); }));
                    Ctl<ToolStripButton>(dlg, "tbExtendedSettings").PerformClick();
                });
                Assert.StartsWith("Stufe 4", level);
                Assert.Equal(4u, Module1.GetWipeLevel(null));
                Assert.Equal("tabAllgemein", settings);
            });
        }
    }
}
