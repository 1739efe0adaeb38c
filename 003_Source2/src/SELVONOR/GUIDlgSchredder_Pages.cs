using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static Module1;

namespace SELVONOR
{
	// The shredder's members that no other file holds: what the launcher hands in, the
	// lists of each page, and the jobs of the play buttons.
	public partial class GUIDlgSchredder
	{
		public unsafe TLSOwner* m_pLSOwner;
		public unsafe TGUIProp* m_pGUIProp;
		public unsafe TLSUserConfig* m_pLSUserConfig;
		public unsafe sbyte* m_pProductID;
		public bool m_bRegAccessAdm;
		public uint m_dwSecureLevel;
		public unsafe TLSStringList* m_pWipeFileList;
		public unsafe TLSStringList* m_pDupeFileList;
		public unsafe TLSStringList* m_pDropFileList;
		public unsafe TLSStringList* m_pWorkFileList;
		public unsafe TLSStringList* m_pRemoveFileList;
		public unsafe sbyte* m_psbInfoWipeFile;
		public unsafe TWipeInfoEnv* m_pWipeInfoEnv;
		private unsafe void* m_FIDDupeList;
		private bool m_bGlobalAbort;
		private bool m_bOrderMode;
		private bool m_bDupeFilesContent = true;
		private bool m_bReadOnlyDupeList;
		private bool m_bShowWipeWarningTempDIR = true;
		private bool m_bUpdateDupeList;
		private bool m_bUpdateFileList;
		private int m_iMouseX;
		private int m_iMouseY;
		private bool m_bLocPointValid;
		private System.Drawing.Point m_LocPoint;
		private TreeNode m_pLastFuncNode;

		public bool OnMsgApp(Message m) => false;

		// The first page: the wipe list when files were given, else the overview.
		internal unsafe void DoSelectPage(bool bFiles)
		{
			tvFunc.SelectedNode = DoFindNode(tvFunc, bFiles ? tsWipeFiles : tsOverview, null);
		}

		private unsafe void ReleaseResources()
		{
			if (components != null)
			{
				components.Dispose();
				components = null;
			}
			ReleaseFolderNodes(tvTmpFolder.Nodes);
			foreach (TreeNode node in tvWipeInternet.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()))
				if (node.Tag is TABYWipeInternetItem item && item.bValid)
				{
					item.bValid = false;
					FreeMemory(item.pAPMWipeInternetSettings);
				}
			foreach (TLSStringList* pList in new[] { m_pWipeFileList, m_pDupeFileList, m_pWorkFileList, m_pRemoveFileList })
				TLS_DelStringList(pList);
			m_pWipeFileList = m_pDupeFileList = m_pDropFileList = m_pWorkFileList = m_pRemoveFileList = null;
			FreeMemory(m_psbInfoWipeFile);
			FreeMemory(m_pWipeInfoEnv);
			FreeMemory(m_pGUIProp);
			m_psbInfoWipeFile = null;
			m_pWipeInfoEnv = null;
			m_pGUIProp = null;
			if (m_pLSOwner != null)
				ReleaseOwnerReference(m_pLSOwner);
			m_pLSOwner = null;
		}

		private bool DoSaveTabToReg(TabPage pTabPage)
		{
			if (pTabPage == tsOverview)
				return DoSaveTabOverview(pTabPage);
			if (pTabPage == tsTempDirs)
				return DoSaveTabWipeTemp(pTabPage);
			if (pTabPage == tsFreeBAT)
				return DoSaveTabFreeBAT(pTabPage);
			btnWipe.Visible = false;
			return true;
		}

		// The level pages: the track bar shows the kept level, its text follows.
		private void DoReadLevel(TrackBar tb, EventHandler onValueChanged)
		{
			tb.Value = (int)Math.Min(5u, m_dwSecureLevel);
			onValueChanged(tb, EventArgs.Empty);
		}

		// The play button of the page (btnWipe, its job in the tag).
		private void DoShowWipe(uint dwJob)
		{
			btnWipe.Tag = dwJob;
			foreach (Button button in tabWipe.SelectedTab?.Controls.OfType<Button>() ?? new Button[0])
				button.Enabled = true;
			btnWipe.Enabled = true;
			btnWipe.Visible = true;
		}

