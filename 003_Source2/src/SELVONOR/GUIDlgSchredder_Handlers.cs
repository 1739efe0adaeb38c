/*
 * Event handlers for the shredder dialog that keep the temporary-extension list, temporary-folder
 * tree, temporary-directory list, internet-wipe tree and secure-level slider in step with the
 * Module1 routines that store and act on those settings. Most edits go through Module1 with the
 * form's m_pGUIProp or m_pLSOwner and, on success, refresh the page by calling btnUpdate_Click
 * directly. Every folder-tree call passes the same desktop, malloc, list and image members of
 * m_pGUIProp, so those must be set up before the tree is used. Many handlers also invoke sibling
 * handlers with null arguments, so those handlers must tolerate a null sender or event.
 */
namespace SELVONOR
{
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;



	public partial class GUIDlgSchredder : System.Windows.Forms.Form
	{


		#region "Members"
		/// <summary>
		/// Keeps the remove button and edit box in step with the list: with a selection, remove is
		/// enabled and the first selected item's text is copied into the edit box; without one,
		/// both are cleared. The event argument is never read, which lets lvTempExtensions_Enter
		/// call this with null.
		/// </summary>
		private void lvTempExtensions_ItemSelectionChanged(object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e)
		{
			if (this.lvTempExtensions != null && this.lvTempExtensions.SelectedItems != null && this.lvTempExtensions.SelectedItems.Count > 0) {
				this.tbTempFilesRmvExtension.Enabled = true;
				this.edtTempFilesExtension.Text = this.lvTempExtensions.SelectedItems [0].Text;
			} else {
				this.tbTempFilesRmvExtension.Enabled = false;
				this.edtTempFilesExtension.Text = "";
			}
			// The add button is switched off after every selection change, so only focusing the
			// edit box (edtTempFilesExtension_Enter) turns it back on.
			tbTempFilesAddExtension.Enabled = false;
		}
		private void edtTempFilesExtension_Enter(object sender, System.EventArgs e)
		{
			tbTempFilesAddExtension.Enabled = true;
		}
		private void edtTempFilesExtension_Leave(object sender, System.EventArgs e)
		{
			tbTempFilesAddExtension.Enabled = false;
		}

		/// <summary>
		/// Entering the list enables the default button only when the list has items, then re-runs
		/// the selection logic so the remove button and edit box match the current selection.
		/// </summary>
		private void lvTempExtensions_Enter(object sender, System.EventArgs e)
		{
			this.tbTempFilesDefaultExtension.Enabled = (this.lvTempExtensions.Items.Count > 0);
			this.lvTempExtensions_ItemSelectionChanged(sender, null);
		}
		private void lvTempExtensions_Leave(object sender, System.EventArgs e)
		{
			this.tbTempFilesDefaultExtension.Enabled = false;
			this.tbTempFilesRmvExtension.Enabled = false;
		}

