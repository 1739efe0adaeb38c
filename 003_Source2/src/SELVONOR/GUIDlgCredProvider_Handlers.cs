namespace SELVONOR
{
    using global::System;
    using global::System.Linq;
    using global::System.Security.Cryptography.X509Certificates;
    using global::System.Windows.Forms;
    using global::Microsoft.Win32;
    using static global::Module1;

    public partial class GUIDlgCredProvider : Form
    {
        // The key pressed now in the password box / new password boxes was typed (not a scrambler decoy).
        private bool m_bRecordKey;
        private bool m_bRecordKey1;
        private bool m_bRecordKey2;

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

        // The credential types on the left (each shows its page), the entry the caller asked for chosen.
        private unsafe void GUIDlgCredProvider_Load(object sender, EventArgs e)
        {
            m_LSEvent = tag_TLSEvent.EVENT_CANCEL;
            m_pszScramblePass = (sbyte*)AllocateMemory(255 + 1 + 1);
            m_pszScramblePass1 = (sbyte*)AllocateMemory(255 + 1 + 1);
            m_pszScramblePass2 = (sbyte*)AllocateMemory(255 + 1 + 1);
            if (m_pCaption != null)
                Text = lblTitle.Text = new string(m_pCaption);
            if (m_pAltInfo != null)
                lblInfo.Text = new string(m_pAltInfo);
            edtSymmPassword.KeyPress += (s, k) => { if (m_bRecordKey) RecordScrambledKey(m_pszScramblePass, k.KeyChar); m_bRecordKey = false; };
            edtSymmPasswordChange1.KeyPress += (s, k) => { if (m_bRecordKey1) RecordScrambledKey(m_pszScramblePass1, k.KeyChar); m_bRecordKey1 = false; };
            edtSymmPasswordChange2.KeyPress += (s, k) => { if (m_bRecordKey2) RecordScrambledKey(m_pszScramblePass2, k.KeyChar); m_bRecordKey2 = false; };
            foreach (ComboBox cmb in new[] { toolStripComboBoxPass, toolStripComboBoxToken, toolStripComboBoxHybrid })
                cmb.Items.AddRange(GUIDlgPasswordChange.EncAlgorithms);
            lvCred.Columns.Add("", lvCred.ClientSize.Width - 4);
            if (m_bAllowSymm)
                lvCred.Items.Add(new ListViewItem("Passwort", 0) { Tag = m_bNewPass ? tsSymmPasswordChange : tsSymmPassword });
            if (m_bAllowMemory)
                lvCred.Items.Add(new ListViewItem("Token", 1) { Tag = tsSymmToken });
            if (m_bAllowHybrid)
                lvCred.Items.Add(new ListViewItem("Zertifikat", 2) { Tag = tsHybridCert });
            tabControlCredProv.TabPages.Clear();
            TabPage asked = *m_pdwCredType == 3 ? tsHybridCert : *m_pdwCredType == 2 ? tsSymmToken : (TabPage)lvCred.Items[0].Tag;
            ListViewItem item = lvCred.Items.Cast<ListViewItem>().FirstOrDefault(i => i.Tag == asked) ?? lvCred.Items[0];
            item.Selected = true;
            lvCred_ItemSelectionChanged(lvCred, new ListViewItemSelectionChangedEventArgs(item, item.Index, true));
        }

        private void GUIDlgCredProvider_Activated(object sender, EventArgs e)
        {
            tmrFocus.Enabled = true;
        }

        private unsafe void GUIDlgCredProvider_FormClosing(object sender, FormClosingEventArgs e)
        {
            tmrScrambler.Enabled = tmrScrambler1.Enabled = tmrScrambler2.Enabled = false;
            tmrStartSymmToken.Enabled = tmrTopMost.Enabled = false;
            m_bGlobalAbort = !m_bRetVal;
            edtSymmPassword.Text = edtSymmPasswordChange1.Text = edtSymmPasswordChange2.Text = "";
        }

        private unsafe void tmrStartUp_Tick(object sender, EventArgs e)
        {
            tmrStartUp.Enabled = false;
            m_ClassInitReady = true;
            m_bChkUseScramblerOK = true;
            if (tabControlCredProv.SelectedTab == tsSymmToken)
                DoSmartCardUpdateGUI();
            tmrFocus.Enabled = true;
        }

        // Looks for the token in the reader (stand-in: there is none) and says what it found.
        private unsafe void tmrStartSymmToken_Tick(object sender, EventArgs e)
        {
            tmrStartSymmToken.Enabled = false;
            m_bPoolSymmToken = false;
            m_bValidKey = IsSmartCardPresent(m_pLSScard, m_pDefReaderName, -1, false, true);
            lblSymmTokenInfo.Text = m_bValidKey ? "" : "Es wurde kein Token gefunden.";
            btnOk.Visible = m_bValidKey;
        }

        // Fills a page when it is shown: the algorithm kept for the caller, the token texts, the user's certificates.
        private unsafe bool DoReadTabFromReg(TabPage pTabPage)
        {
            m_bNoEvent = true;
            string sEncAlg = null;
            if (m_pEncAlgRegKey != null && m_pEncAlgRegNam != null)
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(new string(m_pEncAlgRegKey)))
                    sEncAlg = key?.GetValue(new string(m_pEncAlgRegNam)) as string;
            foreach (ComboBox cmb in new[] { toolStripComboBoxPass, toolStripComboBoxToken, toolStripComboBoxHybrid })
                cmb.SelectedIndex = Math.Max(0, cmb.Items.IndexOf(sEncAlg ?? ""));
            btnOk.Visible = pTabPage != tsSymmToken;
            btnSecureID.Visible = false;
            if (pTabPage == tsSymmToken)
            {
                lblStart.Text = new string(m_plblStart);
                lblSymmTokenInfo.Text = new string(m_plblInfo);
                m_bPoolSymmToken = true;
                tmrStartSymmToken.Enabled = true;
            }
            if (pTabPage == tsHybridCert)
            {
                ClearCheckCertList();
                if (lvCert.Columns.Count == 0)
                {
                    lvCert.Columns.Add("Zertifikat", 220);
                    lvCert.Columns.Add("Gültig bis", 120);
                }
                using (X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
                {
                    store.Open(OpenFlags.ReadOnly);
                    foreach (X509Certificate2 cert in store.Certificates)
                    {
                        TLSCheckCertItem* pItem = (TLSCheckCertItem*)AllocateMemory((uint)sizeof(TLSCheckCertItem));
                        pItem->pLSCryptCert = NewCryptCert(cert.RawData);
                        lvCert.Items.Add(new ListViewItem(new[] { cert.GetNameInfo(X509NameType.SimpleName, false), cert.NotAfter.ToShortDateString() }) { Tag = new TAPMLSCheckCertItem { bValid = true, pLSCheckCertItem = pItem } });
                    }
                }
                m_bCertNotExist = lvCert.Items.Count == 0;
                btnOk.Text = new string(m_bCertNotExist ? XLS_BTN_ERSTELLEN(m_pLSOwner) : XLS_BTN_OK(m_pLSOwner));
            }
            m_bNoEvent = false;
            return true;
        }

        // Keeps the chosen algorithm where the caller named it.
        private unsafe void DoSaveEncAlg(bool bNoEvent, ComboBox cmb)
        {
            if (bNoEvent || m_pEncAlgRegKey == null || m_pEncAlgRegNam == null || cmb.SelectedItem == null)
                return;
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(new string(m_pEncAlgRegKey)))
                key.SetValue(new string(m_pEncAlgRegNam), cmb.SelectedItem.ToString());
        }

        // The password typed into the box, or the one kept by the scrambler.
        private unsafe string GetEnteredPassword(TextBox textBox, sbyte* pszScramblePass)
        {
            return m_bScrambler && m_bScramblerActiv && (*pszScramblePass != 0 || textBox.Text.Length == 0) ? new string(pszScramblePass) : textBox.Text;
        }

        // OK hands on the entry of the page shown: a password (type 1), a new password entered
        // twice alike (type 1), or the chosen certificate's thumbprint (type 3); on the
        // certificate page with no certificate it creates one.
        private unsafe void btnOk_Click(object sender, EventArgs e)
        {
            string sResult = null;
            TabPage page = tabControlCredProv.SelectedTab;
            if (page == tsSymmPassword)
            {
                sResult = GetEnteredPassword(edtSymmPassword, m_pszScramblePass);
            }
            else if (page == tsSymmPasswordChange)
            {
                sResult = GetEnteredPassword(edtSymmPasswordChange1, m_pszScramblePass1);
                if (sResult != GetEnteredPassword(edtSymmPasswordChange2, m_pszScramblePass2))
                {
                    MessageBox.Show(this, new string(XLS_TXT_PW_NOT_EQUAL(m_pLSOwner)), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    edtSymmPasswordChange1.Text = edtSymmPasswordChange2.Text = "";
                    memset(m_pszScramblePass1, 0, 255 + 1 + 1);
                    memset(m_pszScramblePass2, 0, 255 + 1 + 1);
                    edtSymmPasswordChange1.Focus();
                    return;
                }
                DoSaveEncAlg(false, toolStripComboBoxPass);
            }
            else if (page == tsHybridCert)
            {
                if (m_bCertNotExist)
                {
                    if (DoInputCreateCertificate(null, m_pLSOwner, (HWND__*)Handle.ToPointer(), m_pUsrNam, null, null, 0, 0, 0))
                        DoReadTabFromReg(tsHybridCert);
                    return;
                }
                ListViewItem item = GetFirstSelcted(lvCert);
                if (item == null)
                    return;
                using (X509Certificate2 cert = CertificateOf(((TAPMLSCheckCertItem)item.Tag).pLSCheckCertItem->pLSCryptCert))
                {
                    sResult = cert.Thumbprint;
                    FreeMemory(m_pLSCryptCert);
                    m_pLSCryptCert = NewCryptCert(cert.RawData);
                }
                m_dwCryptCert = 1;
            }
            if (sResult == null)
                return;
            *m_pdwCredType = page == tsHybridCert ? 3u : 1u;
            AnsiCopy(m_pPassword, (int)m_dwPasswordSize, sResult);
            m_bRetVal = true;
            m_LSEvent = tag_TLSEvent.EVENT_BUTTON_OK;
            Close();
        }

        // SecurID is a token device: none is present here.
        private void btnSecureID_Click(object sender, EventArgs e)
        {
            MessageBox.Show(this, NotAvailable, btnSecureID.Text);
        }

        private void btnSymmPasswordExtKeybd_Click(object sender, EventArgs e)
        {
            ShowOnScreenKeyboard();
            (tabControlCredProv.SelectedTab == tsSymmPassword ? edtSymmPassword : edtSymmPasswordChange1).Focus();
        }

        // Turning the scrambler on or off starts the entry anew.
        private unsafe void chkSymmPasswordUseScrambler_Click(object sender, EventArgs e)
        {
            DoSetScrambler((CheckBox)sender);
        }

        private unsafe void chkSymmPasswordChangeUseScrambler_Click(object sender, EventArgs e)
        {
            DoSetScrambler((CheckBox)sender);
        }

        private unsafe void DoSetScrambler(CheckBox chk)
        {
            if (!m_bChkUseScramblerOK)
            {
                chk.Checked = m_bScrambler;
                return;
            }
            m_bScrambler = m_bScramblerActiv = chk.Checked;
            m_bRestartTimer = m_bRestartTimer1 = m_bRestartTimer2 = false;
            m_bStartScrambler = m_bStartScrambler1 = m_bStartScrambler2 = true;
            tmrScrambler.Enabled = tmrScrambler1.Enabled = tmrScrambler2.Enabled = false;
            memset(m_pszScramblePass, 0, 255 + 1 + 1);
            memset(m_pszScramblePass1, 0, 255 + 1 + 1);
            memset(m_pszScramblePass2, 0, 255 + 1 + 1);
            edtSymmPassword.Text = edtSymmPasswordChange1.Text = edtSymmPasswordChange2.Text = "";
            chkSymmPasswordUseScrambler.Checked = chkSymmPasswordChangeUseScrambler.Checked = m_bScrambler;
        }

        // Enter confirms, Escape cancels; with the scrambler on, a typed key is kept and the decoys start.
        private void edtSymmPassword_KeyDown(object sender, KeyEventArgs e)
        {
            m_bValidKey = true;
            if (e.KeyCode == Keys.Enter)
                btnOk_Click(sender, e);
            else if (e.KeyCode == Keys.Escape)
                btnCancel_Click(sender, e);
            else
                StartScrambler(tmrScrambler, m_bMemScbler, ref m_bRecordKey, ref m_bStartScrambler, ref m_bRestartTimer);
        }

        private void edtSymmPasswordChange1_KeyDown(object sender, KeyEventArgs e)
        {
            m_bValidKey1 = true;
            DoChangeKeyDown(sender, e, true);
        }

        private void edtSymmPasswordChange2_KeyDown(object sender, KeyEventArgs e)
        {
            m_bValidKey2 = true;
            DoChangeKeyDown(sender, e, false);
        }

        private void DoChangeKeyDown(object sender, KeyEventArgs e, bool bFirst)
        {
            if (e.KeyCode == Keys.Escape)
                btnCancel_Click(sender, e);
            else if (e.KeyCode != Keys.Enter)
                StartScrambler(bFirst ? tmrScrambler1 : tmrScrambler2, bFirst ? m_bMemScbler1 : m_bMemScbler2,
                    ref bFirst ? ref m_bRecordKey1 : ref m_bRecordKey2, ref bFirst ? ref m_bStartScrambler1 : ref m_bStartScrambler2, ref bFirst ? ref m_bRestartTimer1 : ref m_bRestartTimer2);
        }

        private void StartScrambler(Timer tmr, bool bMemScbler, ref bool bRecordKey, ref bool bStartScrambler, ref bool bRestartTimer)
        {
            if (!m_bScrambler || !m_bScramblerActiv)
                return;
            bRecordKey = !bMemScbler;
            if (bStartScrambler && !tmr.Enabled)
            {
                bRestartTimer = true;
                bStartScrambler = false;
                tmr.Enabled = true;
            }
        }

        private void edtSymmPasswordChange1_TextChanged(object sender, EventArgs e)
        {
            pbQuali.Value = PasswordQuality(edtSymmPasswordChange1.Text);
            lblQualiProzent.Text = pbQuali.Value + " %";
        }

        // The certificate manager, then the list anew.
        private unsafe void DoCertMgr()
        {
            TLSCryptCert* pLSCryptCert = null;
            uint dwCryptCert = 0;
            bool bAbort = false;
            if (DoInputDlgCertificateMgr(null, m_pLSOwner, (HWND__*)Handle.ToPointer(), &pLSCryptCert, &dwCryptCert, null, 0, &bAbort, false))
                FreeMemory(pLSCryptCert);
            DoReadTabFromReg(tsHybridCert);
        }

        // The chosen certificate's fields in a message.
        private unsafe void DoShowCertInfo()
        {
            ListViewItem item = GetFirstSelcted(lvCert);
            if (item == null)
                return;
            using (X509Certificate2 cert = CertificateOf(((TAPMLSCheckCertItem)item.Tag).pLSCheckCertItem->pLSCryptCert))
                MessageBox.Show(this, "Inhaber: " + cert.Subject + "\nAussteller: " + cert.Issuer + "\nSeriennummer: " + cert.SerialNumber
                    + "\nGültig: " + cert.NotBefore.ToShortDateString() + " - " + cert.NotAfter.ToShortDateString() + "\nFingerabdruck: " + cert.Thumbprint, item.Text);
        }

        // The release routine.
        private unsafe void ReleaseResources()
        {
            if (components != null)
                components.Dispose();
            components = null;
            ClearCheckCertList();
            FreeMemory(m_pszScramblePass);
            FreeMemory(m_pszScramblePass1);
            FreeMemory(m_pszScramblePass2);
            m_pszScramblePass = m_pszScramblePass1 = m_pszScramblePass2 = null;
            FreeMemory(m_pLSCryptCert);
            m_pLSCryptCert = null;
            FreeMemory(m_pLSScard);
            m_pLSScard = null;
            if (m_pLSOwner != null)
                ReleaseOwnerReference(m_pLSOwner);
            m_pLSOwner = null;
        }
    }
}
