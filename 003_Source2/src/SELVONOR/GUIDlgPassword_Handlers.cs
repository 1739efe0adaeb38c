namespace SELVONOR
{
    using global::System;
    using global::System.Windows.Forms;
    using static global::Module1;

    public partial class GUIDlgPassword : Form
    {
        // What the launcher hands in: the caller's caption, info text and whether
        // the other symmetric system may be chosen instead.
        public unsafe sbyte* m_pCaption;
        public unsafe sbyte* m_pAltInfo;
        public bool m_bAltSymm;

        // The key pressed now was typed (not a scrambler decoy): its character counts.
        private bool m_bRecordKey;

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

        private unsafe void GUIDlgPassword_Load(object sender, EventArgs e)
        {
            m_LSEvent = tag_TLSEvent.EVENT_CANCEL; // every close but OK is a cancel
            if (m_pszScramblePass == null)
            {
                m_pszScramblePass = (sbyte*)AllocateMemory(255 + 1 + 1);
            }
            if (m_pCaption != null)
            {
                Text = new string(m_pCaption);
                lblTitle.Text = Text;
            }
            if (m_pAltInfo != null)
            {
                lblInfo.Text = new string(m_pAltInfo);
            }
            btnChangeSymmSystem.Visible = m_bAltSymm;
            m_bScrambler = chkUseScrambler.Checked;
            m_bScramblerActiv = m_bScrambler;
            m_bStartScrambler = true;
            edtPassword.KeyPress += edtPassword_ScramblerKeyPress;
        }

        private void GUIDlgPassword_Activated(object sender, EventArgs e)
        {
            if (edtPassword.CanFocus && !edtPassword.Focused)
            {
                edtPassword.Focus();
            }
        }

        private unsafe void tmrStartUp_Tick(object sender, EventArgs e)
        {
            tmrStartUp.Enabled = false;
            SetWindows10Style((HWND__*)Handle.ToPointer());
            edtPassword.Focus();
            m_bChkUseScramblerOK = true;
        }

        // Enter confirms, Escape cancels; with the scrambler on, a typed key is kept
        // in the scramble buffer and the decoy keys start coming.
        private void edtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnOk_Click(sender, e);
                return;
            }
            if (e.KeyCode == Keys.Escape)
            {
                btnCancel_Click(sender, e);
                return;
            }
            if (m_bScrambler && m_bScramblerActiv)
            {
                m_bRecordKey = !m_bMemScbler;
                if (m_bStartScrambler && !tmrScrambler.Enabled)
                {
                    m_bRestartTimer = true;
                    m_bStartScrambler = false;
                    tmrScrambler.Enabled = true;
                }
            }
        }

        private unsafe void edtPassword_ScramblerKeyPress(object sender, KeyPressEventArgs e)
        {
            if (!m_bRecordKey)
            {
                return;
            }
            m_bRecordKey = false;
            RecordScrambledKey(m_pszScramblePass, e.KeyChar);
        }

        // Turning the scrambler on or off starts the entry anew.
        private unsafe void chkUseScrambler_Click(object sender, EventArgs e)
        {
            if (!m_bChkUseScramblerOK)
            {
                chkUseScrambler.Checked = m_bScrambler;
                return;
            }
            m_bScrambler = chkUseScrambler.Checked;
            m_bScramblerActiv = m_bScrambler;
            m_bRestartTimer = false;
            m_bStartScrambler = true;
            tmrScrambler.Enabled = false;
            memset(m_pszScramblePass, 0, 255 + 1 + 1);
            edtPassword.Text = "";
            if (edtPassword.PasswordChar != '\0')
            {
                edtPassword.PasswordChar = m_bScrambler ? '#' : '*';
            }
            edtPassword.Focus();
        }

        private void btnExtKeybd_Click(object sender, EventArgs e)
        {
            ShowOnScreenKeyboard();
            edtPassword.Focus();
        }

        // The other symmetric system is wanted instead of this password.
        private void btnChangeSymmSystem_Click(object sender, EventArgs e)
        {
            btnChangeSymmSystem.Enabled = false;
            m_LSEvent = tag_TLSEvent.EVENT_CANCEL;
            Close();
        }
    }
}