		/// <summary>
		/// Redraws the folder tree rooted at the combo's text, but only while the form is shown and
		/// the combo is enabled, visible and non-empty.
		/// </summary>
		private unsafe void cmpTempFilesPath_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.Visible && this.cmpTempFilesPath.Enabled == true && this.cmpTempFilesPath.Visible == true && this.cmpTempFilesPath.Items.Count > 0) {
				sbyte * pszpath = null;
				int idxItem = 0;

				// IndexOf compares the text against the stored items, so a typed path that matches
				// no item gives -1 and the tree is left unchanged.
				idxItem = this.cmpTempFilesPath.Items.IndexOf(this.cmpTempFilesPath.Text);
				// The text is copied into an unmanaged ANSI buffer because FillFolderTree takes an
				// sbyte pointer; that buffer has to be released with FreeHGlobal below.
				pszpath = (sbyte *)(void *)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(this.cmpTempFilesPath.Text.ToString());

				// An empty text gives a buffer whose first byte is 0, so no fill is attempted; the
				// buffer is still freed afterwards.
				if (pszpath != null && *pszpath != 0 && (idxItem >= 0)) {
					Module1.FillFolderTree(this.m_pGUIProp, this.tvTmpFolder, this.m_pGUIProp->m_pTmpFolderDesktop, this.m_pGUIProp->m_pTmpFolderMalloc, this.m_pGUIProp->m_pTmpFolderList, this.m_pGUIProp->m_pTmpFolderImages, pszpath, false);
				}

				System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)pszpath);
				pszpath = null;
			}
		}

		/// <summary>
		/// Keyboard shortcuts for the extension list: Return is swallowed, Escape closes through
		/// btnClose_Click, Delete removes the selection and F5 refreshes, each only when the
		/// matching control is enabled. All four are marked handled so the list view does not also
		/// act on them; other keys pass through.
		/// </summary>
		private void lvTempExtensions_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyValue == (int)System.Windows.Forms.Keys.Return) {
				e.Handled = true;
			} else if (e.KeyValue == (int)System.Windows.Forms.Keys.Escape) {
				if (this.btnClose.Enabled) {
					this.btnClose_Click(sender, null);
				}
				e.Handled = true;
			} else if (e.KeyValue == (int)System.Windows.Forms.Keys.Delete) {
				if (this.tbTempFilesDefaultExtension.Enabled) {
					this.tbTempFilesRmvExtension_Click(sender, null);
				}
				e.Handled = true;
			} else if (e.KeyValue == (int)System.Windows.Forms.Keys.F5) {
				if (this.tbbtnUpdate.Enabled) {
					this.btnUpdate_Click(sender, null);
				}
				e.Handled = true;
			}
		}

		/// <summary>
		/// The page is refreshed only when Module1 reports that the extension was added; a failed
		/// add leaves the list as it is.
		/// </summary>
		private unsafe void tbTempFilesAddExtension_Click(object sender, System.EventArgs e)
		{
			bool bSuccess = false;
			bSuccess = Module1.AddTempExtension(this.m_pGUIProp, this.lvTempExtensions, this.edtTempFilesExtension);
			if (bSuccess) {
				this.btnUpdate_Click(sender, e);
			}
		}

		private unsafe void tbTempFilesRmvExtension_Click(object sender, System.EventArgs e)
		{
			bool bSuccess = false;


			bSuccess = Module1.RemoveTempExtension(this.m_pGUIProp, this.lvTempExtensions);

			if (bSuccess) {
				this.btnUpdate_Click(sender, e);
			}

		}

		/// <summary>
		/// Unlike add and remove, the reset goes through m_pLSOwner rather than m_pGUIProp, and the
		/// page refreshes only if the clear succeeds.
		/// </summary>
		private unsafe void tbTempFilesDefaultExtension_Click(object sender, System.EventArgs e)
		{
			bool bSuccess = false;


			bSuccess = Module1.ClearTempExtensions(this.m_pLSOwner, true);
			if (bSuccess) {
				this.btnUpdate_Click(sender, e);
			}
		}

		/// <summary>
		/// Double-clicking a node re-roots the tree at that node's path, provided its Tag holds a
		/// TShellItem flagged valid with a non-null native item.
		/// </summary>
		private unsafe void tvTmpFolder_DoubleClick(object sender, System.EventArgs e)
		{
			TShellItem pShellItem = null;
			if (this.tvTmpFolder != null && this.tvTmpFolder.SelectedNode != null) {
				PShellItem * pPShellItem = (PShellItem *)0;
				if (this.tvTmpFolder.SelectedNode != null) {
					pShellItem = (TShellItem)this.tvTmpFolder.SelectedNode.Tag;
					if (pShellItem != null && pShellItem.bValid == true) {
						pPShellItem = pShellItem.pShellItem;
					}
				}
				if (pPShellItem != null) {
					Module1.FillFolderTree(this.m_pGUIProp, this.tvTmpFolder, this.m_pGUIProp->m_pTmpFolderDesktop, this.m_pGUIProp->m_pTmpFolderMalloc, this.m_pGUIProp->m_pTmpFolderList, this.m_pGUIProp->m_pTmpFolderImages, pPShellItem->cPath, false);
				}
			}
		}

		/// <summary>
		/// Picks the node from the event when one is given, otherwise the tree's current selection,
		/// and checks whether its Tag carries a valid shell item.
		/// </summary>
		private unsafe void tvTmpFolder_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			TShellItem pShellItem = null;
			PShellItem * pPShellItem = (PShellItem *)0;
			bool fEnableUpdate = false;
			string strHelpText = null;

			inode = null;
			pShellItem = null;
			fEnableUpdate = false;
			strHelpText = null;

			inode = this.tvTmpFolder.SelectedNode;
			if (e != null && e.Node != null) {
				inode = e.Node;
			}

			bool bUpdateSel = false;
			pPShellItem = (PShellItem *)0;
			if (inode != null) {
				pShellItem = (TShellItem)inode.Tag;
				if (pShellItem != null && pShellItem.bValid == true) {
					pPShellItem = pShellItem.pShellItem;
				}
				if (pPShellItem != null) {
					fEnableUpdate = true;
				} else {
					fEnableUpdate = false;
				}

			}
		}

		/// <summary>
		/// Children are loaded through ExpandFolderNode just before a node opens, using the same
		/// shared folder resources as FillFolderTree.
		/// </summary>
		private unsafe void tvTmpFolder_BeforeExpand(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			if (e != null && e.Node != null) {
				Module1.ExpandFolderNode(this.m_pGUIProp, this.tvTmpFolder, this.m_pGUIProp->m_pTmpFolderDesktop, this.m_pGUIProp->m_pTmpFolderMalloc, this.m_pGUIProp->m_pTmpFolderList, this.m_pGUIProp->m_pTmpFolderImages, e.Node, 0);
			}
		}

		/// <summary>
		/// A check change is applied only for a node whose Tag holds a valid shell item and only if
		/// CheckFolderNode succeeds; only then does the new state spread to the direct children.
		/// </summary>
		private unsafe void tvTmpFolder_AfterCheck(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			PShellItem * pPShellItem = (PShellItem *)0;
			int i = 0;
			bool bSuccess = false;
			TShellItem pShellItem = null;
			TShellItem pShellItemSelected = null;
			string strHelpText = null;

			inode = null;
			pShellItemSelected = null;
			pShellItem = null;
			bSuccess = false;
			strHelpText = null;

			inode = this.tvTmpFolder.SelectedNode;
			if (e != null && e.Node != null) {
				inode = e.Node;
			}


			pPShellItem = (PShellItem *)0;
			if (inode != null) {
				pShellItemSelected = (TShellItem)inode.Tag;
				if (pShellItemSelected != null && pShellItemSelected.bValid == true) {
					pPShellItem = pShellItemSelected.pShellItem;
				}
				if (pPShellItem != null) {
					bSuccess = true;
				} else {
					bSuccess = false;
				}
			}

			if (bSuccess && this.m_pGUIProp != null) {
				// The m_pGUIProp null test comes before the call, so a missing property block
				// leaves bSuccess false and the children untouched.
				bSuccess = Module1.CheckFolderNode(this.m_pGUIProp, this.tvTmpFolder, inode, 0);
			}


			if (bSuccess) {
				// inode cannot be null here, because bSuccess only becomes true inside the inode
				// != null branch. Setting a child's Checked raises AfterCheck again for that child
				// when its value changes, so the state keeps spreading down one level per nested
				// call.
				for (i = 0; i < inode.Nodes.Count; i++) {
					pPShellItem = (PShellItem *)0;
					inode.Nodes[i].Checked = inode.Checked;

					pShellItem = (TShellItem)inode.Nodes[i].Tag;
					if (pShellItem != null && pShellItem.bValid == true) {
						pPShellItem = pShellItem.pShellItem;
					}
					if (pPShellItem != null) {
						// For each child with a valid shell item, its path is also passed to
						// FollowParentFolder.
						Module1.FollowParentFolder(this.m_pGUIProp, pPShellItem->cPath, 0);
					}
				}
			}
		}

		/// <summary>
		/// The pointer position from the last press is kept in m_iMouseX/m_iMouseY, and MouseUp
		/// resets both to zero.
		/// </summary>
		private void tvTmpFolder_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e != null) {
				this.m_iMouseX = e.X;
				this.m_iMouseY = e.Y;
			}
		}

		private void tvTmpFolder_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.m_iMouseX = 0;
			this.m_iMouseY = 0;
		}

		private void lvTempDirs_ItemSelectionChanged(object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e)
		{
			if (this.lvTempDirs != null && this.lvTempDirs.SelectedItems != null && this.lvTempDirs.SelectedItems.Count > 0) {
				this.tbTempDirsRmv.Enabled = true;
			} else {
				this.tbTempDirsRmv.Enabled = false;
			}
		}

		/// <summary>
		/// Same shortcuts as the extension list, except that Delete goes through
		/// tbTempDirsRmv_Click and only while that button is enabled.
		/// </summary>
		private void lvTempDirs_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyValue == (int)System.Windows.Forms.Keys.Return) {
				e.Handled = true;
			} else if (e.KeyValue == (int)System.Windows.Forms.Keys.Escape) {
				if (this.btnClose.Enabled) {
					this.btnClose_Click(sender, null);
				}
				e.Handled = true;
			} else if (e.KeyValue == (int)System.Windows.Forms.Keys.Delete) {
				if (this.tbTempDirsRmv.Enabled) {
					this.tbTempDirsRmv_Click(sender, null);
				}
				e.Handled = true;
			} else if (e.KeyValue == (int)System.Windows.Forms.Keys.F5) {
				if (this.tbbtnUpdate.Enabled) {
					this.btnUpdate_Click(sender, null);
				}
				e.Handled = true;
			}
		}

		/// <summary>
		/// The add button is off while this runs and is turned back on at the end, whatever the
		/// outcome.
		/// </summary>
		private unsafe void tbTempDirsAdd_Click(object sender, System.EventArgs e)
		{
			this.tbTempDirsAdd.Enabled = false;

			// The warning is asked only while the flag is set. Confirming clears the flag for
			// later clicks, so the question appears once; declining keeps it set and skips the
			// add.
			if (this.m_bShowWipeWarningTempDIR == true) {

				if (Module1.AskWipe(this.m_pLSOwner, null, Module1.XLS_TXT_WIPEWARNING(this.m_pLSOwner), 0, 0, 0, 0, 0, 0) == false) {
					this.m_bShowWipeWarningTempDIR = true;
				} else {
					this.m_bShowWipeWarningTempDIR = false;
				}
			}

			if (this.m_bShowWipeWarningTempDIR == false) {
				Module1.AddTempDir(this.m_pGUIProp, this.lvTempDirs, true, true);
			}
			this.tbTempDirsAdd.Enabled = true;
		}

		private unsafe void tbTempDirsRmv_Click(object sender, System.EventArgs e)
		{
			this.tbTempDirsRmv.Enabled = false;
			// Remove is disabled around the Module1 call and then enabled again, whether or not
			// anything was selected.
			Module1.RemoveTempDirs(this.m_pGUIProp, this.lvTempDirs, null, true, false, true);
			this.tbTempDirsRmv.Enabled = true;
		}

		/// <summary>
		/// The order matters: the stored list is cleared, the defaults are written, the list view
		/// is reloaded, and only then is the page refreshed.
		/// </summary>
		private unsafe void tbTempDirsDefault_Click(object sender, System.EventArgs e)
		{
			Module1.ClearTempDirs(this.m_pLSOwner, true);
			Module1.SetDefaultTempDirs(this.m_pLSOwner);
			Module1.ReadTempDirs(this.lvTempDirs); // the defaults are shown before the page is saved
			this.btnUpdate_Click(sender, e);
		}

		/// <summary>
		/// The slider value becomes the secure level, which is written to the wipe environment
		/// (when present) and to the settings through XLS_SetSchredderSecureLevel before the label
		/// text is chosen.
		/// </summary>
		private unsafe void tbInternetRmvLevel_ValueChanged(object sender, System.EventArgs e)
		{
			string strMessage = null;
			strMessage = null;
			this.m_dwSecureLevel = (uint)Convert.ToInt32(this.tbInternetRmvLevel.Value);
			if (this.m_pWipeInfoEnv != null) {
				this.m_pWipeInfoEnv->SecureLevel = (int)this.m_dwSecureLevel;
			}
			Module1.XLS_SetSchredderSecureLevel(this.m_pLSOwner, this.m_dwSecureLevel);
			// Levels 0 to 5 each have their own description; any other value falls back to the
			// level-0 text. For example, a slider value of 3 shows the SCHREDDERLEVEL3 text.
			switch (this.m_dwSecureLevel) {
				case 0:
					// The Module1 text pointer is copied into a managed string before it is
					// assigned to the label.
					strMessage = new string(Module1.XLS_TXT_SCHREDDERLEVEL0(this.m_pLSOwner));
					lblInternetLevelInfo.Text = strMessage;
					strMessage = null;
					break;
				case 1:
					strMessage = new string(Module1.XLS_TXT_SCHREDDERLEVEL1(this.m_pLSOwner));
					lblInternetLevelInfo.Text = strMessage;
					strMessage = null;
					break;
				case 2:
					strMessage = new string(Module1.XLS_TXT_SCHREDDERLEVEL2(this.m_pLSOwner));
					lblInternetLevelInfo.Text = strMessage;
					strMessage = null;
					break;
				case 3:
					strMessage = new string(Module1.XLS_TXT_SCHREDDERLEVEL3(this.m_pLSOwner));
					lblInternetLevelInfo.Text = strMessage;
					strMessage = null;
					break;
				case 4:
					strMessage = new string(Module1.XLS_TXT_SCHREDDERLEVEL4(this.m_pLSOwner));
					lblInternetLevelInfo.Text = strMessage;
					strMessage = null;
					break;
				case 5:
					strMessage = new string(Module1.XLS_TXT_SCHREDDERLEVEL5(this.m_pLSOwner));
					lblInternetLevelInfo.Text = strMessage;
					strMessage = null;
					break;
				default:
					strMessage = new string(Module1.XLS_TXT_SCHREDDERLEVEL0(this.m_pLSOwner));
					lblInternetLevelInfo.Text = strMessage;
					strMessage = null;
					break;
			}
		}

		/// <summary>
		/// Clicking a node flips its image index between 1 and 2 and writes the new index into the
		/// item's native settings. Nodes with any other index are left alone.
		/// </summary>
		private unsafe void tvWipeInternet_NodeMouseClick(object sender, System.Windows.Forms.TreeNodeMouseClickEventArgs e)
		{
			System.Windows.Forms.TreeNode pMyNode = null;
			TABYWipeInternetItem pItem = null;
			TABYWipeInternetItem pMyItem = null;


			pItem = null;
			pMyNode = e.Node;
			if (pMyNode != null) {
				if (pMyNode.ImageIndex == 1) {
					pMyNode.ImageIndex = 2;
					pMyNode.SelectedImageIndex = pMyNode.ImageIndex;
					pMyItem = (TABYWipeInternetItem)pMyNode.Tag;
					if (pMyItem != null && pMyItem.bValid == true) {
						pMyItem.pAPMWipeInternetSettings->iImageIndex = (int)Convert.ToInt32(pMyNode.ImageIndex);
					}


				} else if (pMyNode.ImageIndex == 2) {
					pMyNode.ImageIndex = 1;
					pMyNode.SelectedImageIndex = pMyNode.ImageIndex;

					pItem = (TABYWipeInternetItem)pMyNode.Tag;
					if (pItem != null && pItem.bValid == true) {
						pItem.pAPMWipeInternetSettings->iImageIndex = (int)Convert.ToInt32(pMyNode.ImageIndex);
					}
					// The reminder fires only when turning to index 1 with flag bits 1, 8 and 64
					// all set. For example, dwFlags 73 (64+8+1) triggers it, but 9 does not.
					if (pItem != null && pItem.bValid == true && (pItem.pAPMWipeInternetSettings->dwFlags & 1) != 0 && (pItem.pAPMWipeInternetSettings->dwFlags & 8) != 0 && (pItem.pAPMWipeInternetSettings->dwFlags & 64) != 0) {
						Module1.RemindCloseBrowser(this.m_pLSOwner);
					}
				}
			}
		}

		/// <summary>
		/// Goes back to the function page stored in m_pLastFuncNode, if there is one.
		/// </summary>
		private void pbProgressBack_Click(object sender, System.EventArgs e)
		{
			if (this.tvFunc != null && this.m_pLastFuncNode != null) {
				this.tvFunc.SelectedNode = this.m_pLastFuncNode;
			}
		}

		private void pbProgressBack_MouseHover(object sender, System.EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.Hand;
		}

		private void pbProgressBack_MouseLeave(object sender, System.EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Each level button jumps to the tvFunc page found for a toolstrip. The file and duplicate
		/// buttons share tsFiles, the two drive buttons share tsWipeDrives and the two temporary
		/// buttons share tsWipeTemp. If no node is found, the selection is left unchanged.
		/// </summary>
		private unsafe void tbFileWipeLevel_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			inode = this.DoFindNode(this.tvFunc, this.tsFiles, null);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}

		private unsafe void tbDupeFileLevel_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			inode = this.DoFindNode(this.tvFunc, this.tsFiles, null);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}

		private unsafe void tbWipeFreeSpaceLevel_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			inode = this.DoFindNode(this.tvFunc, this.tsWipeDrives, null);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}

		private unsafe void toolStripWipeDestroyDrivesLevel_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			inode = this.DoFindNode(this.tvFunc, this.tsWipeDrives, null);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}

		private unsafe void tbTempFilesWipeLevel_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			inode = this.DoFindNode(this.tvFunc, this.tsWipeTemp, null);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}

		private unsafe void tbTempDirsWipeLevel_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			inode = this.DoFindNode(this.tvFunc, this.tsWipeTemp, null);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}

		private unsafe void tbWipeInternetLevel_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			inode = this.DoFindNode(this.tvFunc, this.tsInternet, null);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}

		private void lvTempDirs_DoubleClick(object sender, System.EventArgs e)
		{
			this.DoOpenFileFromCaption(this.lvTempDirs);
		}

		/// <summary>
		/// Checks every directory in the list; an empty or missing list is a no-op.
		/// </summary>
		private void tbTempDirsCheckAll_Click(object sender, System.EventArgs e)
		{
			int i = 0;
			if (this.lvTempDirs != null && this.lvTempDirs.Items != null && this.lvTempDirs.Items.Count > 0) {
				for (i = 0; i < this.lvTempDirs.Items.Count; i++) {
					this.lvTempDirs.Items[i].Checked = true;
				}
			}
		}

		private void tbTempDirsUnCheckAll_Click(object sender, System.EventArgs e)
		{
			int i = 0;
			if (this.lvTempDirs != null && this.lvTempDirs.Items != null && this.lvTempDirs.Items.Count > 0) {
				for (i = 0; i < this.lvTempDirs.Items.Count; i++) {
					this.lvTempDirs.Items[i].Checked = false;
				}
			}
		}
		private unsafe void pbComplete_Click(object sender, System.EventArgs e)
		{

			System.Windows.Forms.TreeNode inode = null;
			inode = this.DoFindNode(this.tvFunc, this.tsComplete, null);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}

		/// <summary>
		/// The link passes a null sender; pbComplete_Click only navigates and ignores it.
		/// </summary>
		private void lblMainComplete_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.pbComplete_Click(null, e);
		}

		/// <summary>
		/// The clicked play button stays disabled when tbWipeComplete_Click is entered; the fast
		/// variant below does the same with its own button.
		/// </summary>
		private void btnPlayComplete_Click(object sender, System.EventArgs e)
		{
			this.btnPlayComplete.Enabled = false;
			this.tbWipeComplete_Click(sender, e);
		}
		private void btnPlayCompleteFast_Click(object sender, System.EventArgs e)
		{
			this.btnPlayCompleteFast.Enabled = false;
			this.tbWipeComplete_Click(sender, e);
		}

		/// <summary>
		/// A real click while the play button is disabled first runs the add-file step; the link
		/// label passes a null sender, so it skips that step and only switches page.
		/// </summary>
		private unsafe void pbWipeFiles_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			if (sender != null && this.btnPlayWipeFiles.Enabled == false) {
				this.tbAddWipeFile_Click(sender, e);
			}
			inode = this.DoFindNode(this.tvFunc, this.tsWipeFiles, null);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}

		private void lblMainWipeFiles_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.pbWipeFiles_Click(null, e);
		}

		/// <summary>
		/// Both the play and sub buttons of this pair are disabled before the wipe starts; the fast
		/// pair below is handled the same way.
		/// </summary>
		private void btnPlayWipeFiles_Click(object sender, System.EventArgs e)
		{
			this.btnPlayWipeFiles.Enabled = false;
			this.btnSubWipeFiles.Enabled = false;
			this.tbWipeFiles_Click(sender, e);
		}
		private void btnPlayWipeFilesFast_Click(object sender, System.EventArgs e)
		{
			this.btnPlayWipeFilesFast.Enabled = false;
			this.btnSubWipeFilesFast.Enabled = false;
			this.tbWipeFiles_Click(sender, e);
		}
		#endregion
	} // end Class
} // end Namespace
