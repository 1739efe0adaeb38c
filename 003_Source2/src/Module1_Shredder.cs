// The shredder's own work: a file is overwritten as often as its security level says,
// renamed and deleted; a folder file by file, then removed; the progress window shows
// each file while the work runs, and its Cancel stops the work before the next file.
// The lists the shredder keeps (temp file extensions, temp folders, folders to empty,
// internet traces switched off) stand under HKEY_CURRENT_USER.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;
using SELVONOR;

internal partial class Module1
{
    // Passes per security level 0..5 (level 0 writes zeros, the others random data).
    static readonly int[] WipePasses = { 1, 1, 3, 7, 21, 35 };
    // The most the free-space wipe writes (a limit for tests; the disk's end stops it anyway).
    internal static long g_qwFreeSpaceLimit = long.MaxValue;

    // Runs the work on each item with the progress window; false when Cancel stopped it.
    // The items whose work failed are named in a message afterwards.
    internal static unsafe bool RunWithProgress(TLSOwner* pLSOwner, Form owner, string caption, IList<string> items, Func<string, IntPtr, bool> work)
    {
        TLSProgressPara* pPara = (TLSProgressPara*)AllocateMemory((uint)sizeof(TLSProgressPara));
        GUIDlgProgress dlg = new GUIDlgProgress();
        List<string> failed = new List<string>();
        bool bDone;
        AddOwnerReference(pLSOwner);
        dlg.m_pLSOwner = pLSOwner;
        dlg.m_pLSPara = pPara;
        dlg.m_dwTickStart = (uint)Environment.TickCount;
        try
        {
            dlg.LSInitializeComponent();
            dlg.Text = caption;
            ReleaseMouse(owner); // Mono keeps it with the tool strip whose button started the work until its Click returns
            dlg.Show(owner);
            pPara->qwFileCount = items.Count;
            pPara->bUpdate = 1;
            for (int i = 0; i < items.Count && pPara->bAbort == 0; i++)
            {
                if (!OnCleanUpInternetTracks(null, 0, null, (uint)i + 1, (uint)items.Count, pPara))
                    break;
                AnsiCopy(pPara->cSrcFile, 256, items[i]);
                AnsiCopy(pPara->cMsg, 1025, "Datei " + (i + 1) + " von " + items.Count + (File.Exists(items[i]) ? ", " + new FileInfo(items[i]).Length + " Bytes" : ""));
                dlg.OnLSGaugeUpdateGUI(pPara);
                Application.DoEvents();
                if (pPara->bAbort == 0 && !work(items[i], (IntPtr)pPara) && pPara->bAbort == 0)
                    failed.Add(items[i]);
            }
            bDone = pPara->bAbort == 0;
        }
        finally
        {
            pPara->bDone = 1;
            dlg.Close();
            dlg.Dispose();
            FreeMemory(pPara);
        }
        if (bDone && failed.Count > 0)
            MessageBox.Show(owner, "Nicht gelöscht:\n" + string.Join("\n", failed), caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        return bDone;
    }

    static void ReleaseMouse(Control control)
    {
        control.Capture = false;
        foreach (Control child in control.Controls)
            ReleaseMouse(child);
    }

    // The progress of the work: waits while paused; false once Cancel was pressed.
    internal static unsafe bool OnCleanUpInternetTracks(HWND__* hWnd, uint dwOption, sbyte* pFileName, uint dwCur, uint dwMax, void* pvParam)
    {
        TLSProgressPara* pPara = (TLSProgressPara*)pvParam;
        pPara->qwFileNr = dwCur;
        pPara->qwFileCount = dwMax;
        if (pFileName != null)
            AnsiCopy(pPara->cSrcFile, 256, new string(pFileName));
        while (pPara->bPause != 0 && pPara->bAbort == 0)
            Wait(100);
        return pPara->bAbort == 0;
    }

    // Overwrites the file as the level says, renames it and deletes it.
    internal static unsafe bool WipeFile(string file, uint dwLevel, IntPtr para)
    {
        TLSProgressPara* pPara = (TLSProgressPara*)para;
        try
        {
            File.SetAttributes(file, FileAttributes.Normal);
            long length = new FileInfo(file).Length;
            byte[] buffer = new byte[65536];
            using (RandomNumberGenerator random = RandomNumberGenerator.Create())
            using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Write, FileShare.None))
                for (int pass = 0; pass < WipePasses[Math.Min(dwLevel, 5u)]; pass++)
                {
                    stream.Position = 0;
                    for (long done = 0; done < length; done += buffer.Length)
                    {
                        if (dwLevel == 0)
                            Array.Clear(buffer, 0, buffer.Length);
                        else
                            random.GetBytes(buffer);
                        stream.Write(buffer, 0, (int)Math.Min(buffer.Length, length - done));
                        if (pPara != null)
                        {
                            pPara->qwCurSize = done;
                            pPara->qwMaxSize = length;
                        }
                        if ((done / buffer.Length) % 64 == 63)
                            Application.DoEvents();
                    }
                    stream.Flush(true);
                }
            string renamed = Path.Combine(Path.GetDirectoryName(file), Guid.NewGuid().ToString("N"));
            File.Move(file, renamed);
            File.Delete(renamed);
            return true;
        }
        catch (Exception error) when (error is IOException || error is UnauthorizedAccessException)
        {
            return false;
        }
    }

    // Wipes files and folders (a folder's files, then the folder); false when cancelled.
    internal static unsafe bool WipeFiles(TLSOwner* pLSOwner, Form owner, IEnumerable<string> items, uint dwLevel, bool bKeepFolders = false)
    {
        List<string> files = new List<string>(), dirs = new List<string>();
        foreach (string item in items.Distinct())
        {
            if (Directory.Exists(item))
            {
                files.AddRange(GetReadableEntries(item, false));
                dirs.AddRange(GetReadableEntries(item, true));
                if (!bKeepFolders)
                    dirs.Add(item);
            }
            else if (File.Exists(item))
                files.Add(item);
        }
        bool bDone = RunWithProgress(pLSOwner, owner, "Schredder", files, (file, para) => WipeFile(file, dwLevel, para));
        foreach (string dir in dirs.OrderByDescending(d => d.Length))
            if (bDone && Directory.Exists(dir) && !Directory.EnumerateFileSystemEntries(dir).Any())
                Directory.Delete(dir);
        foreach (string item in items.Where(i => Path.GetDirectoryName(i) == Path.Combine(TrashFolder, "files") && !File.Exists(i) && !Directory.Exists(i)))
            File.Delete(Path.Combine(TrashFolder, "info", Path.GetFileName(item) + ".trashinfo")); // a wiped trash file loses its note
        return bDone;
    }

    // The files (or folders) in the folder and its subfolders; a folder that may not be read is left out.
    internal static string[] GetReadableEntries(string folder, bool bDirs)
    {
        try
        {
            string[] dirs = Directory.GetDirectories(folder);
            return (bDirs ? dirs : Directory.GetFiles(folder)).Concat(dirs.SelectMany(dir => GetReadableEntries(dir, bDirs))).ToArray();
        }
        catch (UnauthorizedAccessException)
        {
            return new string[0];
        }
    }

    // Fills the free space of the folder's drive with a wipe file, then wipes and removes it.
    internal static unsafe bool WipeFreeSpace(TLSOwner* pLSOwner, Form owner, string folder, uint dwLevel)
    {
        string file = Path.Combine(folder, "APMSafe-Wipe.tmp");
        return RunWithProgress(pLSOwner, owner, "Freien Speicher löschen", new[] { file }, (name, para) =>
        {
            TLSProgressPara* pPara = (TLSProgressPara*)para;
            byte[] buffer = new byte[65536];
            try
            {
                using (FileStream stream = new FileStream(name, FileMode.Create, FileAccess.Write))
                    for (long done = 0; done < g_qwFreeSpaceLimit && pPara->bAbort == 0; done += buffer.Length)
                    {
                        stream.Write(buffer, 0, (int)Math.Min(buffer.Length, g_qwFreeSpaceLimit - done));
                        pPara->qwCurSize = done;
                        if ((done / buffer.Length) % 64 == 63)
                            Application.DoEvents(); // the progress window moves and its Cancel is seen
                    }
            }
            catch (IOException)
            {
                // the disk is full: the free space is covered
            }
            catch (UnauthorizedAccessException)
            {
                return false; // no right to write there
            }
            if (pPara->bAbort == 0)
                return WipeFile(name, dwLevel, para);
            File.Delete(name);
            return false;
        });
    }

    // The free space of the file system that holds the folder (Mono's DriveInfo knows only the root):
    // statvfs's available blocks times its fragment size.
    [System.Runtime.InteropServices.DllImport("libc")]
    static extern int statvfs(string path, [System.Runtime.InteropServices.Out] long[] buf);

    internal static long FreeSpace(string folder)
    {
        long[] buf = new long[16];
        statvfs(folder, buf);
        return buf[4] * buf[1];
    }

    // The files with the same content (or name) as another one of the list.
    internal static string[] FindDuplicates(IEnumerable<string> files, bool bByContent)
    {
        using (SHA256 sha = SHA256.Create())
            return files.Where(File.Exists).GroupBy(f => bByContent ? Convert.ToBase64String(sha.ComputeHash(File.ReadAllBytes(f))) : Path.GetFileName(f))
                .Where(g => g.Count() > 1).SelectMany(g => g).ToArray();
    }

    // The user's home folder (HOME, as the desktop reads it).
    internal static string HomeFolder => Environment.GetEnvironmentVariable("HOME") ?? Environment.GetFolderPath(Environment.SpecialFolder.UserProfile);

    // The desktop's trash: its files, and the notes of where each came from.
    internal static string TrashFolder => Path.Combine(Environment.GetEnvironmentVariable("XDG_DATA_HOME") ?? Path.Combine(HomeFolder, ".local", "share"), "Trash");

    // The lists the shredder keeps, under the settings key.
    internal static string[] GetShredderList(string name, string[] defaults) => GetLSSetting(name, defaults) as string[] ?? defaults;

    internal static void SetShredderList(string name, IEnumerable<string> items) => SetLSSetting(name, items?.Distinct().ToArray());

    // Temp file extensions: add the typed one, remove the chosen ones, the default list.
    internal static readonly string[] DefaultTempExtensions = { ".tmp", ".bak", ".old", ".chk", "~" };

    internal static unsafe bool AddTempExtension(TGUIProp* pThis, ListView lv, TextBox edt)
    {
        string ext = edt.Text.Trim();
        if (ext.Length == 0)
            return false;
        SetShredderList("TempExtensions", GetShredderList("TempExtensions", DefaultTempExtensions).Concat(new[] { ext.StartsWith(".") || ext == "~" ? ext : "." + ext }));
        edt.Text = "";
        return true;
    }

    internal static unsafe bool RemoveTempExtension(TGUIProp* pThis, ListView lv)
    {
        string[] chosen = lv.SelectedItems.Cast<ListViewItem>().Select(i => i.Text).ToArray();
        SetShredderList("TempExtensions", GetShredderList("TempExtensions", DefaultTempExtensions).Except(chosen));
        return chosen.Length > 0;
    }

    internal static unsafe bool ClearTempExtensions(TLSOwner* pLSOwner, bool bReset)
    {
        SetShredderList("TempExtensions", null);
        return true;
    }

    // The folder tree of the temp files page: a checked folder is searched with its subfolders.
    static unsafe TreeNode NewFolderNode(TreeView tv, string path)
    {
        PShellItem* pItem = (PShellItem*)AllocateMemory((uint)sizeof(PShellItem));
        AnsiCopy(pItem->cPath, 260, path);
        TreeNode node = new TreeNode(Path.GetFileName(path.TrimEnd('/')) is string name && name.Length > 0 ? name : path) { Tag = new TShellItem { bValid = true, pShellItem = pItem } };
        node.Checked = GetShredderList("TempFolders", new string[0]).Contains(path);
        node.Nodes.Add(new TreeNode());
        return node;
    }

    internal static unsafe void FillFolderTree(TGUIProp* pThis, TreeView tv, void* pDesktop, void* pMalloc, void* pList, void* pImages, sbyte* pPath, bool bSelect)
    {
        ReleaseFolderNodes(tv.Nodes);
        tv.Nodes.Clear();
        string path = new string(pPath);
        if (Directory.Exists(path))
            tv.Nodes.Add(NewFolderNode(tv, path));
    }

    // Expanding a folder lists its subfolders.
    internal static unsafe void ExpandFolderNode(TGUIProp* pThis, TreeView tv, void* pDesktop, void* pMalloc, void* pList, void* pImages, TreeNode node, int iOption)
    {
        if (node.Nodes.Count != 1 || node.Nodes[0].Tag != null)
            return;
        node.Nodes.Clear();
        string path = new string(((TShellItem)node.Tag).pShellItem->cPath);
        try
        {
            foreach (string dir in Directory.GetDirectories(path).OrderBy(d => d))
                node.Nodes.Add(NewFolderNode(tv, dir));
        }
        catch (UnauthorizedAccessException)
        {
        }
    }

    // A folder checked or unchecked: it is kept in (or taken out of) the list.
    internal static unsafe bool CheckFolderNode(TGUIProp* pThis, TreeView tv, TreeNode node, int iOption)
    {
        string path = new string(((TShellItem)node.Tag).pShellItem->cPath);
        string[] folders = GetShredderList("TempFolders", new string[0]);
        SetShredderList("TempFolders", node.Checked ? folders.Concat(new[] { path }) : folders.Where(f => f != path));
        return true;
    }

    // A subfolder follows its parent: the parent's entry covers it.
    internal static unsafe void FollowParentFolder(TGUIProp* pThis, sbyte* pPath, int iOption)
    {
        string path = new string(pPath);
        SetShredderList("TempFolders", GetShredderList("TempFolders", new string[0]).Where(f => f != path));
    }

    internal static unsafe void ReleaseFolderNodes(TreeNodeCollection nodes)
    {
        foreach (TreeNode node in nodes)
        {
            if (node.Tag is TShellItem item && item.bValid)
            {
                item.bValid = false;
                FreeMemory(item.pShellItem);
            }
            ReleaseFolderNodes(node.Nodes);
        }
    }

    // The temp files: the files with a listed extension in the checked folders.
    internal static string[] GetTempFiles()
    {
        string[] extensions = GetShredderList("TempExtensions", DefaultTempExtensions);
        return GetShredderList("TempFolders", new string[0]).Where(Directory.Exists)
            .SelectMany(dir => GetReadableEntries(dir, false))
            .Where(f => extensions.Any(ext => f.EndsWith(ext, StringComparison.OrdinalIgnoreCase))).Distinct().ToArray();
    }

    // The folders to empty ("checked<TAB>path"): add one, keep its check, remove the chosen ones, the default list.
    internal static string[] DefaultTempDirs => new[] { "1\t" + Path.GetTempPath().TrimEnd('/'), "0\t" + Path.Combine(HomeFolder, ".cache", "thumbnails") };

    internal static void ReadTempDirs(ListView lv)
    {
        if (lv.Columns.Count == 0)
            lv.Columns.Add("Ordner", 500);
        lv.Items.Clear();
        foreach (string entry in GetShredderList("TempDirs", DefaultTempDirs))
            lv.Items.Add(new ListViewItem(entry.Substring(2)) { Checked = entry[0] == '1' });
    }

    static void SaveTempDirs(ListView lv)
    {
        SetShredderList("TempDirs", lv.Items.Cast<ListViewItem>().Select(i => (i.Checked ? "1\t" : "0\t") + i.Text));
    }

    internal static unsafe void AddTempDir(TGUIProp* pThis, ListView lv, bool bAsk, bool bSave)
    {
        using (FolderBrowserDialog dlg = new FolderBrowserDialog { SelectedPath = Path.GetTempPath().TrimEnd('/') })
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                lv.Items.Add(dlg.SelectedPath).Checked = true; // checked once in the list: Mono raises ItemChecked only then
                SaveTempDirs(lv);
            }
    }

    internal static unsafe void RemoveTempDirs(TGUIProp* pThis, ListView lv, ListViewItem item, bool bRemove, bool bChecked, bool bSelected)
    {
        if (bRemove)
            foreach (ListViewItem chosen in lv.SelectedItems.Cast<ListViewItem>().ToArray())
                chosen.Remove();
        SaveTempDirs(lv);
    }

    internal static unsafe void ClearTempDirs(TLSOwner* pLSOwner, bool bReset) => SetShredderList("TempDirs", null);
    internal static unsafe void SetDefaultTempDirs(TLSOwner* pLSOwner) => SetShredderList("TempDirs", DefaultTempDirs);

    // The internet traces the shredder knows (browser, trace, paths under the home folder);
    // cookies need the browser closed (flags 8 and 64).
    internal static readonly string[][] InternetTraces =
    {
        new[] { "Firefox", "Cache", ".cache/mozilla" },
        new[] { "Firefox", "Cookies", ".mozilla/firefox/*/cookies.sqlite" },
        new[] { "Firefox", "Verlauf", ".mozilla/firefox/*/places.sqlite" },
        new[] { "Chromium", "Cache", ".cache/chromium" },
        new[] { "Chromium", "Cookies", ".config/chromium/*/Cookies" },
        new[] { "Chromium", "Verlauf", ".config/chromium/*/History" },
        new[] { "Desktop", "Zuletzt verwendete Dateien", ".local/share/recently-used.xbel" },
        new[] { "Desktop", "Vorschaubilder", ".cache/thumbnails" },
    };

    // The existing paths of a trace.
    internal static string[] GetTracePaths(string[] trace)
    {
        string home = HomeFolder;
        string[] parts = trace[2].Split('/');
        IEnumerable<string> paths = new[] { home };
        foreach (string part in parts)
            paths = paths.Where(Directory.Exists).SelectMany(p => part == "*" ? Directory.GetDirectories(p) : new[] { Path.Combine(p, part) });
        return paths.Where(p => File.Exists(p) || Directory.Exists(p)).ToArray();
    }

    // Switching on a trace that needs the browser closed reminds of it.
    internal static unsafe void RemindCloseBrowser(TLSOwner* pLSOwner)
    {
        MessageBox.Show("Bitte schließen Sie den Browser, bevor seine Cookies gelöscht werden.");
    }

    // Asks before something is wiped for good (Ja: go on).
    internal static unsafe bool AskWipe(TLSOwner* pLSOwner, HWND__* hWnd, sbyte* pText, int i1, int i2, int i3, int i4, int i5, int i6)
    {
        return MessageBox.Show(new string(pText), new string(XLS_PROGRAM_NAME(pLSOwner, null, false)), MessageBoxButtons.YesNo) == DialogResult.Yes;
    }

    // The state of the marked duplicates, for the status line.
    internal static unsafe void GetMarkedDuplicatesInfo(TGUIProp* pThis, ListView lv, bool bChecked, void* pFIDList, sbyte* pInfo, bool bReadOnly)
    {
        AnsiCopy(pInfo, 4098, lv.CheckedItems.Count + " von " + lv.Items.Count + " Dateien markiert");
    }
}
