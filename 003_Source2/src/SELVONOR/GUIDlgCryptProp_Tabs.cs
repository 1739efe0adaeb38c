using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SELVONOR
{
	public partial class GUIDlgCryptProp : Form
	{
		// What the launcher hands in.
		public unsafe TLSOwner* m_pLSOwner;
		public unsafe TGUIProp* m_pGUIProp;
		public unsafe TLSUserConfig* m_pLSUserConfig;
		public unsafe sbyte* m_pProductID;
		public unsafe HWND__* m_hWndParent;
		public uint m_dwExpandOption;
		public uint m_dwExecOption;
		public bool m_bAutoClose;
		public bool m_bRegAccessAdm;

		private bool m_bOnStartUp = true;
		private bool m_bOnReadTab;
		private bool m_bOrderMode;
		private bool m_bLocPointValid;
		private Point m_LocPoint;
		private Color m_ptvPropBackColor = SystemColors.Window;
		private bool m_bIsSSOAdminCard;
		private bool m_bIsSSOEnvWriteProtected;
		private bool m_bIsSSOEnvValid;
		private bool m_bIsSSOConfigFileValid;
		private bool m_bCompanyOK;

		// The sub pages shown beside a page.
		private bool m_btabOLETabVisible1 = true;
		private bool m_btabSharedDriveTabVisible2 = true;
		private bool m_btabCryptDriveTabVisible1 = true;
		private bool m_btabLogon0TabVisible = true;
		private bool m_btabLogon1TabVisible = true;
		private bool m_btabLogon2TabVisible = true;
		private bool m_btabSSO2TabVisible = true;
		private bool m_btabSSO3TabVisible = true;
		private bool m_btabSSO4TabVisible = true;
		private bool m_btabSSO5TabVisible = true;
		private bool m_btabCryptMailTabVisible1 = true;
		private bool m_btabKeySafeTabVisible1 = true;
		private bool m_btabAdminTabVisible1 = true;
		private bool m_btabAllgemeinTabVisible1 = true;

		const int VK_RETURN = 13;
		const int VK_ESCAPE = 27;
		const int VK_DELETE = 46;

		// An algorithm combo: the list, and the choice kept under the combo's name.
		private void DoReadEnc(ToolStripComboBox cmb)
		{
			if (cmb.Items.Count == 0)
			{
				cmb.Items.AddRange(GUIDlgPasswordChange.EncAlgorithms);
			}
			cmb.SelectedIndex = Math.Max(0, cmb.Items.IndexOf(Module1.GetLSSetting(cmb.Name, "")));
		}

		private bool DoSaveEnc(params ToolStripComboBox[] cmbs)
		{
			foreach (ToolStripComboBox cmb in cmbs)
			{
				if (cmb.SelectedItem != null)
				{
					Module1.SetLSSetting(cmb.Name, cmb.SelectedItem.ToString());
				}
			}
			return true;
		}

		// Stand-in for the devices and services these lists show: the columns; none is present here.
		private static void DoReadDeviceList(ListView lv, params string[] columns)
		{
			if (lv.Columns.Count == 0)
			{
				foreach (string column in columns)
				{
					lv.Columns.Add(column, 150);
				}
			}
			lv.Items.Clear();
		}

		// Each page fills its controls; card readers are none here (stand-in), so the reader combos stay empty.
		private unsafe bool DoReadTabOLE(TabPage pTabPage, bool bBackground)
		{
			DoReadEnc(toolStripComboBoxOLEEnc);
			return true;
		}

		private unsafe bool DoSaveTabOLE(TabPage pTabPage) => m_bOnReadTab || DoSaveEnc(toolStripComboBoxOLEEnc);

		private unsafe bool DoReadTabManager(TabPage pTabPage, bool bBackground)
		{
			reManagerPlugIn.Text = Module1.IsManagerPlugInActive(m_pLSOwner) ? "Das Plug-in für Anmeldeaufträge ist aktiv. Klicken schaltet es aus." : "Das Plug-in für Anmeldeaufträge ist inaktiv. Klicken schaltet es ein.";
			return true;
		}

		private unsafe bool DoReadTabSharedDrive(TabPage pTabPage, bool bBackground, bool bUpdate)
		{
			DoReadEnc(toolStripComboBoxSharedDriveEnc);
			DoReadDeviceList(lvSharedDrive, "Laufwerk", "Freigabe", "Benutzer", "Status");
			return true;
		}

		private unsafe bool DoSaveTabSharedDrive(TabPage pTabPage) => m_bOnReadTab || DoSaveEnc(toolStripComboBoxSharedDriveEnc);

		private unsafe bool DoReadTabCryptDrive(TabPage pTabPage, bool bBackground)
		{
			DoReadEnc(toolStripComboBoxCryptDriveEnc);
			DoReadDeviceList(lvCryptDrive, "Laufwerk", "Datei", "Größe", "Algorithmus", "Status");
			return true;
		}

		private unsafe bool DoSaveTabCryptDrive(TabPage pTabPage) => m_bOnReadTab || DoSaveEnc(toolStripComboBoxCryptDriveEnc);

		// The accounts of the Windows logon: none here (stand-in).
		private unsafe bool DoReadTabLogon(TabPage pTabPage, bool bBackground)
		{
			DoReadEnc(toolStripComboBoxLogonEnc);
			tvLogonAccounts.Nodes.Clear();
			pnlLogonAccountProp.Enabled = false;
			tbLogonRmvAccount.Enabled = false;
			tbLogonRmvCard.Enabled = false;
			return true;
		}

		private unsafe bool DoSaveTabLogon(TabPage pTabPage) => m_bOnReadTab || DoSaveEnc(toolStripComboBoxLogonEnc);

		// The learned applications of the KeySafe's single sign-on, and the accounts and cards of
		// the single-sign-on card environment (none present here).
		private unsafe bool DoReadTabSSO(TabPage pTabPage, bool bBackground)
		{
			DoReadEnc(toolStripComboBoxSSOEnc);
			DoReadSSOCardStatus(true);
			if (pTabPage == tabSSO1)
			{
				Module1.ReadSSOApplications(lvSSOApplications);
				tbSSOAppRmv.Enabled = m_bRegAccessAdm;
			}
			tvSSOAccounts.Nodes.Clear();
			tvSSOCards.Nodes.Clear();
			if (!m_bIsSSOAdminCard)
			{
				tvSSOCards.Nodes.Add("Es ist keine Karte vorhanden.");
			}
			pnlSSOLogonData.Visible = m_bIsSSOAdminCard;
			return true;
		}

		private unsafe bool DoSaveTabSSO(TabPage pTabPage)
		{
			if (!m_bOnReadTab && pTabPage == tabSSO1)
			{
				Module1.SaveSSOApplications(lvSSOApplications);
			}
			return m_bOnReadTab || DoSaveEnc(toolStripComboBoxSSOEnc);
		}

		private unsafe bool DoReadTabCryptMail(TabPage pTabPage, bool bBackground)
		{
			DoReadEnc(toolStripComboBoxCryptMailEnc);
			reCryptMailText.Text = new string(Module1.XLS_TXT_EMAILTEXT6(m_pLSOwner, null, false));
			return true;
		}

		private unsafe bool DoSaveTabCryptMail(TabPage pTabPage)
		{
			if (!m_bOnReadTab && pTabPage == tabCryptMail)
			{
				reCryptMailText_Leave(null, null);
			}
			return m_bOnReadTab || DoSaveEnc(toolStripComboBoxCryptMailEnc);
		}

		// The KeySafe's safe list; the default safe has image 1.
		private unsafe bool DoReadTabKeySafe(TabPage pTabPage, bool bBackground)
		{
			DoReadEnc(toolStripComboBoxKeySafeEnc);
			Module1.FillSafeList(lvKeySafe);
			return true;
		}

		private unsafe bool DoSaveTabKeySafe(TabPage pTabPage) => m_bOnReadTab || DoSaveEnc(toolStripComboBoxKeySafeEnc);

		// The symmetric key mode, and the PKI stores chosen among the user's certificate stores.
		private unsafe bool DoReadTabKeyMgmt(TabPage pTabPage, bool bBackground)
		{
			uint dwMode = Module1.GetSymmKeyMode(m_pLSOwner);
			rbSymmKeyPassword.Checked = dwMode == 1;
			rbSymmKeySmartcard.Checked = dwMode == 2;
			rbSymmKeyBoth.Checked = dwMode == 4;
			Module1.ReadPKIStores(m_pGUIProp, lvAllPKIStores, lvSelPKIStores);
			btnAddPKIStore.Enabled = false;
			btnRmvPKIStore.Enabled = false;
			return true;
		}

		private unsafe bool DoSaveTabKeyMgmt(TabPage pTabPage) => true;

		private unsafe bool DoReadTabAdmin(TabPage pTabPage, bool bBackground)
		{
			tbStartService.Enabled = tbStopService.Enabled = tbRestartService.Enabled = m_bRegAccessAdm;
			tbUSBInstall.Enabled = m_bRegAccessAdm;
			return true;
		}

		private unsafe bool DoSaveTabAdmin(TabPage pTabPage) => true;

		// The shredder's security level with its text, and the CT-API DLL.
		private unsafe bool DoReadTabAllgemein(TabPage pTabPage, bool bBackground)
		{
			tbRmvLevel.Value = (int)Module1.GetWipeLevel(m_pLSOwner);
			tbRmvLevel_ValueChanged(null, null);
			lblCT32DLL.Text = Module1.GetCT32DLL();
			return true;
		}

		private unsafe void DoCleanup()
		{
			if (components != null)
			{
				components.Dispose();
				components = null;
			}
			if (m_pGUIProp != null)
			{
				Module1.FreeMemory(m_pGUIProp);
				m_pGUIProp = null;
			}
			if (m_pLSOwner != null)
			{
				Module1.ReleaseOwnerReference(m_pLSOwner);
				m_pLSOwner = null;
			}
		}

		private void APMSaveWindowRect() => Module1.APMSaveWindowRect(this);

		private void btnMaximize_Click(object sender, EventArgs e)
		{
			WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
		}

		private unsafe void btnRunAsAdmin_Click(object sender, EventArgs e)
		{
			if (Module1.RunElevated(m_pLSOwner, true))
			{
				Close();
				return;
			}
			pnlMain.Enabled = true;
			pnlLeft.Enabled = true;
		}

		// Stand-in for the drive service that the shared drives' plug-in needs: not here.
		private void pbSharedDriveInactive2_Click(object sender, EventArgs e)
		{
			MessageBox.Show(this, Module1.NotAvailable);
		}

		// Stand-in for the drive device and the Windows logon service: only a chosen drive or account is answered.
		private unsafe void DoDeviceAction(ListView lv)
		{
			if (Module1.GetFirstSelectedItem(m_pGUIProp, lv) != null)
			{
				MessageBox.Show(this, Module1.NotAvailable);
			}
		}

		private void tbCryptDriveModify_Click(object sender, EventArgs e) => DoDeviceAction(lvCryptDrive);
		private void tbCryptDriveRemove_Click(object sender, EventArgs e) => DoDeviceAction(lvCryptDrive);
		private void tbSharedDriveModify_Click(object sender, EventArgs e) => DoDeviceAction(lvSharedDrive);
		private void tbSharedDriveRemove_Click(object sender, EventArgs e) => DoDeviceAction(lvSharedDrive);

		private void tbLogonRmvAccount_Click(object sender, EventArgs e)
		{
			if (tvLogonAccounts.SelectedNode != null)
			{
				MessageBox.Show(this, Module1.NotAvailable);
			}
		}

		// The safe list: open (it becomes the default safe, as in the KeySafe), point at another file, remove.
		private unsafe void tbKeySafeOpen_Click(object sender, EventArgs e)
		{
			bool bAbort = false;
			if (Module1.SetDefaultSafe(m_pGUIProp, lvKeySafe))
			{
				Module1.DoInputKeySafe(null, m_pLSOwner, (HWND__*)Handle.ToPointer(), &bAbort, null, 0);
				DoReadTabKeySafe(tabKeySafe, false);
			}
		}

		private unsafe void tbKeySafeModify_Click(object sender, EventArgs e)
		{
			ListViewItem lvItm = Module1.GetFirstSelectedItem(m_pGUIProp, lvKeySafe);
			if (lvItm == null)
			{
				return;
			}
			using (OpenFileDialog dlg = new OpenFileDialog { FileName = (string)lvItm.Tag })
			{
				if (dlg.ShowDialog(this) == DialogResult.OK)
				{
					Module1.ModifySafeListItem(m_pGUIProp, lvKeySafe, lvItm, dlg.FileName);
					DoReadTabKeySafe(tabKeySafe, false);
				}
			}
		}

		private unsafe void tbKeySafeRemove_Click(object sender, EventArgs e)
		{
			ListViewItem lvItm = Module1.GetFirstSelectedItem(m_pGUIProp, lvKeySafe);
			if (lvItm != null)
			{
				Module1.RemoveSafeListItem(lvItm);
				DoReadTabKeySafe(tabKeySafe, false);
			}
		}

		private unsafe void tbSSOAppRmv_Click(object sender, EventArgs e)
		{
			ListViewItem lvItm = Module1.GetFirstSelectedItem(m_pGUIProp, lvSSOApplications);
			if (lvItm != null)
			{
				Module1.FreeSSOItem((TSSOItem)lvItm.Tag);
				lvItm.Remove();
				Module1.SaveSSOApplications(lvSSOApplications);
			}
		}

		// The accounts of the single-sign-on card environment.
		private unsafe void tbSSORmvUser_Click(object sender, EventArgs e)
		{
			if (Module1.SSORemoveUser(m_pGUIProp, tvSSOAccounts, null, true))
			{
				DoReadTabSSO(tabSSO2, true);
			}
		}

		private unsafe void tbSSORmvApplication_Click(object sender, EventArgs e)
		{
			if (Module1.SSORemoveApplication(m_pGUIProp, tvSSOAccounts, null, true))
			{
				DoReadTabSSO(tabSSO2, true);
			}
		}
	}
}
