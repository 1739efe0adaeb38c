using System;
using System.Windows.Forms;

namespace SELVONOR
{
    public partial class GUIDlgCredLogon
    {
        // Messages for the application: 2035 brings the window to the front.
        private bool OnMsgApp(Message m)
        {
            if (m.Msg == 2035)
            {
                Activate();
                return true;
            }
            return false;
        }

        // The waiting screen: shows its texts and progress and waits for a card (the reader
        // stand-in finds none) until Cancel, Esc or Shutdown end it. The GUI is updated here on
        // the program's one UI thread, not by the background worker.
        private unsafe void tmrStartUp_Tick(object sender, EventArgs e)
        {
            if (!Enabled)
                return; // a window it owns is open (certificate manager, SecurID box): Mono reports the screen disabled, not a pressed Cancel
            tmrStartUp.Enabled = false;
            DoLogonUpdateGUI();
            if (ActiveControl == btnSecureID && !btnSecureID.Visible)
                SelectNextControl(btnSecureID, true, true, true, true); // Mono leaves the focus on a button it hides
            if (m_bESCPress || m_bShutdown || m_bGlobalAbort || IsCardInsert(this))
            {
                m_bCloseWindow = true;
                Close();
                return;
            }
            tmrStartUp.Enabled = true;
        }

        private void GUIDlgCredLogon_Activated(object sender, EventArgs e)
        {
            m_bLocPointValid = false;
        }

        private unsafe void GUIDlgCredLogon_FormClosing(object sender, FormClosingEventArgs e)
        {
            tmrStartUp.Enabled = false;
            tmrScrSaver.Enabled = false;
            m_bNotifyCloseThread = true;
            if (m_pbAbort != null)
                *m_pbAbort = !m_bShutdown && (m_bESCPress || m_bGlobalAbort || !m_bRetVal);
        }

        // SecurID is a token device: none is present here.
        private void btnSecureID_Click(object sender, EventArgs e)
        {
            bool bTopMost = TopMost;
            TopMost = false; // the box shows in front of the screen
            MessageBox.Show(this, Module1.NotAvailable, btnSecureID.Text);
            TopMost = bTopMost;
        }

        private unsafe void DoCertificateMgr()
        {
            TLSCryptCert* pLSCryptCert = null;
            uint dwCryptCert = 0;
            bool bAbort = false;
            m_bOnCertMgr = true;
            try
            {
                Module1.DoInputDlgCertificateMgr(null, m_pLSOwner, (HWND__*)Handle.ToPointer(), &pLSCryptCert, &dwCryptCert, null, 0, &bAbort, false);
            }
            finally
            {
                m_bOnCertMgr = false;
            }
        }

        // The release routine.
        private unsafe void ReleaseResources()
        {
            if (components != null)
                components.Dispose();
            components = null;
            Module1.FreeMemory(m_pLSScard);
            m_pLSScard = null;
            if (m_pLSOwner != null)
                Module1.ReleaseOwnerReference(m_pLSOwner);
            m_pLSOwner = null;
        }
    }
}