		private unsafe bool DoReadTabOverview(TabPage pTabPage, bool bBackground)
		{
			tbUSBInstall.Enabled = false;
			tmrInsertUSB.Enabled = true;
			foreach (Button button in tsOverview.Controls.OfType<Button>())
				button.Enabled = true;
			return true;
		}

		private bool DoReadTabComplete(TabPage pTabPage, bool bBackground)
		{
			DoShowWipe(1);
			return true;
		}

		// The files to wipe, or the files searched for duplicates: name, folder, size.
		private unsafe void DoFillFileList(ListView lv, TLSStringList* pList)
		{
			if (lv.Columns.Count == 0)
			{
				lv.Columns.Add("Name", 200);
				lv.Columns.Add("Ordner", 300);
				lv.Columns.Add("Größe", 100);
			}
			lv.Items.Clear();
			for (uint i = 0; i < TLS_GetListCount(&pList->m_List); i++)
			{
				string path = new string(TLS_GetStringListItem(pList, i));
				string size = File.Exists(path) ? new FileInfo(path).Length.ToString() : "";
				lv.Items.Add(new ListViewItem(new[] { Path.GetFileName(path), Path.GetDirectoryName(path), size }) { Tag = path });
			}
		}

		private unsafe bool DoReadTabFiles(TabPage pTabPage, bool bBackground)
		{
			if (pTabPage == tsFiles)
				DoReadLevel(tbWipeFilesRmvLevel, tbRmvLevel_ValueChanged);
			else if (pTabPage == tsWipeFiles)
			{
				m_pDropFileList = m_pWipeFileList;
				DoFillFileList(lvWipeFiles, m_pWipeFileList);
				m_bUpdateFileList = false;
				DoShowWipe(2);
			}
			else if (pTabPage == tsDupeFiles)
			{
				m_pDropFileList = m_pDupeFileList;
				if (m_bUpdateDupeList || lvDupeFiles.Items.Count != TLS_GetListCount(&m_pDupeFileList->m_List))
					DoFillFileList(lvDupeFiles, m_pDupeFileList);
				m_bUpdateDupeList = false;
				DoShowWipe(3);
			}
			return true;
		}

		// Free space: the drives of the user's home and temp folders, with their free space.
		private bool DoReadTabWipeDrives(TabPage pTabPage, bool bBackground)
		{
			if (pTabPage == tsWipeDrives)
				DoReadLevel(tbWipeDrivesRmvLevel, tbWipeDrivesRmvLevel_ValueChanged);
			else if (pTabPage == tsWipeFreeSpace)
			{
				if (lvWipeDrives.Columns.Count == 0)
				{
					lvWipeDrives.Columns.Add("Ordner", 300);
					lvWipeDrives.Columns.Add("Frei", 150);
				}
				lvWipeDrives.Items.Clear();
				foreach (string folder in new[] { HomeFolder, Path.GetTempPath().TrimEnd('/') }.Distinct())
					lvWipeDrives.Items.Add(new ListViewItem(new[] { folder, Module1.FreeSpace(folder) / (1 << 20) + " MB" }) { Tag = folder });
				DoShowWipe(4);
			}
			else if (pTabPage == tsDestroyDrive)
				DoShowWipe(5);
			else if (pTabPage == tsScanDrive)
			{
				if (lvScanDrives.Columns.Count == 0)
					lvScanDrives.Columns.Add("Laufwerk", 300);
				DoShowWipe(6);
			}
			return true;
		}

