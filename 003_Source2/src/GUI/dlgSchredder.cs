namespace SELVONOR
{
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;



	public partial class GUIDlgSchredder : System.Windows.Forms.Form
	{


		#region "Members"
		private void lvTempExtensions_ItemSelectionChanged(object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e)
		{
			if (this.lvTempExtensions != null && this.lvTempExtensions.SelectedItems != null && this.lvTempExtensions.SelectedItems.Count > 0) {
				this.tbTempFilesRmvExtension.Enabled = true;
				this.edtTempFilesExtension.Text = this.lvTempExtensions.SelectedItems [0].Text;
			} else {
				this.tbTempFilesRmvExtension.Enabled = false;
				this.edtTempFilesExtension.Text = "";
			}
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

		private unsafe void cmpTempFilesPath_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.Visible && this.cmpTempFilesPath.Enabled == true && this.cmpTempFilesPath.Visible == true && this.cmpTempFilesPath.Items.Count > 0) {
				sbyte * pszpath = null;
				int idxItem = 0;

				idxItem = this.cmpTempFilesPath.Items.IndexOf(this.cmpTempFilesPath.Text);
				pszpath = (sbyte *)(void *)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(this.cmpTempFilesPath.Text.ToString());

				if (pszpath != null && *pszpath != 0 && (idxItem >= 0)) {
					Module1.qoe(this.m_pGUIProp, this.tvTmpFolder, *(int *)((int)this.m_pGUIProp + 6504), *(int *)((int)this.m_pGUIProp + 6244), *(int *)((int)this.m_pGUIProp + 6240), *(int *)((int)this.m_pGUIProp + 6236), pszpath, false);
				}

				System.Runtime.InteropServices.Marshal.FreeHGlobal((System.IntPtr)(void *)pszpath);
				pszpath = null;
			}
		}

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

		private unsafe void tbTempFilesAddExtension_Click(object sender, System.EventArgs e)
		{
			bool bSuccess = false;
			bSuccess = Module1.qvh(this.m_pGUIProp, this.lvTempExtensions, this.edtTempFilesExtension);
			if (bSuccess) {
				this.btnUpdate_Click(sender, e);
			}
		}

		private unsafe void tbTempFilesRmvExtension_Click(object sender, System.EventArgs e)
		{
			bool bSuccess = false;


			bSuccess = Module1.qvi(this.m_pGUIProp, this.lvTempExtensions);

			if (bSuccess) {
				this.btnUpdate_Click(sender, e);
			}

		}

		private unsafe void tbTempFilesDefaultExtension_Click(object sender, System.EventArgs e)
		{
			bool bSuccess = false;


			bSuccess = Module1.rjl(this.m_pLSOwner, true);
			if (bSuccess) {
				this.btnUpdate_Click(sender, e);
			}
		}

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
					Module1.qoe(this.m_pGUIProp, this.tvTmpFolder, *(int *)((int)this.m_pGUIProp + 6504), *(int *)((int)this.m_pGUIProp + 6244), *(int *)((int)this.m_pGUIProp + 6240), *(int *)((int)this.m_pGUIProp + 6236), (sbyte *)((int)pPShellItem + 521), false);
				}
			}
		}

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

		private unsafe void tvTmpFolder_BeforeExpand(object sender, System.Windows.Forms.TreeViewCancelEventArgs e)
		{
			if (e != null && e.Node != null) {
				Module1.qvg(this.m_pGUIProp, this.tvTmpFolder, *(int *)((int)this.m_pGUIProp + 6504), *(int *)((int)this.m_pGUIProp + 6244), *(int *)((int)this.m_pGUIProp + 6240), *(int *)((int)this.m_pGUIProp + 6236), e.Node, 0);
			}
		}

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
				bSuccess = Module1.qvf(this.m_pGUIProp, this.tvTmpFolder, inode, 0);
			}


			if (bSuccess) {
				for (i = 0; i < inode.Nodes.Count; i++) {
					pPShellItem = (PShellItem *)0;
					inode.Nodes[i].Checked = inode.Checked;

					pShellItem = (TShellItem)inode.Nodes[i].Tag;
					if (pShellItem != null && pShellItem.bValid == true) {
						pPShellItem = pShellItem.pShellItem;
					}
					if (pPShellItem != null) {
						Module1.quz(this.m_pGUIProp, (sbyte *)((int)pPShellItem + 521), 0);
					}
				}
			}
		}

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

		private unsafe void tbTempDirsAdd_Click(object sender, System.EventArgs e)
		{
			this.tbTempDirsAdd.Enabled = false;

			if (this.m_bShowWipeWarningTempDIR == true) {

				if (Module1.riu(this.m_pLSOwner, 0, Module1.XLS_TXT_WIPEWARNING(this.m_pLSOwner), 0, 0, 0, 0, 0, 0) == false) {
					this.m_bShowWipeWarningTempDIR = true;
				} else {
					this.m_bShowWipeWarningTempDIR = false;
				}
			}

			if (this.m_bShowWipeWarningTempDIR == false) {
				Module1.qvk(this.m_pGUIProp, this.lvTempDirs, true, true);
			}
			this.tbTempDirsAdd.Enabled = true;
		}

		private unsafe void tbTempDirsRmv_Click(object sender, System.EventArgs e)
		{
			this.tbTempDirsRmv.Enabled = false;
			Module1.qvl(this.m_pGUIProp, this.lvTempDirs, null, true, false, true);
			this.tbTempDirsRmv.Enabled = true;
		}

		private unsafe void tbTempDirsDefault_Click(object sender, System.EventArgs e)
		{
			Module1.rjm(this.m_pLSOwner, true);
			Module1.rjn(this.m_pLSOwner);
			this.btnUpdate_Click(sender, e);
		}

		private unsafe void tbInternetRmvLevel_ValueChanged(object sender, System.EventArgs e)
		{
			string strMessage = null;
			strMessage = null;
			this.m_dwSecureLevel = (uint)Convert.ToInt32(this.tbInternetRmvLevel.Value);
			if (this.m_pWipeInfoEnv != null) {
				*(int *)((int)this.m_pWipeInfoEnv + 20) = (int)this.m_dwSecureLevel;
			}
			Module1.rji(this.m_pLSOwner, this.m_dwSecureLevel);
			switch (this.m_dwSecureLevel) {
				case 0:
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
						*(int *)((int)pMyItem.pAPMWipeInternetSettings + 8) = (int)Convert.ToInt32(pMyNode.ImageIndex);
					}


				} else if (pMyNode.ImageIndex == 2) {
					pMyNode.ImageIndex = 1;
					pMyNode.SelectedImageIndex = pMyNode.ImageIndex;

					pItem = (TABYWipeInternetItem)pMyNode.Tag;
					if (pItem != null && pItem.bValid == true) {
						*(int *)((int)pItem.pAPMWipeInternetSettings + 8) = (int)Convert.ToInt32(pMyNode.ImageIndex);
					}
					if (pItem != null && pItem.bValid == true && (*(int *)((int)pItem.pAPMWipeInternetSettings + 4) | 1) != 0 && (*(int *)((int)pItem.pAPMWipeInternetSettings + 4) & 8) != 0 && (*(int *)((int)pItem.pAPMWipeInternetSettings + 4) & 64) != 0) {
						Module1.rhl(this.m_pLSOwner);
					}
				}
			}
		}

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

		private unsafe void tbFileWipeLevel_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			inode = this.DoFindNode(this.tvFunc, this.tsFiles, 0);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}

		private unsafe void tbDupeFileLevel_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			inode = this.DoFindNode(this.tvFunc, this.tsFiles, 0);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}

		private unsafe void tbWipeFreeSpaceLevel_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			inode = this.DoFindNode(this.tvFunc, this.tsWipeDrives, 0);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}

		private unsafe void toolStripWipeDestroyDrivesLevel_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			inode = this.DoFindNode(this.tvFunc, this.tsWipeDrives, 0);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}

		private unsafe void tbTempFilesWipeLevel_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			inode = this.DoFindNode(this.tvFunc, this.tsWipeTemp, 0);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}

		private unsafe void tbTempDirsWipeLevel_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			inode = this.DoFindNode(this.tvFunc, this.tsWipeTemp, 0);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}

		private unsafe void tbWipeInternetLevel_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			inode = this.DoFindNode(this.tvFunc, this.tsInternet, 0);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}

		private void lvTempDirs_DoubleClick(object sender, System.EventArgs e)
		{
			this.DoOpenFileFromCaption(this.lvTempDirs);
		}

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
			inode = this.DoFindNode(this.tvFunc, this.tsComplete, 0);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}

		private void lblMainComplete_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.pbComplete_Click(null, e);
		}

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

		private unsafe void pbWipeFiles_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			if (sender != null && this.btnPlayWipeFiles.Enabled == false) {
				this.tbAddWipeFile_Click(sender, e);
			}
			inode = this.DoFindNode(this.tvFunc, this.tsWipeFiles, 0);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}

		private void lblMainWipeFiles_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.pbWipeFiles_Click(null, e);
		}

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
		private unsafe void pbDupeFiles_Click(object sender, System.EventArgs e)
		{

			System.Windows.Forms.TreeNode inode = null;
			if (sender != (object)lblSubDupeFilesContent &&
			sender != (object)lblSubDupeFilesByName &&
			sender != (object)pbSubDupeFilesContent &&
			sender != (object)pbSubDupeFilesByName &&
			sender != (object)lblMainDupeFilesContent &&
			sender != (object)lblMainDupeFilesByName &&
			sender != (object)lblSubDupeFilesContent &&
			sender != (object)lblSubDupeFilesByName &&
			this.btnPlayDupeFilesContent.Enabled == false &&
			this.btnPlayDupeFilesByName.Enabled == false &&
			this.lvDupeFiles.Items.Count == 0) {
				this.tbAddDupeFile_Click(sender, e);
			}

			if (sender == (object)lblMainDupeFilesContent || sender == (object)lblMainDupeFilesByName || sender == (object)lblSubDupeFilesContent || sender == (object)lblSubDupeFilesByName || sender == (object)pbDupeFilesContent || sender == (object)pbDupeFilesByName || sender == (object)pbSubDupeFilesContent || sender == (object)pbSubDupeFilesByName) {
				bool bOldValue = m_bDupeFilesContent;
				if (sender == (object)lblMainDupeFilesContent || sender == (object)lblSubDupeFilesContent || sender == (object)btnPlayDupeFilesContent || sender == (object)btnSubDupeFilesContent || sender == (object)pbDupeFilesContent || sender == (object)pbSubDupeFilesContent) {
					m_bDupeFilesContent = true;
				} else {
					m_bDupeFilesContent = false;
				}
				if (bOldValue != m_bDupeFilesContent) {
					m_bUpdateDupeList = true;
					this.DoLabelFuncTab();
					this.DoReadTabFromReg((System.Windows.Forms.TabPage)this.tvFunc.SelectedNode.Tag, true);
				}
				inode = this.DoFindNode(this.tvFunc, this.tsDupeFiles, 0);
				if (inode != null) {
					this.tvFunc.SelectedNode = inode;
				}
			}
		}

		private void lblMainDupeFiles_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.pbDupeFiles_Click(sender, e);
		}

		private void btnPlayDupeFiles_Click(object sender, System.EventArgs e)
		{
			this.btnPlayDupeFilesContent.Enabled = false;
			this.btnPlayDupeFilesByName.Enabled = false;
			this.btnSubDupeFilesContent.Enabled = false;
			this.btnSubDupeFilesByName.Enabled = false;

			bool bOldValue = m_bDupeFilesContent;
			if (sender == (object)lblMainDupeFilesContent || sender == (object)lblSubDupeFilesContent || sender == (object)btnPlayDupeFilesContent || sender == (object)btnSubDupeFilesContent || sender == (object)pbDupeFilesContent || sender == (object)pbSubDupeFilesContent) {
				m_bDupeFilesContent = true;
			} else {
				m_bDupeFilesContent = false;
			}
			if (bOldValue != m_bDupeFilesContent) {
				m_bUpdateDupeList = true;
				this.DoLabelFuncTab();
				this.DoReadTabFromReg((System.Windows.Forms.TabPage)this.tvFunc.SelectedNode.Tag, true);
			}
			this.tbDupeFiles_Click(sender, e);
		}
		private void btnPlayDupeFilesFast_Click(object sender, System.EventArgs e)
		{
			this.btnPlayDupeFilesContentFast.Enabled = false;
			this.btnPlayDupeFilesByName.Enabled = false;
			this.btnSubDupeFilesContentFast.Enabled = false;
			this.btnSubDupeFilesByNameFast.Enabled = false;


			bool bOldValue = m_bDupeFilesContent;
			if (sender == (object)lblMainDupeFilesContent || sender == (object)lblSubDupeFilesContent || sender == (object)btnPlayDupeFilesContent || sender == (object)btnSubDupeFilesContent || sender == (object)pbDupeFilesContent || sender == (object)pbSubDupeFilesContent) {
				m_bDupeFilesContent = true;
			} else {
				m_bDupeFilesContent = false;
			}
			if (bOldValue != m_bDupeFilesContent) {
				m_bUpdateDupeList = true;
				this.DoLabelFuncTab();
				this.DoReadTabFromReg((System.Windows.Forms.TabPage)this.tvFunc.SelectedNode.Tag, true);
			}

			this.tbDupeFiles_Click(sender, e);
		}

		private unsafe void pbWipeFreeSpace_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;

			inode = this.DoFindNode(this.tvFunc, this.tsWipeFreeSpace, 0);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}

		private void lblMainWipeFreeSpace_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.pbWipeFreeSpace_Click(null, e);
		}

		private void btnPlayWipeFreeSpace_Click(object sender, System.EventArgs e)
		{
			this.btnPlayWipeFreeSpace.Enabled = false;
			this.btnSubWipeFreeSpace.Enabled = false;
			this.tbWipeFreeSpace_Click(sender, e);
		}
		private void btnPlayWipeFreeSpaceFast_Click(object sender, System.EventArgs e)
		{
			this.btnPlayWipeFreeSpaceFast.Enabled = false;
			this.btnSubWipeFreeSpaceFast.Enabled = false;
			this.tbWipeFreeSpace_Click(sender, e);
		}
		private unsafe void pbDestroyDrives_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			inode = this.DoFindNode(this.tvFunc, this.tsDestroyDrive, 0);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}
		private void lblMainDestroyDrive_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.pbDestroyDrives_Click(null, e);
		}
		private void btnPlayDestroyDrive_Click(object sender, System.EventArgs e)
		{
			this.btnPlayDestroyDrive.Enabled = false;
			this.btnSubDestroyDrive.Enabled = false;
			this.toolStripWipeDestroyDrives_Click(sender, e);
		}
		private void btnPlayDestroyDriveFast_Click(object sender, System.EventArgs e)
		{
			this.btnPlayDestroyDriveFast.Enabled = false;
			this.btnSubDestroyDriveFast.Enabled = false;
			this.toolStripWipeDestroyDrives_Click(sender, e);
		}

		private unsafe void pbScanDrives_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			inode = this.DoFindNode(this.tvFunc, this.tsScanDrive, 0);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}
		private void lblMainScanDrives_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.pbScanDrives_Click(null, e);
		}
		private void btnPlayScanDrive_Click(object sender, System.EventArgs e)
		{
			this.btnPlayScanDrive.Enabled = false;
			this.btnSubScanDrive.Enabled = false;
			this.pbScanDrives_Click(null, e);
			this.tbScanDrives_Click(sender, e);
		}

		private unsafe void pbTempFiles_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			inode = this.DoFindNode(this.tvFunc, this.tsTempFiles, 0);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}
		private void lblMainTempFiles_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.pbTempFiles_Click(null, e);
		}
		private void btnPlayWipeTempFiles_Click(object sender, System.EventArgs e)
		{
			this.btnPlayWipeTempFiles.Enabled = false;
			this.btnSubWipeTempFiles.Enabled = false;
			this.tbWipeTempFiles_Click(sender, e);
		}
		private void btnPlayWipeTempFilesFast_Click(object sender, System.EventArgs e)
		{
			this.btnPlayWipeTempFilesFast.Enabled = false;
			this.btnSubWipeTempFilesFast.Enabled = false;
			this.tbWipeTempFiles_Click(sender, e);
		}
		private unsafe void pbTempDirs_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			inode = this.DoFindNode(this.tvFunc, this.tsTempDirs, 0);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}
		private void lblMainTempDirs_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.pbTempDirs_Click(null, e);
		}
		private void btnPlayWipeTempDirs_Click(object sender, System.EventArgs e)
		{
			this.btnPlayWipeTempDirs.Enabled = false;
			this.btnSubWipeTempDirs.Enabled = false;
			this.tbWipeTempDirs_Click(sender, e);
		}
		private void btnPlayWipeTempDirsFast_Click(object sender, System.EventArgs e)
		{
			this.btnPlayWipeTempDirsFast.Enabled = false;
			this.btnSubWipeTempDirsFast.Enabled = false;
			this.tbWipeTempDirs_Click(sender, e);
		}
		private unsafe void pbInternet_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			inode = this.DoFindNode(this.tvFunc, this.tsWipeInternet, 0);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}
		private void lblMainInternet_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.pbInternet_Click(null, e);
		}
		private void btnPlayWipeInternet_Click(object sender, System.EventArgs e)
		{
			this.btnPlayWipeInternet.Enabled = false;
			this.btnSubWipeInternet.Enabled = false;
			this.tbWipeInternet_Click(sender, e);
		}
		private void btnPlayWipeInternetFast_Click(object sender, System.EventArgs e)
		{
			this.btnPlayWipeInternetFast.Enabled = false;
			this.btnSubWipeInternetFast.Enabled = false;
			this.tbWipeInternet_Click(sender, e);
		}

		private unsafe void pbBackground_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.TreeNode inode = null;
			inode = this.DoFindNode(this.tvFunc, this.tsWipeBackground, 0);
			if (inode != null) {
				this.tvFunc.SelectedNode = inode;
			}
		}
		private void lblMainBackground_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			this.pbBackground_Click(null, e);
		}

		private void pbComplete_MouseHover(object sender, System.EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.Hand;
		}

		private void pbComplete_MouseLeave(object sender, System.EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		private void lvWipeDrives_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
		{
			this.tbWipeFreeSpace.Enabled = IsOneChecked(this.lvWipeDrives);
			this.tbWipeFreeSpaceFast.Enabled = this.tbWipeFreeSpace.Enabled;
			this.btnWipe.Enabled = this.tbWipeFreeSpace.Enabled;
			this.btnWipe.Visible = btnWipe.Enabled;
		}

		private void lvScanDrives_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
		{
			this.tbScanDrives.Enabled = IsOneChecked(this.lvScanDrives);
			this.btnWipe.Enabled = this.tbScanDrives.Enabled;
			this.btnWipe.Visible = btnWipe.Enabled;
		}

		private void lvTempDirs_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
		{
			this.btnSubWipeTempDirs.Enabled = IsOneChecked(this.lvTempDirs);
			this.tbWipeTempDirs.Enabled = this.btnSubWipeTempDirs.Enabled;
			this.tbWipeTempDirsFast.Enabled = this.btnSubWipeTempDirs.Enabled;
			this.btnWipe.Enabled = this.btnSubWipeTempDirs.Enabled;
			this.btnWipe.Visible = btnWipe.Enabled;

		}

		#endregion
	} // end Class
} // end Namespace
