/*
 * Handles events for a settings dialog whose pages are TabPage objects, each reached through a
 * node of the tvProp tree that carries the page in its Tag. When the dialog is shown it picks the
 * starting page from m_dwExpandOption and m_dwExecOption. Unless m_bAutoClose is set, it then
 * reads SSO operations and starts tmrOperationUpdate. Each page is passed to DoSaveTabToReg before
 * its node loses the selection and to DoReadTabFromReg after a node gains it; closing saves the
 * current page and restores the owner's parent window handle. The logon-account and SSO handlers
 * read and write native structures through pointers held in list and tree item Tags.
 */
#pragma warning disable 1591

using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SELVONOR
{
	public unsafe partial class GUIDlgCryptProp : Form
	{
		/// <summary>
		/// Runs only while the form is visible. Setting TopMost and clearing it after a short
		/// Module1.Wait brings the window to the front without leaving it pinned above other
		/// windows.
		/// </summary>
		private unsafe void GUIDlgCryptProp_Shown(object sender, EventArgs e)
		{
			if (this.Visible)
			{
				TopMost = true;
				Module1.Wait(50u);
				TopMost = false;
				toolStrip.Visible = true;
				btnMinimize.Text = "0";
				btnMaximize.Text = "1";
				btnClose.Text = "r";
				toolStripOLE.Visible = true;
				toolStripSharedDrive.Visible = true;
				toolStripCryptDrive.Visible = true;
				toolStripLogon1.Visible = true;
				toolStripLogon2.Visible = true;
				toolStripSSO1.Visible = true;
				toolStripSSO2.Visible = true;
				toolStripSSO3.Visible = true;
				toolStripSSO4.Visible = true;
				toolStripCryptMail.Visible = true;
				toolStripKeySafe.Visible = true;
				toolStripKeyMgmt1.Visible = true;
				toolStripKeyMgmt2.Visible = true;
				toolStripAdmin1.Visible = true;
				toolStripAllgemein1.Visible = true;
				// The run-as-admin button appears only when m_bRegAccessAdm is false and
				// Module1.CanRunAsAdmin reports true for the owner.
				tbbtnRunAsAdmin.Visible = !m_bRegAccessAdm && Module1.CanRunAsAdmin(m_pLSOwner);
				btnClose.Text = "r";
				// Initial page selection needs a tree with at least one node; otherwise no node is
				// selected.
				if (tvProp != null && tvProp.Nodes.Count > 0)
				{
					TreeNode node = null;
					// Each case is a single bit value. A value with several bits set, or one not
					// listed, leaves node null and falls back to the first node. For example, 8
					// with m_dwExecOption 4 opens tabSharedDrive1, while 8 with any other exec
					// option opens tabSharedDrive. Cases 128 and 512 both open tabAdmin.
					switch (m_dwExpandOption)
					{
						case 1u:
							node = DoFindNode(tvProp, tabOLE, null);
							break;
						case 2u:
							node = DoFindNode(tvProp, tabManager, null);
							break;
						case 8u:
							if (m_dwExecOption == 4u)
								node = DoFindNode(tvProp, tabSharedDrive1, null);
							else
								node = DoFindNode(tvProp, tabSharedDrive, null);
							break;
						case 16u:
							if (m_dwExecOption == 1u)
								node = DoFindNode(tvProp, tabLogon1, null);
							else
								node = DoFindNode(tvProp, tabLogon, null);
							break;
						case 32u:
							node = DoFindNode(tvProp, tabCryptMail, null);
							break;
						case 64u:
							node = DoFindNode(tvProp, tabKeyMgmt, null);
							break;
						case 128u:
							node = DoFindNode(tvProp, tabAdmin, null);
							break;
						case 256u:
							node = DoFindNode(tvProp, tabAllgemein, null);
							break;
						case 512u:
							node = DoFindNode(tvProp, tabAdmin, null);
							break;
						case 1024u:
							if (m_dwExecOption == 2u)
								node = DoFindNode(tvProp, tabCryptDrive1, null);
							else
								node = DoFindNode(tvProp, tabCryptDrive, null);
							break;
						case 2048u:
							node = DoFindNode(tvProp, tabAllgemein1, null);
							break;
						case 8192u:
							if (m_dwExecOption == 8u)
								node = DoFindNode(tvProp, tabKeySafe1, null);
							else
								node = DoFindNode(tvProp, tabKeySafe, null);
							break;
						case 16384u:
							node = DoFindNode(tvProp, tabSSO, null);
							break;
					}
					// A null result from DoFindNode leaves the current selection unchanged, so the
					// fallback below can still apply.
					if (node != null)
					{
						tvProp.SelectedNode = node;
					}
					if (tvProp.SelectedNode == null && tvProp.Nodes.Count > 0)
					{
						tvProp.SelectedNode = tvProp.Nodes[0];
					}
				}
				m_bOnStartUp = false;
				// With m_bAutoClose the dialog closes straight after the start page is chosen, so
				// SSO operations are never read and the update timer never starts.
				if (m_bAutoClose)
				{
					Close();
				}
				else
				{
					Module1.SSOReadOperations(m_pGUIProp);
					Module1.SSONotifySettingsWindow(m_pLSOwner, null, 3u);
					tmrOperationUpdate.Enabled = true;
				}
			}
		}

		private unsafe void GUIDlgCryptProp_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The page that is still selected has not been saved by tvProp_BeforeSelect, so it is
			// saved here before the window rectangle and the owner state are written back.
			if (tvProp != null && tvProp.SelectedNode != null)
			{
				DoSaveTabToReg((TabPage)tvProp.SelectedNode.Tag);
			}
			APMSaveWindowRect();
			Module1.SSONotifySettingsOpen(m_pLSOwner, false);
			// Hands the parent window handle kept in m_hWndParent back to the owner structure,
			// which only happens when the owner pointer is set.
			if (m_pLSOwner != null)
			{
				m_pLSOwner->hWndParent = m_hWndParent;
			}
			// Whether a restart is offered depends on bRebootNeeded, collected in m_pGUIProp while
			// pages were saved, so this call must come after the saves above.
			Module1.AskRestartSystem(m_pLSOwner, null, m_pGUIProp->bRebootNeeded, Module1.XLS_PROGRAM_NAME(m_pLSOwner, null, false), Module1.XLS_ASK_SYSTEMREBOOT(m_pLSOwner));
		}

		/// <summary>
		/// TreeView raises BeforeSelect and then AfterSelect, so the page being left is saved first
		/// and the new page is loaded here. Nodes without a Tag are skipped.
		/// </summary>
		private void tvProp_AfterSelect(object sender, TreeViewEventArgs e)
		{
			if (e != null && e.Node != null && e.Node.Tag != null)
			{
				DoReadTabFromReg((TabPage)e.Node.Tag);
			}
		}

		private void tvProp_BeforeSelect(object sender, TreeViewCancelEventArgs e)
		{
			// SelectedNode still refers to the old node at this point, so this saves the page the
			// user is leaving.
			if (tvProp != null && tvProp.SelectedNode != null && tvProp.SelectedNode.Tag != null)
			{
				DoSaveTabToReg((TabPage)tvProp.SelectedNode.Tag);
			}
		}

		/// <summary>
		/// Saving and then reading the same page back makes the controls show the values as they
		/// were stored.
		/// </summary>
		private void btnUpdate_Click(object sender, EventArgs e)
		{
			if (tvProp != null && tvProp.SelectedNode != null)
			{
				DoSaveTabToReg((TabPage)tvProp.SelectedNode.Tag);
				DoReadTabFromReg((TabPage)tvProp.SelectedNode.Tag);
			}
		}

		/// <summary>
		/// Jumps to a sub-page by selecting its node, which triggers the usual save and load
		/// through the select events. Nothing happens if the page is not in the tree.
		/// </summary>
		private void btntabOLEExtended_Click(object sender, EventArgs e)
		{
			TreeNode node = DoFindNode(tvProp, tabOLE1, null);
			if (node != null)
			{
				tvProp.SelectedNode = node;
			}
		}

		/// <summary>
		/// Toggles the manager plug-in by asking for the opposite of its current state. tabManager
		/// is reloaded only when SwitchManagerPlugIn returns true.
		/// </summary>
		private unsafe void reManagerPlugIn_Click(object sender, EventArgs e)
		{
			bool bResult = Module1.IsManagerPlugInActive(m_pLSOwner);
			if (Module1.SwitchManagerPlugIn(m_pGUIProp, !bResult, true, true))
			{
				DoReadTabManager(tabManager, true);
			}
		}

		private void reSharedDrivePlugIn2_Click(object sender, EventArgs e)
		{
			pbSharedDriveInactive2_Click(sender, e);
		}

		private void btntabSharedDriveExtended_Click(object sender, EventArgs e)
		{
			TreeNode node = DoFindNode(tvProp, tabSharedDrive1, null);
			if (node != null)
			{
				tvProp.SelectedNode = node;
			}
		}

		/// <summary>
		/// Enter and Delete call the modify or remove handler with null EventArgs, and only when
		/// that toolbar button is enabled. Escape closes the whole dialog. All three keys are
		/// marked handled even when no action runs.
		/// </summary>
		private void lvSharedDrive_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				if (tbSharedDriveModify.Enabled)
				{
					tbSharedDriveModify_Click(sender, null);
				}
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Escape)
			{
				Close();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Delete)
			{
				if (tbSharedDriveRemove.Enabled)
				{
					tbSharedDriveRemove_Click(sender, null);
				}
				e.Handled = true;
			}
		}

		private void btntabCryptDriveExtended_Click(object sender, EventArgs e)
		{
			TreeNode node = DoFindNode(tvProp, tabCryptDrive1, null);
			if (node != null)
			{
				tvProp.SelectedNode = node;
			}
		}

		private unsafe void tbCryptDriveCheck_Click(object sender, EventArgs e)
		{
			// The button stays disabled while the check runs and is re-enabled after the call
			// returns. If the call throws, the button is left disabled.
			tbCryptDriveCheck.Enabled = false;
			Module1.CheckCryptDrive(m_pGUIProp, lvCryptDrive, true);
			tbCryptDriveCheck.Enabled = true;
		}

		private unsafe void tbCryptDriveShortCut_Click(object sender, EventArgs e)
		{
			tbCryptDriveShortCut.Enabled = false;
			Module1.CreateCryptDriveShortcut(m_pGUIProp, lvCryptDrive, false, true, 0);
			tbCryptDriveShortCut.Enabled = true;
		}

		private unsafe void tbCryptDriveOpen_Click(object sender, EventArgs e)
		{
			tbCryptDriveOpen.Enabled = false;
			Module1.OpenCryptDrive(m_pGUIProp, lvCryptDrive, 0, true);
			tbCryptDriveOpen.Enabled = true;
		}

		private unsafe void tbCryptDriveClose_Click(object sender, EventArgs e)
		{
			tbCryptDriveClose.Enabled = false;
			// Uses the same call as the open button, with the last argument false instead of true.
			Module1.OpenCryptDrive(m_pGUIProp, lvCryptDrive, 0, false);
			tbCryptDriveClose.Enabled = true;
		}

		private void lvCryptDrive_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				if (tbCryptDriveModify.Enabled)
				{
					tbCryptDriveModify_Click(sender, null);
				}
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Escape)
			{
				Close();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Delete)
			{
				if (tbCryptDriveRemove.Enabled)
				{
					tbCryptDriveRemove_Click(sender, null);
				}
				e.Handled = true;
			}
		}

		private void btntabLogonAccounts_Click(object sender, EventArgs e)
		{
			TreeNode node = DoFindNode(tvProp, tabLogon1, null);
			if (node != null)
			{
				tvProp.SelectedNode = node;
			}
		}

		private void btntabLogonExtended_Click(object sender, EventArgs e)
		{
			TreeNode node = DoFindNode(tvProp, tabLogon2, null);
			if (node != null)
			{
				tvProp.SelectedNode = node;
			}
		}

		/// <summary>
		/// Starts by disabling and clearing every account field and re-masking the password, so a
		/// node with no valid item leaves an empty, locked panel.
		/// </summary>
		private unsafe void tvLogonAccounts_AfterSelect(object sender, TreeViewEventArgs e)
		{
			TreeNode node = tvLogonAccounts.SelectedNode;
			bool bSelected = node != null;
			tbLogonRmvAccount.Enabled = false;
			tbLogonRmvCard.Enabled = false;
			pnlLogonAccountProp.Enabled = bSelected && Module1.FLS_IS_CREATEOBJECT(m_pLSOwner);
			btnLogonAccountPass.Enabled = false;
			edtLogonAccountUser.Enabled = false;
			edtLogonAccountAlias.Enabled = false;
			edtLogonAccountPass.Enabled = false;
			edtLogonAccountDomain.Enabled = false;
			edtLogonAccountEncAlg.Enabled = false;
			edtLogonAccountEncFile.Enabled = false;
			edtLogonAccountUser.Text = "";
			edtLogonAccountAlias.Text = "";
			edtLogonAccountPass.Text = "";
			edtLogonAccountDomain.Text = "";
			edtLogonAccountEncAlg.Text = "";
			edtLogonAccountEncFile.Text = "";
			edtLogonAccountPass.PasswordChar = '*';
			toolTip.SetToolTip(btnLogonAccountPass, new string(Module1.XLS_TXT_PW_IN_PLAIN(m_pLSOwner)));
			TABYLogonAccountsItem item = null;
			if (node != null)
			{
				item = (TABYLogonAccountsItem)node.Tag;
			}
			if (node != null && item != null && item.bValid)
			{
				TAPMLogonAccounts* pAccount = item.pAPMLogonAccounts;
				if (pAccount != null)
				{
					int* pFlags = &pAccount->dwFlags;
					edtLogonAccountEncFile.Text = new string(pAccount->cFile);
					// dwFlags decides which remove button applies. Bit 1 enables only card
					// removal, bit 4 (without bit 1) enables neither, and otherwise only account
					// removal. For example, dwFlags 3 enables card removal and, because bit 2 is
					// set, also loads the file below.
					if ((*pFlags & 1) != 0)
					{
						tbLogonRmvAccount.Enabled = false;
						tbLogonRmvCard.Enabled = bSelected && Module1.FLS_IS_CREATEOBJECT(m_pLSOwner);
					}
					else if ((*pFlags & 4) != 0)
					{
						tbLogonRmvAccount.Enabled = false;
						tbLogonRmvCard.Enabled = false;
					}
					else
					{
						tbLogonRmvAccount.Enabled = bSelected && Module1.FLS_IS_CREATEOBJECT(m_pLSOwner);
						tbLogonRmvCard.Enabled = false;
					}
					// Only accounts with bit 2 or bit 4 are read from their file. User, domain and
					// alias are copied into prop first so ReadLogonAccountFile starts from them.
					// If the read fails, the fields stay empty and the password button stays
					// disabled.
					if ((*pFlags & 2) != 0 || (*pFlags & 4) != 0)
					{
						TLSLogonAccountProp* pProp = &pAccount->prop;
						Module1.strcpy(pProp->cUser, pAccount->cUser);
						Module1.strcpy(pProp->cDomain, pAccount->cDomain);
						Module1.strcpy(pProp->cAlias, pAccount->cAlias);
						btnLogonAccountPass.Enabled = false;
						edtLogonAccountUser.Enabled = false;
						edtLogonAccountAlias.Enabled = m_bRegAccessAdm && Module1.FLS_IS_CREATEOBJECT(m_pLSOwner);
						edtLogonAccountPass.Enabled = false;
						edtLogonAccountDomain.Enabled = false;
						if (Module1.ReadLogonAccountFile(m_pLSOwner, pAccount->cFile, false, pProp, 0))
						{
							edtLogonAccountUser.Text = new string(pProp->account.cUser);
							edtLogonAccountAlias.Text = new string(pProp->cAlias);
							edtLogonAccountDomain.Text = new string(pProp->account.cDomain);
							// When the file holds no password, a fixed mask string is shown
							// instead of leaving the box empty.
							if (pProp->bPassword != 0)
							{
								edtLogonAccountPass.Text = new string(pProp->account.cPassword);
							}
							else
							{
								edtLogonAccountPass.Text = "*********************";
							}
							edtLogonAccountEncFile.Text = new string(pProp->cEncFile);
							edtLogonAccountEncAlg.Text = new string(pProp->cEncAlg);
							btnLogonAccountPass.Enabled = bSelected;
						}
					}
				}
			}
		}

		private unsafe void btnLogonAccountPass_Click(object sender, EventArgs e)
		{
			TreeNode node = tvLogonAccounts.SelectedNode;
			TABYLogonAccountsItem item = null;
			if (node != null)
			{
				item = (TABYLogonAccountsItem)node.Tag;
			}
			if (node != null && item != null && item.bValid)
			{
				TAPMLogonAccounts* pAccount = item.pAPMLogonAccounts;
				if (pAccount != null)
				{
					TLSLogonAccountProp* pProp = &pAccount->prop;
					// PasswordChar doubles as the display state. '\0' (shown) masks the box again.
					// '*' re-reads the file and reveals the password only if the read succeeds and
					// bPassword is set. Any other character is unmasked without reading.
					switch (edtLogonAccountPass.PasswordChar)
					{
						case '\0':
							edtLogonAccountPass.PasswordChar = '*';
							toolTip.SetToolTip(btnLogonAccountPass, new string(Module1.XLS_TXT_PW_IN_PLAIN(m_pLSOwner)));
							break;
						case '*':
							if (Module1.ReadLogonAccountFile(m_pLSOwner, pAccount->cFile, true, pProp, 0) && pProp->bPassword != 0)
							{
								edtLogonAccountPass.Text = new string(pProp->account.cPassword);
								edtLogonAccountPass.PasswordChar = '\0';
								// A revealed password is editable only for admin registry access
								// when the owner allows object creation.
								edtLogonAccountPass.Enabled = m_bRegAccessAdm && Module1.FLS_IS_CREATEOBJECT(m_pLSOwner);
								toolTip.SetToolTip(btnLogonAccountPass, new string(Module1.XLS_TXT_PW_HIDE(m_pLSOwner)));
							}
							break;
						default:
							edtLogonAccountPass.PasswordChar = '\0';
							toolTip.SetToolTip(btnLogonAccountPass, new string(Module1.XLS_TXT_PW_HIDE(m_pLSOwner)));
							break;
					}
				}
				if (edtLogonAccountPass.Enabled)
				{
					edtLogonAccountPass.Focus();
				}
			}
		}

		/// <summary>
		/// Enter is swallowed with no action; Escape closes the dialog; Delete removes the account
		/// only if that button is enabled.
		/// </summary>
		private void tvLogonAccounts_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Escape)
			{
				Close();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Delete)
			{
				if (tbLogonRmvAccount.Enabled)
				{
					tbLogonRmvAccount_Click(sender, null);
				}
				e.Handled = true;
			}
		}

		private unsafe void tbSSOReset_Click(object sender, EventArgs e)
		{
			// The three reset controls share one enabled state, so all are disabled during the
			// reset and re-enabled together afterward.
			tbSSOReset.Enabled = false;
			btntabSSOReset.Enabled = tbSSOReset.Enabled;
			tbSSOReset4.Enabled = tbSSOReset.Enabled;
			Module1.SSOReset(m_pLSOwner, true);
			Module1.SSOResetOperations(m_pGUIProp);
			tbSSOReset.Enabled = true;
			btntabSSOReset.Enabled = tbSSOReset.Enabled;
			tbSSOReset4.Enabled = tbSSOReset.Enabled;
		}

		private void btntabSSOAccounts_Click(object sender, EventArgs e)
		{
			TreeNode node = DoFindNode(tvProp, tabSSO2, null);
			if (node != null)
			{
				tvProp.SelectedNode = node;
			}
		}

		private void btntabSSOExtended_Click(object sender, EventArgs e)
		{
			TreeNode node = DoFindNode(tvProp, tabSSO4, null);
			if (node != null)
			{
				tvProp.SelectedNode = node;
			}
		}

		private unsafe void lvSSOApplications_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			ListViewItem listItem = null;
			if (e != null)
			{
				listItem = e.Item;
			}
			// Changes are written only with admin registry access; otherwise the check mark
			// changes on screen but the INI structure is untouched. Checked gives dwLearnMode 0
			// and unchecked gives 1.
			if (listItem != null && m_bRegAccessAdm)
			{
				TLSSingleSignOnINI* pIni = null;
				TSSOItem ssoItem = (TSSOItem)listItem.Tag;
				if (ssoItem != null && ssoItem.bValid)
				{
					pIni = ssoItem.pLSSingleSignOnINI;
				}
				if (pIni != null)
				{
					if (listItem.Checked)
					{
						pIni->dwLearnMode = 0;
					}
					else
					{
						pIni->dwLearnMode = 1;
					}
				}
			}
		}

		private unsafe void edtSSOApplication_Leave(object sender, EventArgs e)
		{
			TLSSingleSignOnINI* pIni = null;
			// Works on the first selected application. If there is no selection or the item is
			// invalid, the edit is dropped.
			TSSOItem ssoItem = (TSSOItem)Module1.GetFirstSelectedItem(m_pGUIProp, lvSSOApplications)?.Tag;
			if (ssoItem != null && ssoItem.bValid)
			{
				pIni = ssoItem.pLSSingleSignOnINI;
			}
			if (pIni != null)
			{
				// The text is converted to an ANSI buffer for strcpy. An empty string keeps the
				// previous application name, and the unmanaged buffer is freed in both cases.
				IntPtr hText = Marshal.StringToHGlobalAnsi(edtSSOApplication.Text);
				sbyte* pszText = (sbyte*)hText;
				if (pszText != null && *pszText != 0)
				{
					Module1.strcpy(pIni->cApplication, pszText);
				}
				Marshal.FreeHGlobal(hText);
			}
		}

		private void lvSSOApplications_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Escape)
			{
				Close();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Delete)
			{
				if (tbSSOAppRmv.Enabled)
				{
					tbSSOAppRmv_Click(sender, null);
				}
				e.Handled = true;
			}
		}

		private void tvSSOAccounts_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Enter)
			{
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Escape)
			{
				Close();
				e.Handled = true;
			}
			else if (e.KeyCode == Keys.Delete)
			{
				// Delete prefers removing the user and falls back to removing the application when
				// only that button is enabled.
				if (tbSSORmvUser.Enabled)
				{
					tbSSORmvUser_Click(sender, null);
				}
				else if (tbSSORmvApplication.Enabled)
				{
					tbSSORmvApplication_Click(sender, null);
				}
				e.Handled = true;
			}
		}
	}
}