		private unsafe bool DoReadTabWipeTemp(TabPage pTabPage, bool bBackground)
		{
			if (pTabPage == tsWipeTemp)
				DoReadLevel(tbWipeTempRmvLevel, tbWipeTempRmvLevel_ValueChanged);
			else if (pTabPage == tsTempFiles)
			{
				if (lvTempExtensions.Columns.Count == 0)
					lvTempExtensions.Columns.Add("Endung", 200);
				lvTempExtensions.Items.Clear();
				foreach (string ext in GetShredderList("TempExtensions", DefaultTempExtensions))
					lvTempExtensions.Items.Add(ext);
				if (cmpTempFilesPath.Items.Count == 0)
				{
					cmpTempFilesPath.Items.Add(HomeFolder);
					cmpTempFilesPath.Items.Add(Path.GetTempPath().TrimEnd('/'));
					cmpTempFilesPath.SelectedIndex = 0;
				}
				sbyte* pPath = AnsiCopy(cmpTempFilesPath.Text);
				FillFolderTree(m_pGUIProp, tvTmpFolder, null, null, null, null, pPath, false);
				FreeMemory(pPath);
				DoShowWipe(7);
			}
			else if (pTabPage == tsTempDirs)
			{
				ReadTempDirs(lvTempDirs);
				DoShowWipe(8);
				tbWipeTempDirs.Enabled = tbWipeTempDirsFast.Enabled = IsOneChecked(lvTempDirs); // rows read in come checked: no ItemChecked
			}
			return true;
		}

		// The internet traces by browser: image 1 on, 2 off (the ones switched off are kept).
		private unsafe bool DoReadTabWipeInternet(TabPage pTabPage, bool bBackground)
		{
			if (pTabPage == tsInternet)
				DoReadLevel(tbInternetRmvLevel, tbInternetRmvLevel_ValueChanged);
			else if (pTabPage == tsWipeInternet)
			{
				if (tvWipeInternet.Nodes.Count == 0)
				{
					string[] off = GetShredderList("InternetTracesOff", new string[0]);
					foreach (string[] trace in InternetTraces)
					{
						TreeNode browser = tvWipeInternet.Nodes.Cast<TreeNode>().FirstOrDefault(n => n.Text == trace[0]) ?? tvWipeInternet.Nodes.Add(trace[0]);
						TAPMWipeInternetSettings* pSettings = (TAPMWipeInternetSettings*)AllocateMemory((uint)sizeof(TAPMWipeInternetSettings));
						pSettings->dwFlags = trace[1] == "Cookies" ? 1u | 8u | 64u : 1u;
						pSettings->iImageIndex = off.Contains(trace[0] + "/" + trace[1]) ? 2 : 1;
						browser.Nodes.Add(new TreeNode(trace[1], pSettings->iImageIndex, pSettings->iImageIndex) { Tag = new TABYWipeInternetItem { bValid = true, pAPMWipeInternetSettings = pSettings } });
					}
					tvWipeInternet.ExpandAll();
				}
				DoShowWipe(9);
			}
			return true;
		}

		private bool DoReadTabWipeBackground(TabPage pTabPage, bool bBackground) => true;

		private bool DoReadTabFreeBAT(TabPage pTabPage, bool bBackground)
		{
			if (lvFreeBAT.Columns.Count == 0)
				lvFreeBAT.Columns.Add("Datensatz", 300);
			DoShowWipe(10);
			return true;
		}

		private void DoSetEnable(bool bEnable, bool bAll)
		{
			tvFunc.Enabled = bEnable;
			pnlMain.Enabled = bEnable; // the pages and their Löschen bar
		}

		private void DoLabelFuncTab()
		{
			tsDupeFiles.Text = m_bDupeFilesContent ? "Duplikate nach Inhalt" : "Duplikate nach Name";
		}

		// Adds the chosen files (or a folder) to the list of the page.
		private unsafe void DoAddFileToList(ListView lv, bool bDir)
		{
			TLSStringList* pList = lv == lvDupeFiles ? m_pDupeFileList : m_pWipeFileList;
			List<string> chosen = new List<string>();
			if (bDir)
			{
				using (FolderBrowserDialog dlg = new FolderBrowserDialog())
					if (dlg.ShowDialog(this) == DialogResult.OK)
						chosen.AddRange(lv == lvDupeFiles ? GetReadableEntries(dlg.SelectedPath, false) : new[] { dlg.SelectedPath });
			}
			else
				using (OpenFileDialog dlg = new OpenFileDialog { Multiselect = true })
					if (dlg.ShowDialog(this) == DialogResult.OK)
						chosen.AddRange(dlg.FileNames);
			foreach (string path in chosen)
			{
				sbyte* pPath = AnsiCopy(path);
				if (!TLS_HasStringListItem(pList, pPath))
					TLS_AddStringListItem(pList, pPath);
				FreeMemory(pPath);
			}
			m_bUpdateDupeList = lv == lvDupeFiles;
			DoReadTabFiles(lv == lvDupeFiles ? tsDupeFiles : tsWipeFiles, false);
		}

