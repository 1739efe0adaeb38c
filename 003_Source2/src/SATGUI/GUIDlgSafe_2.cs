namespace SELVONOR {
	using System;
	using System.Collections;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;
	using Microsoft.Win32;

	/*
	 * GUIDlgSafe: the members the window's code uses and no other file holds
	 */
	public partial class GUIDlgSafe {
		// The auto-lock choices of toolStripComboBoxTimeOut, in seconds.
		static readonly uint[] m_TimeOuts = { 0, 60, 300, 900, 1800, 3600 };

		/*
		 * DoInitSafe: what the window needs before it is shown
		 */
		internal void DoInitSafe() {
			m_pFoundNodes = new TreeNode[101];
			m_iCurFoundNode = -1;
			m_BackColorUser = edtBenutzername.BackColor;
			m_BackColorPass = edtPassword.BackColor;
			m_pPrintFont = new Font(FontFamily.GenericMonospace, 10f);
			m_dwClipboardTimer = 10;
			cmbSSOInfoAlgorithm.Items.AddRange(new object[] { "Standard", "Tastatur", "Zwischenablage" });
			toolStripComboBoxKeySafeEnc.Items.Add("AES-256");
			toolStripComboBoxKeySafeEnc.SelectedIndex = 0;
			toolStripComboBoxTimeOut.Items.AddRange(new object[] { "Nie sperren", "1 Minute", "5 Minuten", "15 Minuten", "30 Minuten", "60 Minuten" });
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Module1.SafeRegKey)) {
				toolStripComboBoxTimeOut.SelectedIndex = Math.Max(0, Array.IndexOf(m_TimeOuts, Convert.ToUInt32(key?.GetValue("TimeOut") ?? 0)));
			}
		}
		/*
		 * OnMsgApp
		 */
		public bool OnMsgApp(Message m) {
			if(m.Msg==2035) {
				DoShowNormal();
				return(true);
			}
			return(false);
		}
		/*
		 * DoSaveToReg: keeps the shown entry in the safe, writes the safe and the window's settings
		 */
		public unsafe bool DoSaveToReg() {
			if(m_pGUIProp==null || m_pGUIProp->m_hSafeTree==IntPtr.Zero) {
				return(false);
			}
			Module1.qsm(m_pGUIProp,m_pAPMSafeCred,tvBezeichnung,m_pLastNode,edtBenutzername,edtPassword,edtExecute,richTextCred,lvCred, m_bSaveSSOInfo,chkSSOInfoSendUser,chkSSOInfoSendPass,chkSSOInfoSendOK,chkSSOInfoPassword,rbSSOInfoExact,rbSSOInfoDisable,cmbSSOInfoAlgorithm,edtSSOInfoTab,edtSSOInfoApplication,edtSSOInfoCaption, true,false);
			Module1.qry(m_pGUIProp);
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Module1.SafeRegKey)) {
				key.SetValue("TimeOut",(int)m_dwTimeOut);
			}
			return(true);
		}
		/*
		 * DoLSUpdate: the safe list and the state of the buttons
		 */
		public unsafe bool DoLSUpdate() {
			string sFile = Module1.GetDefaultSafeFile();
			ListViewItem lvItm;

			m_bOnMsgUpdate = true;
			if(lvKeySafe.Columns.Count==0) {
				lvKeySafe.Columns.Add("KeySafe",200);
				lvKeySafe.Columns.Add("Datei",600);
			}
			lvKeySafe.Items.Clear();
			lvItm = lvKeySafe.Items.Add(Path.GetFileNameWithoutExtension(sFile),1);
			lvItm.SubItems.Add(sFile);
			lvItm.Tag = sFile;
			toolStripTextBoxInfo.Text = lvItm.Text;
			tvBezeichnung_AfterSelect(null,null);
			m_bOnMsgUpdate = false;
			return(true);
		}
		/*
		 * OnStartUpTimer: opens the safe once the window shows (the password dialog is modal);
		 * a safe that does not open closes it
		 */
		public bool OnStartUpTimer() {
			tmrStartUp.Stop();
			DoSetInputGUI(true);
			if(DoChangeKeySafeFile()==false) {
				m_bCanClose = true;
				Close();
				return(false);
			}
			DoWriteSafeCache();
			OnLSAction();
			tmrAutoClose.Start();
			tmrInsertUSB.Start();
			tvBezeichnung.Focus();
			return(true);
		}
		/*
		 * OnClosedApp
		 */
		public unsafe bool OnClosedApp() {
			tmrAutoClose.Stop();
			tmrSaveCache.Stop();
			tmrInsertUSB.Stop();
			DoSaveToReg();
			if(tmrClibboard.Enabled) {
				tmrClibboard.Stop();
				Module1.EmptyClipboard();
			}
			return(true);
		}
		/*
		 * DoWriteSafeCache: the open safe's password into the caller's key cache
		 */
		public unsafe bool DoWriteSafeCache() {
			if(m_pCachePass==null || m_pAPMSafeCred==null || m_pAPMSafeCred->cSafeFile[0]==0 || m_pAPMSafeCred->dwKeyCache==0) {
				return(false);
			}
			Module1.AnsiCopy(m_pCachePass,(int)m_pAPMSafeCred->dwKeyCache,new string(m_pAPMSafeCred->cPassword));
			return(true);
		}
		/*
		 * DoDragText: a field's text is dragged out once the pressed mouse leaves the drag box
		 */
		public bool DoDragText(TextBox edt, RichTextBox re, ListView lv, MouseEventArgs e, int x, int y) {
			string sText;
			Control ctl = (Control)edt ?? (Control)re ?? lv;

			if(m_bMouseDown==false || e.Button!=MouseButtons.Left ||
					(Math.Abs(e.X-m_xDown)<SystemInformation.DragSize.Width && Math.Abs(e.Y-m_yDown)<SystemInformation.DragSize.Height)) {
				return(false);
			}
			m_bMouseDown = false;
			sText = edt!=null ? edt.Text : re!=null ? re.SelectedText : m_CurrentSB?.Text;
			if(string.IsNullOrEmpty(sText)) {
				return(false);
			}
			OnLSAction();
			ctl.DoDragDrop(sText,DragDropEffects.Copy);
			return(true);
		}
		/*
		 * lvCredKeyEvent: Insert adds a field, Delete removes it, Enter and F2 edit its value
		 */
		public void lvCredKeyEvent(object sender, KeyEventArgs e) {
			OnLSKeyDown(sender,e);
			if(e==null || lvCred.LabelEdit==false) {
				return;
			}
			if(e.KeyCode==Keys.Insert) {
				lvCred.Items.Add(new ListViewItem(new string[] { "Feld", "" })).Selected = true;
				e.Handled = true;
			}
			else if(e.KeyCode==Keys.Delete) {
				while(lvCred.SelectedItems.Count>0) {
					lvCred.SelectedItems[0].Remove();
				}
				e.Handled = true;
			}
			else if((e.KeyCode==Keys.Enter || e.KeyCode==Keys.F2) && lvCred.SelectedItems.Count>0) {
				BeginEditListItem(lvCred.SelectedItems[0],1);
				e.Handled = true;
			}
		}
		/*
		 * seo: the release routine
		 */
		private unsafe void seo() {
			tmrClibboard.Stop();
			if(components!=null) {
				components.Dispose();
			}
			components = null;
			Module1.ReleaseSafeNodes(tvBezeichnung.Nodes);
			if(m_pGUIProp!=null) {
				if(m_pGUIProp->m_hSafeTree!=IntPtr.Zero) {
					System.Runtime.InteropServices.GCHandle.FromIntPtr(m_pGUIProp->m_hSafeTree).Free();
				}
				Module1.FreeMemory(m_pGUIProp->m_pAPMSafeChr);
				Module1.FreeMemory(m_pGUIProp);
			}
			m_pGUIProp = null;
			if(m_pAPMSafeCred!=null) {
				Module1.memset(m_pAPMSafeCred,0,(ulong)sizeof(TAPMSafeCred));
				Module1.FreeMemory(m_pAPMSafeCred);
			}
			m_pAPMSafeCred = null;
			Module1.FreeMemory(m_pUsrNam);
			m_pUsrNam = null;
			if(m_pLSOwner!=null) {
				Module1.ReleaseOwnerReference(m_pLSOwner);
			}
			m_pLSOwner = null;
		}
		private void GUIDlgSafe_Activated(object sender, EventArgs e) {
			OnLSAction();
		}
		private void btnMaximize_Click(object sender, EventArgs e) {
			WindowState = WindowState==FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
			btnMaximize.Text = WindowState==FormWindowState.Maximized ? "2" : "1";
		}
		/*
		 * contextMenuBezeichnung_ItemClicked: copy, cut and paste an entry; delete, rename, print, export
		 */
		private unsafe void contextMenuBezeichnung_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
			TreeNode tnNode = tvBezeichnung.SelectedNode;

			contextMenuStripBezeichnung.Close();
			OnLSAction();
			if(e.ClickedItem==toolStripMenuItemCopy || e.ClickedItem==toolStripMenuItemCut) {
				if(tnNode?.Tag is TSSOSafeItem pSSOSafeItem && pSSOSafeItem.bValid) {
					if(m_pGUIProp->m_pAPMSafeChr==null) {
						m_pGUIProp->m_pAPMSafeChr = (TAPMLogonSAFE*)Module1.AllocateMemory((uint)sizeof(TAPMLogonSAFE));
					}
					DoSaveToReg();
					*m_pGUIProp->m_pAPMSafeChr = *pSSOSafeItem.pAPMLogonSAFE;
					m_pClibboardNode = tnNode;
					m_bCut = e.ClickedItem==toolStripMenuItemCut;
				}
			}
			else if(e.ClickedItem==toolStripMenuItemPaste && m_pGUIProp->m_pAPMSafeChr!=null) {
				DoSaveToReg();
				if(m_bCut && m_pClibboardNode!=null) {
					Module1.qsc(m_pGUIProp,m_pAPMSafeCred,m_pUsrNam,tvBezeichnung,m_pClibboardNode,false,false);
					m_pClibboardNode = null;
					m_bCut = false;
				}
				Module1.qsa(m_pGUIProp,m_pAPMSafeCred,m_pUsrNam,tvBezeichnung,m_pGUIProp->m_pAPMSafeChr,2u,0,false,true);
			}
			else if(e.ClickedItem==toolStripMenuItemDel) {
				tbEintragLoeschen_Click(sender,e);
			}
			else if(e.ClickedItem==toolStripMenuItemRename && tnNode!=null) {
				tnNode.BeginEdit();
			}
			else if(e.ClickedItem==toolStripMenuItemPrint) {
				tbEintragDruckenSel_Click(sender,e);
			}
			else if(e.ClickedItem==toolStripMenuItemExport) {
				tbEintragExportSel_Click(sender,e);
			}
		}
		/*
		 * tvBezeichnung_AfterLabelEdit: the new name of a group, or the description of an entry
		 */
		private unsafe void tvBezeichnung_AfterLabelEdit(object sender, NodeLabelEditEventArgs e) {
			if(e.Label==null) {
				return;
			}
			if(e.Label.Trim().Length==0 || m_pAPMSafeCred->bReadOnly!=0) {
				e.CancelEdit = true;
				return;
			}
			e.Node.Text = e.Label;
			if(e.Node.Tag is TSSOSafeItem pSSOSafeItem && pSSOSafeItem.bValid) {
				Module1.AnsiCopy(pSSOSafeItem.pAPMLogonSAFE->cDescription,256,e.Label);
			}
			Module1.qry(m_pGUIProp);
		}
		/*
		 * tmrAutoClose_Tick: the safe closes when the chosen time passed without mouse or key action
		 */
		private void tmrAutoClose_Tick(object sender, EventArgs e) {
			if(m_dwTimeOut==0) {
				return;
			}
			if(m_dwTimeCounter>0) {
				m_dwTimeCounter--;
			}
			if(m_dwTimeCounter==0) {
				tmrAutoClose.Stop();
				m_bCanClose = true;
				Close();
			}
		}
		private void tmrMessage_Tick(object sender, EventArgs e) {
			tmrMessage.Stop();
			toolStripTextBoxInfo.Text = lvKeySafe.Items.Count>0 ? lvKeySafe.Items[0].Text : "";
		}
		private void toolStripComboBoxTimeOut_SelectedIndexChanged(object sender, EventArgs e) {
			m_dwTimeOut = m_TimeOuts[Math.Max(0,toolStripComboBoxTimeOut.SelectedIndex)];
			m_dwTimeCounter = m_dwTimeOut;
		}
		private void notifyIcon_MouseDown(object sender, MouseEventArgs e) {
			m_bLeftPressed = e!=null && e.Button==MouseButtons.Left;
		}
		private void OnUSBInstall() {
			unsafe {
				Module1.InstallUSB(m_pGUIProp,true);
			}
		}
		// The KeySafe's other tools (issue 11).
		private void tbEintragExportAll_Click(object sender, EventArgs e) => throw new NotImplementedException("issue 11");
		private void tbEintragExportSel_Click(object sender, EventArgs e) => throw new NotImplementedException("issue 11");
		private void tbEintragDruckenAll_Click(object sender, EventArgs e) => throw new NotImplementedException("issue 11");
		private void tbEintragDruckenSel_Click(object sender, EventArgs e) => throw new NotImplementedException("issue 11");
		private void tbBackupSafe_Click(object sender, EventArgs e) => throw new NotImplementedException("issue 11");
		private void tbRestoreSafe_Click(object sender, EventArgs e) => throw new NotImplementedException("issue 11");
		private void lvKeySafe_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) => throw new NotImplementedException("issue 11");
		private void tbKeySafeAdd_Click(object sender, EventArgs e) => throw new NotImplementedException("issue 11");
		private void tbKeySafeImport_Click(object sender, EventArgs e) => throw new NotImplementedException("issue 11");
		private void tbKeySafeModify_Click(object sender, EventArgs e) => throw new NotImplementedException("issue 11");
		private void tbKeySafeRemove_Click(object sender, EventArgs e) => throw new NotImplementedException("issue 11");
		private void tbKeySafePassChange_Click(object sender, EventArgs e) => throw new NotImplementedException("issue 11");
		private void tbKeySafeCertMgr_Click(object sender, EventArgs e) => throw new NotImplementedException("issue 11");
		private void tbKeySafePlugInActive_Click(object sender, EventArgs e) => throw new NotImplementedException("issue 11");
		private void lvSSOApplications_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) => throw new NotImplementedException("issue 11");
		private void tbSSOAutolearning_Click(object sender, EventArgs e) => throw new NotImplementedException("issue 11");
		private void tbSSOAddNewApp_Click(object sender, EventArgs e) => throw new NotImplementedException("issue 11");
		private void tbSSORmvNewApp_Click(object sender, EventArgs e) => throw new NotImplementedException("issue 11");
		private void btnSSOInfoRenew_Click(object sender, EventArgs e) => throw new NotImplementedException("issue 11");
		private void btnAdminCall_Click(object sender, EventArgs e) => throw new NotImplementedException("issue 11");
		private void tbbtnRunAsUser_Click(object sender, EventArgs e) => throw new NotImplementedException("issue 11");
		private void tbbtnDSGVO_Click(object sender, EventArgs e) => throw new NotImplementedException("issue 11");
	}

	/*
	 * ListViewItemComparer: orders a list by one column (dwType 3: the case is ignored)
	 */
	public class ListViewItemComparer : IComparer {
		private int m_iColumn;
		private bool m_bDescending;
		private uint m_dwType;

		public ListViewItemComparer(int iColumn, bool bDescending, uint dwType) {
			m_iColumn = iColumn;
			m_bDescending = bDescending;
			m_dwType = dwType;
		}

		public int Compare(object x, object y) {
			ListViewItem a = (ListViewItem)x;
			ListViewItem b = (ListViewItem)y;
			string sA = m_iColumn<a.SubItems.Count ? a.SubItems[m_iColumn].Text : "";
			string sB = m_iColumn<b.SubItems.Count ? b.SubItems[m_iColumn].Text : "";
			int iRet = string.Compare(sA,sB,m_dwType==3 ? StringComparison.CurrentCultureIgnoreCase : StringComparison.CurrentCulture);
			return(m_bDescending ? -iRet : iRet);
		}
	}
}
