using System;
using System.Windows.Forms;

namespace APMSafe
{
	public partial class TfrmDoCaller : System.Windows.Forms.Form
	{
		// Messages for the application: 2035 brings the program to the front.
		private bool OnMsgApp(System.Windows.Forms.Message m)
		{
			if (m.Msg == 2035)
			{
				DoShowNormal();
				return true;
			}
			return false;
		}

		// Sets the engine back to its start: running, no card known yet.
		private unsafe void DoSSOReset()
		{
			toolStripMenuItemReset.Enabled = false;
			Module1.g_bSSOPause = false;
			Module1.g_btmrSingleSignOnCardInsert = false;
			toolStripMenuItemPause.Text = new string(Module1.XLS_BTN_PAUSE(m_pLSOwner));
			m_dwNoCard = 0;
			m_dwUpdateTray = 0;
			toolStripMenuItemReset.Enabled = true;
		}

		// The settings window, on the single-sign-on page.
		private unsafe void DoSSOEinstellungen()
		{
			Module1.DoInputCryptProp(null, m_pLSOwner, (HWND__*)Handle.ToPointer(), 0xFFFFFFFFu, 16384u, 0u, false);
		}

		// The master key cache: the open KeySafe's password, kept until tmrResetMasterCache runs out.
		const uint MasterKeyCacheSize = 256;
		private unsafe sbyte* m_pMasterKeyCache;
		private bool m_bOnKeySafe;

		private void DoOpenKeySafe()
		{
			if (m_bOnKeySafe)
			{
				return;
			}
			m_bOnKeySafe = true;
			// Mono raises the tray icon's double-click before it lets the mouse go: the KeySafe opens after the event.
			BeginInvoke(new MethodInvoker(DoRunKeySafe));
		}

		private unsafe void DoRunKeySafe()
		{
			bool bAbort = false;
			tmrResetMasterCache.Stop();
			if (m_pMasterKeyCache == null)
			{
				m_pMasterKeyCache = (sbyte*)Module1.AllocateMemory(MasterKeyCacheSize);
			}
			Module1.DoInputKeySafe(null, m_pLSOwner, (HWND__*)Handle.ToPointer(), &bAbort, m_pMasterKeyCache, MasterKeyCacheSize);
			tmrResetMasterCache.Start();
			m_bOnKeySafe = false;
		}

		// The engine has ended: leave the tray and close the form.
		private void DoSSOClose(bool bCloseForm)
		{
			Module1.g_bCloseSingleSignOn = true;
			tmrchkSSO.Enabled = false;
			tmrSingleSignOnCardInsert.Enabled = false;
			CallerTraySafeSSO.Visible = false;
			if (bCloseForm)
			{
				tmrClose.Start();
			}
		}

		private void ReleaseResources()
		{
			if (components != null)
			{
				components.Dispose();
			}
			components = null;
			unsafe
			{
				if (m_pLSOwner != null)
				{
					Module1.ReleaseOwnerReference(m_pLSOwner);
				}
				m_pLSOwner = null;
				if (m_pMasterKeyCache != null)
				{
					Module1.memset(m_pMasterKeyCache, 0, MasterKeyCacheSize);
					Module1.FreeMemory(m_pMasterKeyCache);
				}
				m_pMasterKeyCache = null;
			}
		}

		// The engine found no card: show the "no card" state until one is inserted.
		private void tmrSingleSignOnCardInsert_Tick(object sender, System.EventArgs e)
		{
			tmrSingleSignOnCardInsert.Enabled = false;
			Module1.g_btmrSingleSignOnCardInsert = false;
			if (!Module1.g_bSSOPause && m_dwNoCard == uint.MaxValue)
			{
				m_dwNoCard = 0;
			}
		}

		private void tmrResetMasterCache_Tick(object sender, System.EventArgs e)
		{
			tmrResetMasterCache.Stop();
			unsafe
			{
				if (m_pMasterKeyCache != null)
				{
					Module1.memset(m_pMasterKeyCache, 0, MasterKeyCacheSize);
				}
			}
		}

		// The form closes after the engine: a close asked for before that ends the engine first.
		private void TfrmDoCaller_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!Module1.g_bCloseSingleSignOn)
			{
				Module1.g_bCloseSingleSignOn = true;
				e.Cancel = true;
			}
		}
	}
}