		private unsafe void DoRemoveFileFromList(ListView lv)
		{
			foreach (ListViewItem item in lv.SelectedItems.Cast<ListViewItem>().ToArray())
			{
				TLS_RemoveString(lv == lvDupeFiles ? m_pDupeFileList : m_pWipeFileList, (string)item.Tag);
				item.Remove();
			}
		}

		private unsafe void DoOpenFile(ListView lv, int iOption)
		{
			ListViewItem item = GetFirstSelectedItem(m_pGUIProp, lv);
			if (item?.Tag is string path)
			{
				sbyte* pPath = AnsiCopy(path);
				OpenLink(m_pLSOwner, pPath, false);
				FreeMemory(pPath);
			}
		}

		// Opens the folder the item names.
		private unsafe void DoOpenFileFromCaption(ListView lv)
		{
			ListViewItem item = GetFirstSelectedItem(m_pGUIProp, lv);
			if (item != null)
			{
				sbyte* pPath = AnsiCopy(item.Text);
				OpenLink(m_pLSOwner, pPath, false);
				FreeMemory(pPath);
			}
		}

		// The recycle bin: its files join the wipe list and are wiped, with the notes of where they came from.
		private unsafe void DoClearRecycle(ListView lv, TLSStringList* pWipeList, TLSStringList* pWorkList, TLSStringList* pRemoveList)
		{
			string files = Path.Combine(TrashFolder, "files");
			string[] trash = Directory.Exists(files) ? Directory.GetFileSystemEntries(files) : new string[0];
			foreach (string path in trash)
			{
				sbyte* pPath = AnsiCopy(path);
				if (!TLS_HasStringListItem(pWipeList, pPath))
					TLS_AddStringListItem(pWipeList, pPath);
				FreeMemory(pPath);
			}
			DoFillFileList(lv, pWipeList);
			m_bGlobalAbort = trash.Length > 0 && !WipeFiles(m_pLSOwner, this, trash, m_dwSecureLevel);
			foreach (string path in trash.Where(p => !File.Exists(p) && !Directory.Exists(p))) // after a cancel, the ones wiped
				TLS_RemoveString(pWipeList, path);
			DoFillFileList(lv, pWipeList);
		}

		// Marks (checks) the files that have a duplicate by content or by name.
		private void DoMarkDupFiles(ListView lv)
		{
			string[] duplicates = FindDuplicates(lv.Items.Cast<ListViewItem>().Select(i => (string)i.Tag), m_bDupeFilesContent);
			foreach (ListViewItem item in lv.Items)
				item.Checked = duplicates.Contains((string)item.Tag);
		}

		private void btnMaximize_Click(object sender, EventArgs e)
		{
			WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
		}

		private unsafe void btnAdminCall_Click(object sender, EventArgs e)
		{
			if (RunElevated(m_pLSOwner, true))
				Close();
			DoSetEnable(true, true);
		}

		// The jobs: each wipes what its page lists, then shows the page anew.
		private unsafe void DoWipeJob(IEnumerable<string> items, bool bKeepFolders = false)
		{
			DoSetEnable(false, true);
			m_bGlobalAbort = !WipeFiles(m_pLSOwner, this, items.ToArray(), m_dwSecureLevel, bKeepFolders);
			DoSetEnable(true, true);
		}

		private unsafe void tbWipeFiles_Click(object sender, EventArgs e)
		{
			string[] items = lvWipeFiles.Items.Cast<ListViewItem>().Select(i => (string)i.Tag).ToArray();
			DoWipeJob(items);
			foreach (string item in items.Where(i => !File.Exists(i) && !Directory.Exists(i)))
				TLS_RemoveString(m_pWipeFileList, item);
			DoReadTabFiles(tsWipeFiles, false);
		}

