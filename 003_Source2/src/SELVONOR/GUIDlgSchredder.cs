/*
 * Drives a tabbed shredder window in which the tree view tvFunc selects which TabPage, carried in
 * each node's Tag, is shown alone in tabWipe. Before a selection changes, the outgoing page is
 * stored through DoSaveTabToReg; after it changes, DoReadTabFromReg refreshes the toolbar and
 * dispatches to a per-page reader. Dropped files are merged into the native string list
 * m_pDropFileList, and btnUpdate_Click then saves and reloads the current page. The three
 * secure-level trackbars share m_dwSecureLevel and push it to m_pWipeInfoEnv and to
 * XLS_SetSchredderSecureLevel. Window messages reach OnMsgApp before default Form processing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Principal;
using System.Runtime.InteropServices;
using static Module1;

namespace SELVONOR
{
	/// <summary>
	/// Die Grafische Oberfläche
	/// </summary>
	public partial class GUIDlgSchredder : Form
	{

		#region "Protected Methods"
		/// <summary>
		/// Nachricht verarbeiten und weiterleiten (Do not call manually!!!)
		/// </summary>
		/// <param name="m"></param>
		protected override void WndProc(ref Message m) 
		{
			// OnMsgApp returning true means the message was consumed, so base processing is
			// skipped; only unhandled messages reach the Form's default WndProc.
			if (!OnMsgApp(m)) {
				base.WndProc(ref m);
			}
		}
		#endregion

		#region "Public Methods"
		/// <summary>
		/// Speicher das Layout auf der Form
		/// </summary>
		/// <returns></returns>
		public bool LSInitializeComponent()
		{
			bool bResult = true;

			try 
			{
				InitializeComponent();
			}
			catch
			{
				bResult = false;
			}

			return bResult;
		}

		/// <summary>
		/// Returns the list entry at Index as a PAPMWipeItem pointer, so the list must hold that
		/// item type; a null list or an index at or past the count yields null.
		/// </summary>
		unsafe protected PAPMWipeItem* GetWipeItem(TLSList* pList, int Index)
		{
			if (pList == null)
				return null;

			// Bounds are checked only against the count, e.g. with 3 items Index 2 returns the
			// third item and Index 3 returns null.
			if (Index < TLS_GetListCount(pList))
				return (PAPMWipeItem*)TLS_GetListItem(pList, (uint)(Index));
			return null;
		}

		/// <summary>
		/// Returns the first non-null entry of SelectedItems, or null when the list is null, empty
		/// or has no selection; callers can treat null as nothing selected.
		/// </summary>
		public ListViewItem GetFirstSelcted(ListView pLV)
		{
			ListViewItem pResult = null;
			System.Collections.IEnumerator myEnumerator = null;
			bool bStop = false;

			pResult = null;

			// Each guard short-circuits, so SelectedItems is never read on a null ListView.
			if ((pLV != null) && (pLV.Items.Count > 0) && (pLV.SelectedItems != null) && (pLV.SelectedItems.Count > 0))
			{
				myEnumerator = pLV.SelectedItems.GetEnumerator(); ;
				while ((myEnumerator.MoveNext()) && (!bStop))
				{
					pResult = (ListViewItem)myEnumerator.Current;
					if (pResult != null)
						return pResult;
				}
			}
			return null;
		}

		/// <summary>
		/// Entry point for locating the tree node whose Tag is the given TabPage; it clears
		/// *pbExist first so a miss leaves it false, and a null tree or page returns null without
		/// searching.
		/// </summary>
		unsafe public TreeNode DoFindNode(TreeView ptvFunc, TabPage pFindThisTab, bool* pbExist)
		{
			bool bExecute = true;
			TreeNode pResult = null;

			pResult = null;

			if ((ptvFunc != null) && (pFindThisTab != null))
			{
				bExecute = true;
			}
			else
			{
				bExecute = false;
			}

			// SET OUT PARAM
			if (pbExist != null)
				*(pbExist) = false;

			// DO ACTION
			if (bExecute)
			{
				// Only a match inside SetFindRecursive sets *pbExist to true, so the flag and a
				// non-null result always agree.
				pResult = CallFindRecursive(ptvFunc, pFindThisTab, pbExist);
			}

			// RETURN RESULT
			return pResult;
		}

		/// <summary>
		/// Depth-first pre-order search: the node itself is tested first, then each child subtree
		/// in order, and the first match found is returned up through every level.
		/// </summary>
		unsafe public TreeNode SetFindRecursive(TreeNode treeNode, TabPage pFindThisTab, bool* pbExist)
		{
			Boolean bFoundIt = false;
			TreeNode tstTreeNode = null;
			TreeNode newTreeNode = null;
			System.Collections.IEnumerator myEnumerator = null;
			TabPage ptTabPageNode = null;


			myEnumerator = null;
			tstTreeNode = null;
			newTreeNode = null;

			if ((treeNode != null) && (pFindThisTab != null))
			{
				bFoundIt = true;
				// The explicit cast throws InvalidCastException if a Tag holds something other
				// than a TabPage; a null Tag casts to null and simply fails the match.
				ptTabPageNode = (TabPage)(treeNode.Tag);
				// The match is by reference, so only the very TabPage instance stored in a Tag
				// counts, not an equal-looking page.
				if ((ptTabPageNode != null) && (ptTabPageNode == pFindThisTab))
				{
					bFoundIt = true;
				}
				else
				{
					bFoundIt = false;
				}

				if (bFoundIt)
				{
					// Already Exist ?
					if (pbExist != null)
						*(pbExist) = true;

					return treeNode;
				}

				myEnumerator = treeNode.Nodes.GetEnumerator();
				while (myEnumerator.MoveNext())
				{
					tstTreeNode = (TreeNode)myEnumerator.Current;
					// pbExist is passed down so the level that finds the match sets it; a non-null
					// return stops the sibling loop at once.
					newTreeNode = SetFindRecursive(tstTreeNode, pFindThisTab, pbExist);
					if (newTreeNode != null)
						return newTreeNode;
				}
			}
			return null;
		}

		/// <summary>
		/// Walks the root nodes of the tree and searches each subtree with SetFindRecursive;
		/// treeView is dereferenced without a check, so callers such as DoFindNode must pass a
		/// non-null tree.
		/// </summary>
		unsafe public TreeNode CallFindRecursive(TreeView treeView, TabPage pFindThisTab, bool* pbExist)
		{
			TreeNode newTreeNode = null;
			System.Collections.IEnumerator myEnumerator = null;
			TreeNode nodeTreeView = null;
			TreeNode tmpTreeNode = null;
			TreeNodeCollection nodeTrees = null;

			myEnumerator = null;
			nodeTreeView = null;
			tmpTreeNode = null;
			newTreeNode = null;

			nodeTrees = treeView.Nodes;
			myEnumerator = nodeTrees.GetEnumerator();
			while (myEnumerator.MoveNext())
			{
				nodeTreeView = (TreeNode)myEnumerator.Current;
				tmpTreeNode = SetFindRecursive(nodeTreeView, pFindThisTab, pbExist);
				if (tmpTreeNode != null)
					return tmpTreeNode;
			}
			return null;
		}

		/// <summary>
		/// True when at least one item is checked; a list without checkboxes or with no items
		/// returns false.
		/// </summary>
		public bool IsOneChecked(ListView pListView)
		{
			int i;
			bool bFound = false;

			if ((pListView != null) && (pListView.CheckBoxes) && (pListView.Items != null) && (pListView.Items.Count > 0))
			{
				// The loop stops as soon as bFound is set, e.g. with items unchecked, checked,
				// checked it ends after index 1.
				for (i = 0; ((i < pListView.Items.Count) && !bFound && (pListView.Items != null)); i++)
				{
					if ((pListView.Items != null) && (pListView.Items[i] != null) && (pListView.Items[i].Checked))
						bFound = true;
				}
			}
			return bFound;
		}

		/// <summary>
		/// Merges dropped paths into m_pDropFileList and refreshes the current page; m_bGlobalAbort
		/// records whether there was a target list and whether it ended up non-empty. bExecute
		/// never changes, so the method always returns true.
		/// </summary>
		unsafe public bool OnDropFiles(TLSStringList* pLSDropFiles)
		{
			uint i;
			bool bExecute = true;

			if (m_pDropFileList != null)
				m_bGlobalAbort = false;
			else
				m_bGlobalAbort = true;

			if ((bExecute) && (!m_bGlobalAbort))
			{
				// Alle Elemente hinzufuegen
				i = 0;
				// i is unsigned to match TLS_GetStringListItem's index; each dropped string is
				// added only if the target list lacks it, so dropping the same file twice keeps
				// one entry.
				while ((i) < TLS_GetListCount((TLSList*)pLSDropFiles))
				{
					// Wenn die Datei noch nicht existiert, dann hinzufuegen....
					if (!TLS_HasStringListItem(m_pDropFileList, TLS_GetStringListItem(pLSDropFiles, i)))
						TLS_AddStringListItem(m_pDropFileList, TLS_GetStringListItem(pLSDropFiles, i));

					// Next Item
					i++;
				}
					
				// An empty target list after merging, e.g. dropping nothing onto an empty list,
				// sets the abort flag and skips the refresh.
				if (TLS_GetListCount((TLSList*)m_pDropFileList) > 0)
					m_bGlobalAbort = false;
				else
					m_bGlobalAbort = true;
			}

			if ((bExecute) && (!m_bGlobalAbort))
			{
				// Reuses the update handler, which saves and re-reads the selected page, so the
				// merged list is shown.
				this.btnUpdate_Click(null, null);
			}

			return bExecute;
		}

		/// <summary>
		/// Refreshes toolbar visibility, resets m_bGlobalAbort and DoCheckBootMsg, then calls the
		/// reader matching pTabPage by reference; several pages share one reader. Unless bIntern is
		/// set, controls are disabled around the read. A null page or a failed reader returns false
		/// and sets m_bGlobalAbort.
		/// </summary>
		unsafe public bool DoReadTabFromReg(TabPage pTabPage, bool bIntern)
		{
			bool bResult = true;

			// Is Reg ok ?
			btnReg.Visible = !XLS_IsRegOK(m_pLSOwner, m_pProductID, true);
			tbbtnHelp.Visible = true;

			// The run-as-admin button appears only when admin access is not already held and
			// CanRunAsAdmin allows it.
			if ((!m_bRegAccessAdm) && (CanRunAsAdmin(m_pLSOwner)))
				tbbtnRunAsAdmin.Visible = true;
			else
				tbbtnRunAsAdmin.Visible = false;

			if (!XLS_IsRegOK(m_pLSOwner, m_pProductID, true))
				btnReg.Visible = true;
			else
				btnReg.Visible = false;

			if (m_pLSOwner != null)
			{
				// The update-check button needs both an offline owner and the user's manual-check
				// setting; with no owner it is hidden.
				if ((!m_pLSOwner->online) && (m_pLSUserConfig->ManualCheckUpdate))
					tbbtnChkUpdate.Visible = true;
				else
					tbbtnChkUpdate.Visible = false;
			}
			else
			{
				tbbtnChkUpdate.Visible = false;
			}
			// The separator follows the update-check button so no stray divider is left when the
			// button is hidden.
			this.toolStripSeparator4.Visible = tbbtnChkUpdate.Visible;
			tbbtnAbout.Visible = true;
			tbbtnUpdate.Visible = true;

			m_bGlobalAbort = false;
			m_pGUIProp->DoCheckBootMsg = false;

			if (pTabPage != null)
				bResult = true;
			else
				bResult = false;

			// While the progress page is read, m_pLastFuncNode is not overwritten, so it keeps the
			// node selected before progress was shown.
			if ((tvFunc != null) && (pTabPage != tsProgress))
				m_pLastFuncNode = tvFunc.SelectedNode;
			strcpy(m_psbInfoWipeFile, XLS_INFO_READY(m_pLSOwner));
			// Paired with the re-enable below; both are skipped when bIntern is true so a caller
			// that manages enabling keeps control.
			if (!bIntern)
				DoSetEnable(false, true);
			if (bResult)
			{
				// Pages not listed here fall through with bResult still true and no reader called.
				if (pTabPage == tsOverview)
					bResult = DoReadTabOverview(pTabPage, false);
				else if (pTabPage == tsComplete)
					bResult = DoReadTabComplete(pTabPage, false);
				else if (pTabPage == tsFiles)
					bResult = DoReadTabFiles(pTabPage, false);
				else if (pTabPage == tsWipeFiles)
					bResult = DoReadTabFiles(pTabPage, false);
				else if (pTabPage == tsDupeFiles)
					bResult = DoReadTabFiles(pTabPage, false);
				else if (pTabPage == tsWipeDrives)
					bResult = DoReadTabWipeDrives(pTabPage, false);
				else if (pTabPage == tsWipeFreeSpace)
					bResult = DoReadTabWipeDrives(pTabPage, false);
				else if (pTabPage == tsDestroyDrive)
					bResult = DoReadTabWipeDrives(pTabPage, false);
				else if (pTabPage == tsScanDrive)
					bResult = DoReadTabWipeDrives(pTabPage, false);
				else if (pTabPage == tsWipeTemp)
					bResult = DoReadTabWipeTemp(pTabPage, false);
				else if (pTabPage == tsTempFiles)
					bResult = DoReadTabWipeTemp(pTabPage, false);
				else if (pTabPage == tsTempDirs)
					bResult = DoReadTabWipeTemp(pTabPage, false);
				else if (pTabPage == tsInternet)
					bResult = DoReadTabWipeInternet(pTabPage, false);
				else if (pTabPage == tsWipeInternet)
					bResult = DoReadTabWipeInternet(pTabPage, false);
				else if (pTabPage == tsWipeBackground)
					bResult = DoReadTabWipeBackground(pTabPage, false);
				else if (pTabPage == tsFreeBAT)
					bResult = DoReadTabFreeBAT(pTabPage, false);
				else if (pTabPage == tsExecuteAsAdmin)
				{
					// Setting bIntern stops the re-enable below, so controls stay disabled after
					// btnAdminCall_Click returns.
					bIntern = true;
					DoSetEnable(false, true);
					this.btnAdminCall_Click(null, null);
				}
				else if (pTabPage == tsProgress)
				{
					// The progress page only hides the wipe button; no reader runs for it.
					this.btnWipe.Visible = false;
				}
			}
			if (!bIntern)
				DoSetEnable(true, true);
			if (!bResult)
				m_bGlobalAbort = true;

			return bResult;

		}

		/// <summary>
		/// Hides the wipe button and, for the overview page, stops the USB-insert and
		/// background-wipe timers; returns false only for a null page.
		/// </summary>
		unsafe public bool DoSaveTabOverview(TabPage pTabPage)
		{
			bool bResult;
			sbyte* szTemp = null;
			String strDummy = null;

			bResult = true;
			// The 4098-byte scratch buffer is freed at the end on every path, since the method has
			// no early return.
			szTemp = (sbyte*)AllocateMemory(4098);
			strDummy = null;

			if (pTabPage != null)
				bResult = true;
			else
				bResult = false;

			if (bResult)
			{
				this.btnWipe.Visible = false;
				if (pTabPage == tsOverview)
				{
					tmrInsertUSB.Enabled = false;
					tmrWipeBackground.Enabled = false;
				}
			}

			if (szTemp != null)
				FreeMemory(szTemp);
			szTemp = null;

			return bResult;
		}

		/// <summary>
		/// For the temp-directories page, calls RemoveTempDirs once per list item, passing each
		/// item's checked state as the fifth argument; other pages only hide the wipe button.
		/// </summary>
		unsafe public bool DoSaveTabWipeTemp(TabPage pTabPage)
		{
			int i;
			bool bResult;
			sbyte* szTemp = null;
			String strDummy = null;

			bResult = true;
			szTemp = (sbyte*)AllocateMemory(4098);
			strDummy = null;

			if (pTabPage != null)
				bResult = true;
			else
				bResult = false;

			if (bResult)
			{
				this.btnWipe.Visible = false;
				if (pTabPage == tsTempDirs)
				{
					// BeginUpdate and EndUpdate bracket the loop so the list view is not redrawn
					// once per item.
					lvTempDirs.BeginUpdate();
					for (i = 0; i < lvTempDirs.Items.Count;i++)
					{
						if (lvTempDirs.Items[i].Checked)
							RemoveTempDirs(m_pGUIProp, lvTempDirs, lvTempDirs.Items[i], false, true, false);
						else
							RemoveTempDirs(m_pGUIProp, lvTempDirs, lvTempDirs.Items[i], false, false, false);
					}
					lvTempDirs.EndUpdate();
				}
			}

			if (szTemp != null)
				FreeMemory(szTemp);
			szTemp = null;

			return bResult;
		}

		/// <summary>
		/// Only hides the wipe button; returns false for a null page.
		/// </summary>
		unsafe public bool DoSaveTabFreeBAT(TabPage pTabPage)
		{
			bool bResult;
			sbyte* szTemp = null;
			String strDummy = null;

			bResult = true;
			szTemp = (sbyte*)AllocateMemory(4098);
			strDummy = null;

			if (pTabPage != null)
				bResult = true;
			else
				bResult = false;

			if (bResult)
			{
				this.btnWipe.Visible = false;
			}

			if (szTemp != null)
				FreeMemory(szTemp);
			szTemp = null;

			return bResult;
		}

		#endregion

		/// <summary>
		/// Shows the about dialog titled with the program name from XLS_PROGRAM_NAME.
		/// </summary>
		private unsafe void btnAbout_Click(object sender, EventArgs e)
		{
			ShowAbout(m_pLSOwner, null, XLS_PROGRAM_NAME(m_pLSOwner, null, false), false);
		}

		/// <summary>
		/// Marks which native list needs a reload by comparing the m_pDropFileList pointer against
		/// the wipe and dupe lists, then saves and re-reads the selected page so it is rebuilt.
		/// </summary>
		private unsafe void btnUpdate_Click(object sender, EventArgs e)
		{
			if (m_pDropFileList == m_pWipeFileList)
				m_bUpdateFileList = true;
			if (m_pDropFileList == m_pDupeFileList)
				m_bUpdateDupeList = true;
			// Without a selected node there is no page to save or reload, so nothing happens.
			if ((tvFunc != null) && (tvFunc.SelectedNode != null))
			{
				DoSaveTabToReg((TabPage)tvFunc.SelectedNode.Tag);
				DoReadTabFromReg((TabPage)tvFunc.SelectedNode.Tag, false);
			}
		}

		private unsafe void btnFacebook_Click(object sender, EventArgs e)
		{
			OpenLink(m_pLSOwner, XLS_TXT_FACEBOOKLINK(m_pLSOwner), false);
		}

		private unsafe void btnTwitter_Click(object sender, EventArgs e)
		{
			OpenLink(m_pLSOwner, XLS_TXT_TWITTERLINK(m_pLSOwner), false);
		}

		/// <summary>
		/// The help button is disabled for the duration of ShowHelp and enabled again afterwards.
		/// </summary>
		private unsafe void btnHelp_Click(object sender, EventArgs e)
		{
			tbbtnHelp.Enabled = false;
			ShowHelp(m_pLSOwner, null, 51, false);
			tbbtnHelp.Enabled = true;
		}

		/// <summary>
		/// After the registration dialog, toolbar visibility is recomputed as in DoReadTabFromReg,
		/// except that the update-check button here depends only on the owner being offline.
		/// </summary>
		private unsafe void btnReg_Click(object sender, EventArgs e)
		{
			XLS_GUI_REG(m_pLSOwner, null, true);
			if (!XLS_IsRegOK(m_pLSOwner, m_pProductID, true))
				btnReg.Visible = true;
			else
				btnReg.Visible = false;
			if ((!m_bRegAccessAdm) && (CanRunAsAdmin(m_pLSOwner)))
				tbbtnRunAsAdmin.Visible = true;
			else
				tbbtnRunAsAdmin.Visible = false;

			if (!XLS_IsRegOK(m_pLSOwner, m_pProductID, true))
				btnReg.Visible = true;
			else
				btnReg.Visible = false;

			if (m_pLSOwner != null)
			{
				if (!m_pLSOwner->online)
					tbbtnChkUpdate.Visible = true;
				else
					tbbtnChkUpdate.Visible = false;
			}
			else
			{
				tbbtnChkUpdate.Visible = false;
			}
			this.toolStripSeparator4.Visible = tbbtnChkUpdate.Visible;
			tbbtnAbout.Visible = true;
			tbbtnUpdate.Visible = true;
		}

		private unsafe void btnSupport_Click(object sender, EventArgs e)
		{
			OpenLink(m_pLSOwner, XLS_MAIL_Support(m_pLSOwner, null), false);
		}

		private unsafe void btnShop_Click(object sender, EventArgs e)
		{
			OpenLink(m_pLSOwner, XLS_TXT_REGISTRATIONSPAGE(m_pLSOwner, null), false);
		}

		/// <summary>
		/// Disables the close button while Close runs, then enables it again.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			btnClose.Enabled = false;
			Close();
			btnClose.Enabled = true;
		}

		/// <summary>
		/// tabWipe holds only one page at a time: it is cleared, then the new node's page is added
		/// and read.
		/// </summary>
		private void tvFunc_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (tabWipe.ContainsFocus)
				tvFunc.Focus(); // Mono: focus inside the page that goes makes TabControl.OnEnter throw
			// Clearing removes the previous page, which DoSaveTabToReg already stored in
			// tvFunc_BeforeSelect.
			tabWipe.TabPages.Clear();
			if ((e != null) && (e.Node != null) && (e.Node.Tag != null))
			{
				tabWipe.TabPages.Add((TabPage)e.Node.Tag);
				DoReadTabFromReg((TabPage)e.Node.Tag, false);
			}
		}

		/// <summary>
		/// Stores the outgoing page before the selection moves; pairs with tvFunc_AfterSelect,
		/// which reads the incoming page.
		/// </summary>
		private void tvFunc_BeforeSelect(object sender, TreeViewCancelEventArgs e)
		{
			if ((tvFunc != null) && (tvFunc.SelectedNode != null) && (tvFunc.SelectedNode.Tag != null))
			{
				DoSaveTabToReg((TabPage)tvFunc.SelectedNode.Tag);
			}
		}

		#region "Events: Overview"
		/// <summary>
		/// The install button stays disabled afterwards; only tmrInsertUSB_Tick turns it back on,
		/// and the overview is reloaded only when InstallUSB succeeds.
		/// </summary>
		private unsafe void tbUSBInstall_Click(object sender, EventArgs e)
		{
			tbUSBInstall.Enabled = false;
			if (InstallUSB(m_pGUIProp, true))
				DoReadTabOverview(tsOverview, false);
		}

		/// <summary>
		/// Polls for a USB stick: the timer is stopped during the check and re-armed only while
		/// offline, so once the owner is online polling stops.
		/// </summary>
		private unsafe void tmrInsertUSB_Tick(object sender, EventArgs e)
		{
			bool bIsOnline = false;
			if (m_pLSOwner != null)
				bIsOnline = m_pLSOwner->online;
			

			tmrInsertUSB.Enabled = false;
			if (!bIsOnline)
			{
				// Installing is offered only when a stick is present, registration is valid and
				// the flash-driver checker is turned off.
				if ((!bIsOnline) && (IsUSBStickPresent(m_pLSOwner)) && (XLS_IsRegOK(m_pLSOwner, m_pProductID, true)) && (!m_pLSUserConfig->EnableFlashDriverChecker))
					tbUSBInstall.Enabled = true;
				else
					tbUSBInstall.Enabled = false;
			}
			if (!bIsOnline)
				tmrInsertUSB.Enabled = true;
		}

		/// <summary>
		/// Reloads the overview only when the user-settings dialog returns true; the button is
		/// disabled while the dialog is open.
		/// </summary>
		private unsafe void tbExtendedSettings_Click(object sender, EventArgs e)
		{
			tbExtendedSettings.Enabled = false;
			if (XLS_GUI_USER_CHANGE(m_pLSOwner, null, 4481, 4096, 0, false, true))
				DoReadTabOverview(tsOverview, false);
			tbExtendedSettings.Enabled = true;
		}
		#endregion

		#region "Events: Wipe Files"
		private void tbAddWipeFile_Click(object sender, EventArgs e)
		{
			DoAddFileToList(lvWipeFiles, false);
		}

		private void tbAddWipeDir_Click(object sender, EventArgs e)
		{
			DoAddFileToList(lvWipeFiles, true);
		}

		private void tbRemoveWipeFile_Click(object sender, EventArgs e)
		{
			DoRemoveFileFromList(lvWipeFiles);
		}

		private unsafe void tbOpenWipeFile_Click(object sender, EventArgs e)
		{
			DoOpenFile(lvWipeFiles, 0);
		}

		/// <summary>
		/// Disables all controls, waits via Wait(250), clears the recycle bin into the wipe, work
		/// and remove lists through DoClearRecycle, then enables everything again.
		/// </summary>
		private unsafe void tbWindowsTrash_Click(object sender, EventArgs e)
		{
			tbWindowsTrash.Enabled = false;
			DoSetEnable(false, true);
			Wait(250);
			DoClearRecycle(lvWipeFiles, m_pWipeFileList, m_pWorkFileList, m_pRemoveFileList);
			DoSetEnable(true, true);
			tbWindowsTrash.Enabled = true;
		}

		/// <summary>
		/// The trackbar value becomes m_dwSecureLevel, shared with the drive and temp trackbars, so
		/// the last one moved decides the level used everywhere.
		/// </summary>
		private unsafe void tbRmvLevel_ValueChanged(object sender, EventArgs e)
		{
			String strDummy = null;
			strDummy = null;

			m_dwSecureLevel = (uint)(System.Convert.ToInt32(tbWipeFilesRmvLevel.Value));

			if (m_pWipeInfoEnv != null)
				m_pWipeInfoEnv->SecureLevel = (int)m_dwSecureLevel;

			XLS_SetSchredderSecureLevel(m_pLSOwner, (uint)m_dwSecureLevel);

			// Levels 0 to 5 each get their own text; anything else falls to level 0's text, e.g. a
			// value of 7 shows level 0.
			switch (m_dwSecureLevel)
			{
				case 0:
					strDummy = new String(XLS_TXT_SCHREDDERLEVEL0(m_pLSOwner));
					lblWipeFilesLevelInfo.Text = strDummy;
					strDummy = null;
					break;
				case 1:
					strDummy = new String(XLS_TXT_SCHREDDERLEVEL1(m_pLSOwner));
					lblWipeFilesLevelInfo.Text = strDummy;
					strDummy = null;
					break;
				case 2:
					strDummy = new String(XLS_TXT_SCHREDDERLEVEL2(m_pLSOwner));
					lblWipeFilesLevelInfo.Text = strDummy;
					strDummy = null;
					break;
				case 3:
					strDummy = new String(XLS_TXT_SCHREDDERLEVEL3(m_pLSOwner));
					lblWipeFilesLevelInfo.Text = strDummy;
					strDummy = null;
					break;
				case 4:
					strDummy = new String(XLS_TXT_SCHREDDERLEVEL4(m_pLSOwner));
					lblWipeFilesLevelInfo.Text = strDummy;
					strDummy = null;
					break;
				case 5:
					strDummy = new String(XLS_TXT_SCHREDDERLEVEL5(m_pLSOwner));
					lblWipeFilesLevelInfo.Text = strDummy;
					strDummy = null;
					break;
				default:
					strDummy = new String(XLS_TXT_SCHREDDERLEVEL0(m_pLSOwner));
					lblWipeFilesLevelInfo.Text = strDummy;
					strDummy = null;
					break;
			}
		}

		/// <summary>
		/// The hand cursor is set on the whole form while hovering and reset to default on leave.
		/// </summary>
		private void btnCancelProgress_MouseHover(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Hand;
		}

		private void btnCancelProgress_MouseLeave(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Default;
		}

		private void btnPauseProgress_MouseHover(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Hand;
		}

		private void btnPauseProgress_MouseLeave(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Default;
		}

		private void btnStartProgress_MouseHover(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Hand;
		}

		private void btnStartProgress_MouseLeave(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Opening needs exactly one selected item, removing needs at least one, e.g. two selected
		/// items enable remove but disable open.
		/// </summary>
		private void lvWipeFiles_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ((lvWipeFiles.SelectedItems != null) && (lvWipeFiles.SelectedItems.Count == 1))
			{
				tbOpenWipeFile.Enabled = true;
			}
			else
			{
				tbOpenWipeFile.Enabled = false;
			}

			if ((lvWipeFiles.SelectedItems != null) && (lvWipeFiles.SelectedItems.Count >= 1))
			{
				tbRemoveWipeFile.Enabled = true;
			}
			else
			{
				tbRemoveWipeFile.Enabled = false;
			}
		}

		private unsafe void lvWipeFiles_DoubleClick(object sender, EventArgs e)
		{
			DoOpenFile(lvWipeFiles, 0);
		}

		/// <summary>
		/// Each handled key is marked Handled even when its target button is disabled, so the key
		/// is swallowed either way.
		/// </summary>
		private void lvWipeFiles_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyValue == 13)		// RETURN
			{
				lvWipeFiles_DoubleClick(sender, null);
				e.Handled = true;
			}
			else if (e.KeyValue == 27)	// ESC
			{
				if (btnClose.Enabled)
					btnClose_Click(sender, null);
				e.Handled = true;
			}
			else if (e.KeyValue == 46)	// ENTF
			{
				if (tbRemoveWipeFile.Enabled)
					tbRemoveWipeFile_Click(sender, null);
				e.Handled = true;
			}
			else if (e.KeyValue == 116)	// F5
			{
				if (tbbtnUpdate.Enabled)
				btnUpdate_Click(sender, null);
				e.Handled = true;
			}
		}
		#endregion

		#region "Events: Duplicated Files"
		private void tbAddDupeFile_Click(object sender, EventArgs e)
		{
			DoAddFileToList(lvDupeFiles, false);
		}

		private void tbAddDupeDir_Click(object sender, EventArgs e)
		{
			DoAddFileToList(lvDupeFiles, true);
		}

		private unsafe void tbOpenDupeFile_Click(object sender, EventArgs e)
		{
			DoOpenFile(lvDupeFiles, 0);
		}

		private unsafe void lvDupeFiles_DoubleClick(object sender, EventArgs e)
		{
			DoOpenFile(lvDupeFiles, 0);
		}

		/// <summary>
		/// Same key map as the wipe-file list, but this list has no remove action.
		/// </summary>
		private void lvDupeFiles_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyValue == 13)		// RETURN
			{
				lvDupeFiles_DoubleClick(sender, null);
				e.Handled = true;
			}
			else if (e.KeyValue == 27)	// ESC
			{
				if (btnClose.Enabled)
					btnClose_Click(sender, null);
				e.Handled = true;
			}
			else if (e.KeyValue == 46)	// ENTF
			{
				// Delete is consumed without doing anything, so no default handling runs for it.
				e.Handled = true;
			}
			else if (e.KeyValue == 116)	// F5
			{
				if (tbbtnUpdate.Enabled)
					btnUpdate_Click(sender, null);
				e.Handled = true;
			}
		}

		private void lvDupeFiles_SelectedIndexChanged(object sender, EventArgs e)
		{
			if ((lvDupeFiles.SelectedItems != null) && (lvDupeFiles.SelectedItems.Count == 1))
			{
				tbOpenDupeFile.Enabled = true;
			}
			else
			{
				tbOpenDupeFile.Enabled = false;
			}
		}

		/// <summary>
		/// Every check change recomputes the summary of marked duplicates into the native buffer
		/// m_psbInfoWipeFile and copies it to the status label.
		/// </summary>
		private unsafe void lvDupeFiles_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			String strDummy = null;

			GetMarkedDuplicatesInfo(m_pGUIProp, lvDupeFiles, true, m_FIDDupeList, m_psbInfoWipeFile, m_bReadOnlyDupeList);
			strDummy = new String(m_psbInfoWipeFile);
			lblStatusInfo.Text = strDummy;
			strDummy = null;
		}
		#endregion

		#region "Events: Wipe Drives"
		/// <summary>
		/// Same mapping as the file-wipe trackbar, but the text goes to the drive label; it writes
		/// the shared m_dwSecureLevel.
		/// </summary>
		private unsafe void tbWipeDrivesRmvLevel_ValueChanged(object sender, EventArgs e)
		{
			String strDummy = null;
			strDummy = null;

			m_dwSecureLevel = (uint)(System.Convert.ToInt32(tbWipeDrivesRmvLevel.Value));

			if (m_pWipeInfoEnv != null)
				m_pWipeInfoEnv->SecureLevel = (int)m_dwSecureLevel;

			XLS_SetSchredderSecureLevel(m_pLSOwner, (uint)m_dwSecureLevel);

			switch (m_dwSecureLevel)
			{
				case 0:
					strDummy = new String(XLS_TXT_SCHREDDERLEVEL0(m_pLSOwner));
					lblWipeDrivesLevelInfo.Text = strDummy;
					strDummy = null;
					break;
				case 1:
					strDummy = new String(XLS_TXT_SCHREDDERLEVEL1(m_pLSOwner));
					lblWipeDrivesLevelInfo.Text = strDummy;
					strDummy = null;
					break;
				case 2:
					strDummy = new String(XLS_TXT_SCHREDDERLEVEL2(m_pLSOwner));
					lblWipeDrivesLevelInfo.Text = strDummy;
					strDummy = null;
					break;
				case 3:
					strDummy = new String(XLS_TXT_SCHREDDERLEVEL3(m_pLSOwner));
					lblWipeDrivesLevelInfo.Text = strDummy;
					strDummy = null;
					break;
				case 4:
					strDummy = new String(XLS_TXT_SCHREDDERLEVEL4(m_pLSOwner));
					lblWipeDrivesLevelInfo.Text = strDummy;
					strDummy = null;
					break;
				case 5:
					strDummy = new String(XLS_TXT_SCHREDDERLEVEL5(m_pLSOwner));
					lblWipeDrivesLevelInfo.Text = strDummy;
					strDummy = null;
					break;
				default:
					strDummy = new String(XLS_TXT_SCHREDDERLEVEL0(m_pLSOwner));
					lblWipeDrivesLevelInfo.Text = strDummy;
					strDummy = null;
					break;
			}
		}
		#endregion

		#region "Events: Scan Drives"
		/// <summary>
		/// Also handles the open and save toolbar buttons: only a call from tbScanSaveFile passes
		/// bNoRunning false to OpenScanDriveResult. Both buttons are disabled during the call and
		/// enabled again only if a selection remains.
		/// </summary>
		unsafe private void lvScanDriveResult_DoubleClick(object sender, EventArgs e)
		{
			bool bNoRunning = true;
			tbScanOpenFile.Enabled = false;
			tbScanSaveFile.Enabled = false;

			// No exec...
			if (sender == tbScanSaveFile)
				bNoRunning = false;
			else
				bNoRunning = true;

			// Open...
			OpenScanDriveResult(m_pGUIProp, lvScanDriveResult, bNoRunning);

			if ((lvScanDriveResult.SelectedItems != null) && (lvScanDriveResult.SelectedItems.Count > 0))
			{
				tbScanOpenFile.Enabled = true;
				tbScanSaveFile.Enabled = true;
			}
		}

		private void tbScanOpenFile_Click(object sender, EventArgs e)
		{
			lvScanDriveResult_DoubleClick(sender, e);
		}

		private void tbScanSaveFile_Click(object sender, EventArgs e)
		{
			lvScanDriveResult_DoubleClick(sender, e);
		}

		private void lvScanDriveResult_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
		{
			if ((lvScanDriveResult.SelectedItems != null) && (lvScanDriveResult.SelectedItems.Count > 0))
			{
				tbScanOpenFile.Enabled = true;
				tbScanSaveFile.Enabled = true;
			}
			else
			{
				tbScanOpenFile.Enabled = false;
				tbScanSaveFile.Enabled = false;
			}
		}
		#endregion

		#region "Events: Wipe Temp"
		/// <summary>
		/// Same mapping as the other trackbars, with the text going to the temp label; it writes
		/// the shared m_dwSecureLevel.
		/// </summary>
		private unsafe void tbWipeTempRmvLevel_ValueChanged(object sender, EventArgs e)
		{
			String strDummy = null;
			strDummy = null;

			m_dwSecureLevel = (uint)(System.Convert.ToInt32(tbWipeTempRmvLevel.Value));
			
			if (m_pWipeInfoEnv != null)
				m_pWipeInfoEnv->SecureLevel = (int)m_dwSecureLevel;

			XLS_SetSchredderSecureLevel(m_pLSOwner, (uint)m_dwSecureLevel);

			switch (m_dwSecureLevel)
			{
				case 0:
					strDummy = new String(XLS_TXT_SCHREDDERLEVEL0(m_pLSOwner));
					lblWipeTempLevelInfo.Text = strDummy;
					strDummy = null;
					break;
				case 1:
					strDummy = new String(XLS_TXT_SCHREDDERLEVEL1(m_pLSOwner));
					lblWipeTempLevelInfo.Text = strDummy;
					strDummy = null;
					break;
				case 2:
					strDummy = new String(XLS_TXT_SCHREDDERLEVEL2(m_pLSOwner));
					lblWipeTempLevelInfo.Text = strDummy;
					strDummy = null;
					break;
				case 3:
					strDummy = new String(XLS_TXT_SCHREDDERLEVEL3(m_pLSOwner));
					lblWipeTempLevelInfo.Text = strDummy;
					strDummy = null;
					break;
				case 4:
					strDummy = new String(XLS_TXT_SCHREDDERLEVEL4(m_pLSOwner));
					lblWipeTempLevelInfo.Text = strDummy;
					strDummy = null;
					break;
				case 5:
					strDummy = new String(XLS_TXT_SCHREDDERLEVEL5(m_pLSOwner));
					lblWipeTempLevelInfo.Text = strDummy;
					strDummy = null;
					break;
				default:
					strDummy = new String(XLS_TXT_SCHREDDERLEVEL0(m_pLSOwner));
					lblWipeTempLevelInfo.Text = strDummy;
					strDummy = null;
					break;
			}
		}

		private unsafe void edtTempFilesExtension_TextChanged(object sender, EventArgs e)
		{
			// Converts the text to an ANSI copy in unmanaged memory and tests its first byte, so
			// an empty box disables the add button and ".tmp" enables it.
			sbyte* ptTest = (sbyte*)(void*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(edtTempFilesExtension.Text.ToString());
			if ((ptTest != null) && (*ptTest != 0))
				tbTempFilesAddExtension.Enabled = true;
			else
				tbTempFilesAddExtension.Enabled = false;
			// The unmanaged copy is freed on every text change so each keystroke's allocation is
			// released.
			Marshal.FreeHGlobal((IntPtr)ptTest);
			ptTest = null;
		}
		/// <summary>
		/// Return triggers the add action only when the add button is enabled, and is then marked
		/// handled.
		/// </summary>
		private void edtTempFilesExtension_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyValue == 13)		// RETURN
			{
				if (tbTempFilesAddExtension.Enabled)
					tbTempFilesAddExtension_Click(sender, null);
				e.Handled = true;
			}
		}
		#endregion
	}
}
