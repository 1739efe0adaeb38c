namespace SELVONOR {
	using System;
	using System.Collections;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.IO;
	using System.Linq;
	using System.Text;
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
			DoReadSSOApplications();
			toolStripComboBoxTimeOut.Items.AddRange(new object[] { "Nie sperren", "1 Minute", "5 Minuten", "15 Minuten", "30 Minuten", "60 Minuten" });
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(Module1.SafeRegKey)) {
				toolStripComboBoxTimeOut.SelectedIndex = Math.Max(0, Array.IndexOf(m_TimeOuts, Convert.ToUInt32(key?.GetValue("TimeOut") ?? 0)));
				tbKeySafePlugInActive.Checked = !(tbKeySafePlugInInactive.Checked = Convert.ToInt32(key?.GetValue("PlugIn") ?? 0)==0);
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
			Module1.SaveSafeEntryFields(m_pGUIProp,m_pAPMSafeCred,tvBezeichnung,m_pLastNode,edtBenutzername,edtPassword,edtExecute,richTextCred,lvCred, m_bSaveSSOInfo,chkSSOInfoSendUser,chkSSOInfoSendPass,chkSSOInfoSendOK,chkSSOInfoPassword,rbSSOInfoExact,rbSSOInfoDisable,cmbSSOInfoAlgorithm,edtSSOInfoTab,edtSSOInfoApplication,edtSSOInfoCaption, true,false);
			Module1.SaveSafe(m_pGUIProp);
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(Module1.SafeRegKey)) {
				key.SetValue("TimeOut",(int)m_dwTimeOut);
			}
			DoSaveSSOApplications();
			return(true);
		}
		/*
		 * DoLSUpdate: the safe list and the state of the buttons
		 */
		public unsafe bool DoLSUpdate() {
			m_bOnMsgUpdate = true;
			Module1.FillSafeList(lvKeySafe);
			lvKeySafe_ItemSelectionChanged(null,null);
			toolStripTextBoxInfo.Text = Path.GetFileNameWithoutExtension(new string(m_pAPMSafeCred->cSafeFile));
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
			notifyIcon.Visible = true; // Mono hides a minimized window without VisibleChanged
			m_bNotifyTrayOK = !Modal; // inside a modal window Mono can close no balloon
			tmrAutoClose.Start();
			tmrInsertUSB.Start();
			tvBezeichnung.Focus();
			return(true);
		}
		/*
		 * OnFormClosing: Mono ends the modal loop of a window that hides and raises its closing events;
		 * hidden to its tray icon, the KeySafe stays open
		 */
		protected override void OnFormClosing(FormClosingEventArgs e) {
			if(Modal && !Visible && !m_bCanClose) {
				e.Cancel = true;
				return;
			}
			base.OnFormClosing(e);
		}
		/*
		 * OnClosedApp: the caller learns whether a safe was open
		 */
		public unsafe bool OnClosedApp() {
			m_bShutdownApp = true;
			if(m_pbAbort!=null) {
				*m_pbAbort = m_pAPMSafeCred->cSafeFile[0]==0;
			}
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
		 * lvCred_MouseDown: the list's own label edit stays off during a click (Mono's starts an editor
		 * that loses the click: the window ends); MouseClick and MouseDoubleClick edit the field
		 */
		private void lvCred_MouseDown(object sender, MouseEventArgs e) {
			edtBenutzername_MouseDown(sender,e);
			if(lvCred.LabelEdit!=false) {
				lvCred.LabelEdit = false;
				BeginInvoke((Action)(() => lvCred.LabelEdit = true));
			}
		}
		/*
		 * textBoxtabLV_VisibleChanged: Mono raises no Leave when the focused editor is hidden (Enter, Esc):
		 * the focus moves to the list, and Leave ends the edit
		 */
		private void textBoxtabLV_VisibleChanged(object sender, EventArgs e) {
			if(textBoxtabLV.Visible==false && textBoxtabLV.Focused) {
				lvCred.Focus();
			}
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
		 * the release routine
		 */
		private unsafe void ReleaseResources() {
			tmrClibboard.Stop();
			notifyIcon.Visible = false;
			if(components!=null) {
				components.Dispose();
			}
			components = null;
			DoReleaseSSOApplications();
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
			FormWindowState state = WindowState==FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
			ControlBox = MaximizeBox = true; // a window manager maximizes only a normal window that allows it
			FormBorderStyle = FormBorderStyle.Sizable;
			WindowState = state;
			btnMaximize.Text = state==FormWindowState.Maximized ? "2" : "1";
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
					Module1.DeleteSafeNode(m_pGUIProp,m_pAPMSafeCred,m_pUsrNam,tvBezeichnung,m_pClibboardNode,false,false);
					m_pClibboardNode = null;
					m_bCut = false;
				}
				Module1.AddSafeNode(m_pGUIProp,m_pAPMSafeCred,m_pUsrNam,tvBezeichnung,m_pGUIProp->m_pAPMSafeChr,2u,0,false,true);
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
			Module1.SaveSafe(m_pGUIProp);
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
				if(!IsHandleCreated) { // hidden inside a modal window Mono has destroyed the handle: Close() only disposes
					OnClosedApp();
				}
				Close();
			}
		}
		private unsafe void tmrMessage_Tick(object sender, EventArgs e) {
			tmrMessage.Stop();
			toolStripTextBoxInfo.Text = Path.GetFileNameWithoutExtension(new string(m_pAPMSafeCred->cSafeFile));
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
		/*
		 * GetEntriesText: description, user name and password of the entries (all, or those of the selected node)
		 */
		private string GetEntriesText(bool bAll) {
			StringBuilder sText = new StringBuilder();

			DoSaveToReg();
			if(bAll) {
				foreach(TreeNode tnNode in tvBezeichnung.Nodes) {
					AppendEntriesText(sText,tnNode);
				}
			}
			else if(tvBezeichnung.SelectedNode!=null) {
				AppendEntriesText(sText,tvBezeichnung.SelectedNode);
			}
			return(sText.ToString());
		}
		private unsafe void AppendEntriesText(StringBuilder sText, TreeNode tnNode) {
			if(tnNode.Tag is TSSOSafeItem pSSOSafeItem && pSSOSafeItem.bValid) {
				TAPMLogonSAFE* p = pSSOSafeItem.pAPMLogonSAFE;
				sText.AppendLine(tnNode.Text);
				sText.AppendLine(lblBenutzername.Text+" "+new string(p->cUserName));
				sText.AppendLine(lblPassword.Text+" "+new string(p->cPassword));
				sText.AppendLine(lblExecute.Text+" "+new string(p->cExecute));
				sText.AppendLine(new string(p->cNotes));
				sText.AppendLine();
			}
			foreach(TreeNode tnChild in tnNode.Nodes) {
				AppendEntriesText(sText,tnChild);
			}
		}
		private void DoExport(bool bAll) {
			OnLSAction();
			string sText = GetEntriesText(bAll);
			using(SaveFileDialog dlg = new SaveFileDialog { FileName = toolStripTextBoxInfo.Text+".txt", DefaultExt = "txt" }) {
				if(dlg.ShowDialog(this)==DialogResult.OK) {
					File.WriteAllText(dlg.FileName,sText);
				}
			}
		}
		private void DoPrint(bool bAll) {
			OnLSAction();
			string sText = GetEntriesText(bAll);
			using(PrintDocument doc = new PrintDocument())
			using(PrintPreviewDialog dlg = new PrintPreviewDialog { Document = doc }) {
				doc.DocumentName = toolStripTextBoxInfo.Text;
				doc.BeginPrint += (sender, e) => m_pStrReader = new StringReader(sText);
				doc.PrintPage += PrintPageStrReader;
				try {
					dlg.ShowDialog(this);
				}
				catch(Exception ex) {
					MessageBox.Show(ex.Message,doc.DocumentName);
				}
			}
		}
		private void tbEintragExportAll_Click(object sender, EventArgs e) {
			DoExport(true);
		}
		private void tbEintragExportSel_Click(object sender, EventArgs e) {
			DoExport(false);
		}
		private void tbEintragDruckenAll_Click(object sender, EventArgs e) {
			DoPrint(true);
		}
		private void tbEintragDruckenSel_Click(object sender, EventArgs e) {
			DoPrint(false);
		}
		private unsafe void tbBackupSafe_Click(object sender, EventArgs e) {
			string sFile = new string(m_pAPMSafeCred->cSafeFile);

			DoSaveToReg();
			OnLSAction();
			using(SaveFileDialog dlg = new SaveFileDialog { FileName = Path.GetFileNameWithoutExtension(sFile)+"-Sicherung"+Path.GetExtension(sFile) }) {
				if(dlg.ShowDialog(this)==DialogResult.OK) {
					File.Copy(sFile,dlg.FileName,true);
				}
			}
		}
		private unsafe void tbRestoreSafe_Click(object sender, EventArgs e) {
			DoSaveToReg();
			OnLSAction();
			using(OpenFileDialog dlg = new OpenFileDialog()) {
				if(dlg.ShowDialog(this)==DialogResult.OK) {
					m_pLastNode = null;
					if(Module1.RestoreSafe(m_pGUIProp,dlg.FileName)) {
						DoClearFields();
						DoWriteSafeCache();
						DoLSUpdate();
					}
				}
			}
		}
		/*
		 * The safe list ("KeySafe files")
		 */
		private void lvKeySafe_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) {
			bool bSel = lvKeySafe.SelectedItems.Count>0;

			tbKeySafeModify.Enabled = bSel;
			tbKeySafeRemove.Enabled = bSel;
			tbKeySafePassChange.Enabled = bSel;
			tbKeySafeDefault.Enabled = bSel;
			tbKeySafeOpen.Enabled = bSel;
		}
		private unsafe void tbKeySafeAdd_Click(object sender, EventArgs e) {
			OnLSAction();
			using(SaveFileDialog dlg = new SaveFileDialog { DefaultExt = "aps", InitialDirectory = Path.GetDirectoryName(Module1.GetDefaultSafeFile()) }) {
				if(dlg.ShowDialog(this)==DialogResult.OK && Module1.CreateSafe(m_pGUIProp,dlg.FileName)) {
					Module1.SetSafeListItem(Path.GetFileNameWithoutExtension(dlg.FileName),dlg.FileName);
					DoLSUpdate();
				}
			}
		}
		private void tbKeySafeImport_Click(object sender, EventArgs e) {
			OnLSAction();
			using(OpenFileDialog dlg = new OpenFileDialog()) {
				if(dlg.ShowDialog(this)==DialogResult.OK) {
					Module1.SetSafeListItem(Path.GetFileNameWithoutExtension(dlg.FileName),dlg.FileName);
					DoLSUpdate();
				}
			}
		}
		// Points the chosen list entry at another file.
		private unsafe void tbKeySafeModify_Click(object sender, EventArgs e) {
			ListViewItem lvItm = Module1.GetFirstSelectedItem(m_pGUIProp,lvKeySafe);

			OnLSAction();
			if(lvItm==null) {
				return;
			}
			using(OpenFileDialog dlg = new OpenFileDialog { FileName = (string)lvItm.Tag }) {
				if(dlg.ShowDialog(this)==DialogResult.OK) {
					Module1.ModifySafeListItem(m_pGUIProp,lvKeySafe,lvItm,dlg.FileName);
					DoLSUpdate();
				}
			}
		}
		private unsafe void tbKeySafeRemove_Click(object sender, EventArgs e) {
			ListViewItem lvItm = Module1.GetFirstSelectedItem(m_pGUIProp,lvKeySafe);

			OnLSAction();
			if(lvItm!=null) {
				Module1.RemoveSafeListItem(lvItm);
				DoLSUpdate();
			}
		}
		private unsafe void tbKeySafePassChange_Click(object sender, EventArgs e) {
			ListViewItem lvItm = Module1.GetFirstSelectedItem(m_pGUIProp,lvKeySafe);

			DoSaveToReg();
			OnLSAction();
			if(lvItm!=null && Module1.ChangeSafePassword(m_pGUIProp,(string)lvItm.Tag)) {
				DoWriteSafeCache();
			}
		}
		private unsafe void tbKeySafeCertMgr_Click(object sender, EventArgs e) {
			TLSCryptCert* pLSCryptCert = null;
			uint dwCryptCert = 0;
			bool bAbort = false;

			OnLSAction();
			Module1.DoInputDlgCertificateMgr(null,m_pLSOwner,(HWND__*)Handle.ToPointer(),&pLSCryptCert,&dwCryptCert,null,0,&bAbort,false);
		}
		// The browser plug-in of the KeySafe: on or off.
		private void tbKeySafePlugInActive_Click(object sender, EventArgs e) {
			tbKeySafePlugInActive.Checked = !tbKeySafePlugInActive.Checked;
			tbKeySafePlugInInactive.Checked = !tbKeySafePlugInActive.Checked;
			using(RegistryKey key = Registry.CurrentUser.CreateSubKey(Module1.SafeRegKey)) {
				key.SetValue("PlugIn",tbKeySafePlugInActive.Checked ? 1 : 0);
			}
		}
		/*
		 * The learned single-sign-on applications (kept by Module1) and the auto-learning switch
		 */
		private unsafe void DoReadSSOApplications() {
			Module1.ReadSSOApplications(lvSSOApplications);
			using(RegistryKey key = Registry.CurrentUser.OpenSubKey(Module1.SSORegKey)) {
				tbSSOAutolearning.Checked = Convert.ToInt32(key?.GetValue("AutoLearning") ?? 0)!=0;
			}
		}
		private unsafe void DoSaveSSOApplications() {
			using(RegistryKey key = Registry.CurrentUser.CreateSubKey(Module1.SSORegKey)) {
				key.SetValue("AutoLearning",tbSSOAutolearning.Checked ? 1 : 0);
			}
			Module1.SaveSSOApplications(lvSSOApplications);
		}
		private void DoReleaseSSOApplications() => Module1.ReleaseSSOApplications(lvSSOApplications);
		private unsafe void lvSSOApplications_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) {
			ListViewItem lvItm = Module1.GetFirstSelectedItem(m_pGUIProp,lvSSOApplications);

			tbSSORmvNewApp.Enabled = lvItm!=null;
			edtSSOApplication.Text = lvItm!=null ? new string(((TSSOItem)lvItm.Tag).pLSSingleSignOnINI->cApplication) : "";
		}
		private void tbSSOAutolearning_Click(object sender, EventArgs e) {
			OnLSAction();
			tbSSOAutolearning.Checked = !tbSSOAutolearning.Checked;
			DoSaveSSOApplications();
		}
		private void tbSSOAddNewApp_Click(object sender, EventArgs e) {
			OnLSAction();
			using(OpenFileDialog dlg = new OpenFileDialog()) {
				if(dlg.ShowDialog(this)==DialogResult.OK) {
					Module1.AddSSOApplication(lvSSOApplications,Path.GetFileName(dlg.FileName),0);
					DoSaveSSOApplications();
				}
			}
		}
		private unsafe void tbSSORmvNewApp_Click(object sender, EventArgs e) {
			ListViewItem lvItm = Module1.GetFirstSelectedItem(m_pGUIProp,lvSSOApplications);

			OnLSAction();
			if(lvItm!=null) {
				Module1.FreeSSOItem((TSSOItem)lvItm.Tag);
				lvItm.Remove();
				DoSaveSSOApplications();
			}
		}
		// Asks the single-sign-on engine for the entry's logon window.
		private unsafe void btnSSOInfoRenew_Click(object sender, EventArgs e) {
			sbyte* pCaption = stackalloc sbyte[256];
			sbyte* pApplication = Module1.AnsiCopy(edtSSOInfoApplication.Text);

			OnLSAction();
			if(Module1.SSOGetWindowInfo(m_pLSOwner,pApplication,pCaption,256)) {
				edtSSOInfoCaption.Text = new string(pCaption);
			}
			else {
				MessageBox.Show(Module1.NotAvailable,btnSSOInfoRenew.Text);
			}
			Module1.FreeMemory(pApplication);
		}
		private unsafe void btnAdminCall_Click(object sender, EventArgs e) {
			Module1.RunElevated(m_pLSOwner,true);
		}
		private unsafe void tbbtnRunAsUser_Click(object sender, EventArgs e) {
			Module1.RunElevated(m_pLSOwner,false);
		}
		private unsafe void tbbtnDSGVO_Click(object sender, EventArgs e) {
			Module1.OpenLink(m_pLSOwner,Module1.XLS_TXT_DSGVOLINK(m_pLSOwner),false);
		}
	}

	/*
	 * ListViewItemComparer: orders a list by one column (dwType 3: the case is ignored)
	 */
	public class ListViewItemComparer : IComparer {
		private int m_iColumn;
		private bool m_bDescending;
		private uint m_dwType;

		public ListViewItemComparer(int iColumn, bool bDescending) : this(iColumn,bDescending,1) {
		}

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