		// The duplicates: with none marked the search marks them; else the marked ones are wiped.
		private unsafe void tbDupeFiles_Click(object sender, EventArgs e)
		{
			if (lvDupeFiles.CheckedItems.Count == 0)
			{
				DoMarkDupFiles(lvDupeFiles);
				return;
			}
			string[] items = lvDupeFiles.CheckedItems.Cast<ListViewItem>().Select(i => (string)i.Tag).ToArray();
			DoWipeJob(items);
			foreach (string item in items.Where(i => !File.Exists(i)))
				TLS_RemoveString(m_pDupeFileList, item);
			m_bUpdateDupeList = true;
			DoReadTabFiles(tsDupeFiles, false);
		}

		private unsafe void tbWipeFreeSpace_Click(object sender, EventArgs e)
		{
			DoSetEnable(false, true);
			foreach (ListViewItem item in lvWipeDrives.CheckedItems.Cast<ListViewItem>().ToArray())
				if (!WipeFreeSpace(m_pLSOwner, this, (string)item.Tag, m_dwSecureLevel))
					break;
			DoSetEnable(true, true);
			DoReadTabWipeDrives(tsWipeFreeSpace, false);
		}

		private void tbWipeTempFiles_Click(object sender, EventArgs e)
		{
			DoWipeJob(GetTempFiles());
			DoReadTabWipeTemp(tsTempFiles, false);
		}

		private void tbWipeTempDirs_Click(object sender, EventArgs e)
		{
			DoWipeJob(lvTempDirs.CheckedItems.Cast<ListViewItem>().Select(i => i.Text).Where(Directory.Exists), true);
			DoReadTabWipeTemp(tsTempDirs, false);
		}

		private void tbWipeInternet_Click(object sender, EventArgs e)
		{
			DoReadTabWipeInternet(tsWipeInternet, false);
			DoWipeJob(tvWipeInternet.Nodes.Cast<TreeNode>().SelectMany(b => b.Nodes.Cast<TreeNode>().Where(t => t.ImageIndex == 1)
				.SelectMany(t => GetTracePaths(InternetTraces.First(i => i[0] == b.Text && i[1] == t.Text)))));
			SetShredderList("InternetTracesOff", tvWipeInternet.Nodes.Cast<TreeNode>().SelectMany(b => b.Nodes.Cast<TreeNode>().Where(t => t.ImageIndex == 2).Select(t => b.Text + "/" + t.Text)));
		}

		// Complete: the recycle bin, the temp files and folders and the internet traces in one run.
		private unsafe void tbWipeComplete_Click(object sender, EventArgs e)
		{
			object job = btnWipe.Tag; // the parts read their pages, which set the Löschen bar
			bool bShown = btnWipe.Visible;
			DoSetEnable(false, true);
			DoClearRecycle(lvWipeFiles, m_pWipeFileList, m_pWorkFileList, m_pRemoveFileList);
			if (!m_bGlobalAbort) // after Abbrechen in one part, the parts after it are left alone
				tbWipeTempFiles_Click(sender, e);
			if (!m_bGlobalAbort)
			{
				ReadTempDirs(lvTempDirs);
				tbWipeTempDirs_Click(sender, e);
			}
			if (!m_bGlobalAbort)
				tbWipeInternet_Click(sender, e);
			btnPlayComplete.Enabled = btnPlayCompleteFast.Enabled = true;
			btnWipe.Tag = job;
			btnWipe.Visible = bShown;
			DoSetEnable(true, true);
		}

		// Raw drive access and the background service are stand-ins: they say what they could not do.
		private void toolStripWipeDestroyDrives_Click(object sender, EventArgs e) => RawDriveNotAvailable();
		private void tbScanDrives_Click(object sender, EventArgs e) => RawDriveNotAvailable();
		private void tbWipeFreeBAT_Click(object sender, EventArgs e) => RawDriveNotAvailable();
		private void toolStripWipeBackgroundStart_Click(object sender, EventArgs e) => RawDriveNotAvailable();
	}
}
