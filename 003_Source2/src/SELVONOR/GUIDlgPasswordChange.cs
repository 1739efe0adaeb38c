namespace SELVONOR
{
	using System;
	using System.Windows.Forms;
	using Microsoft.Win32;

	public partial class GUIDlgPasswordChange : Form
	{
		// What the launcher hands in: the caller's caption, info text and whether
		// the other symmetric system may be chosen instead.
		public unsafe sbyte* m_pCaption;
		public unsafe sbyte* m_pAltInfo;
		public bool m_bAltSymm;

		// The symmetric algorithms a new password can be used with.
		internal static readonly string[] EncAlgorithms = { "AES 256", "Blowfish 448", "Serpent 256", "Twofish 256" };

		// The key pressed now in box 1 / box 2 was typed (not a scrambler decoy).
		private bool m_bRecordKey1;
		private bool m_bRecordKey2;

		// Messages for the application: 2035 brings the window to the front.
		private bool OnMsgApp(Message m)
		{
			if (m.Msg == 2035)
			{
				this.Activate();
				return true;
			}
			return false;
		}

		private unsafe void GUIDlgPasswordChange_Load(object sender, EventArgs e)
		{
			this.m_LSEvent = tag_TLSEvent.LS_EVENT_CLOSE_MODAL; // every close but OK is a cancel
			if (this.m_pszScramblePass1 == null)
			{
				this.m_pszScramblePass1 = (sbyte*)Module1.AllocateMemory(255 + 1 + 1);
			}
			if (this.m_pszScramblePass2 == null)
			{
				this.m_pszScramblePass2 = (sbyte*)Module1.AllocateMemory(255 + 1 + 1);
			}
			if (this.m_pCaption != null)
			{
				this.Text = new string(this.m_pCaption);
				this.lblTitle.Text = this.Text;
			}
			if (this.m_pAltInfo != null)
			{
				this.lblInfo.Text = new string(this.m_pAltInfo);
			}
			this.btnChangeSymmSystem.Visible = this.m_bAltSymm;
			this.m_bScrambler = this.chkUseScrambler.Checked;
			this.m_bScramblerActiv = this.m_bScrambler;
			this.m_bStartScrambler1 = true;
			this.m_bStartScrambler2 = true;
			this.edtPassword1.KeyPress += this.edtPassword1_ScramblerKeyPress;
			this.edtPassword2.KeyPress += this.edtPassword2_ScramblerKeyPress;

			// the algorithm: shown when the caller names where it is kept
			this.toolStripNewCredPass.Visible = this.m_pEncAlgRegKey != null && this.m_pEncAlgRegNam != null;
			this.toolStripComboBoxPass.Items.AddRange(EncAlgorithms);
			string sEncAlg = null;
			if (this.toolStripNewCredPass.Visible)
			{
				using (RegistryKey key = Registry.CurrentUser.OpenSubKey(new string(this.m_pEncAlgRegKey)))
				{
					sEncAlg = key?.GetValue(new string(this.m_pEncAlgRegNam)) as string;
				}
			}
			int index = sEncAlg != null ? this.toolStripComboBoxPass.Items.IndexOf(sEncAlg) : -1;
			this.toolStripComboBoxPass.SelectedIndex = index >= 0 ? index : 0;
		}

		private void GUIDlgPasswordChange_Activated(object sender, EventArgs e)
		{
			if (!this.edtPassword1.Focused && !this.edtPassword2.Focused && this.edtPassword1.CanFocus)
			{
				this.edtPassword1.Focus();
			}
		}

		private unsafe void tmrStartUp_Tick(object sender, EventArgs e)
		{
			this.tmrStartUp.Enabled = false;
			this.SetWindows10Style((HWND__*)this.Handle.ToPointer());
			this.edtPassword1.Focus();
			this.m_bChkUseScramblerOK = true;
		}

		private void edtPassword1_TextChanged(object sender, EventArgs e)
		{
			this.pbQuali.Value = Module1.PasswordQuality(this.edtPassword1.Text);
			this.lblQualiProzent.Text = this.pbQuali.Value + " %";
		}

		private void edtPassword1_KeyDown(object sender, KeyEventArgs e)
		{
			this.m_bValidKey1 = true;
			if (e.KeyCode == Keys.Escape)
			{
				this.btnCancel_Click(sender, e);
			}
			else if (e.KeyCode != Keys.Enter && this.m_bScrambler && this.m_bScramblerActiv)
			{
				this.m_bRecordKey1 = !this.m_bMemScbler1;
				if (this.m_bStartScrambler1 && !this.tmrScrambler1.Enabled)
				{
					this.m_bRestartTimer1 = true;
					this.m_bStartScrambler1 = false;
					this.tmrScrambler1.Enabled = true;
				}
			}
		}

		private void edtPassword2_KeyDown(object sender, KeyEventArgs e)
		{
			this.m_bValidKey2 = true;
			if (e.KeyCode == Keys.Escape)
			{
				this.btnCancel_Click(sender, e);
			}
			else if (e.KeyCode != Keys.Enter && this.m_bScrambler && this.m_bScramblerActiv)
			{
				this.m_bRecordKey2 = !this.m_bMemScbler2;
				if (this.m_bStartScrambler2 && !this.tmrScrambler2.Enabled)
				{
					this.m_bRestartTimer2 = true;
					this.m_bStartScrambler2 = false;
					this.tmrScrambler2.Enabled = true;
				}
			}
		}

		private unsafe void edtPassword1_ScramblerKeyPress(object sender, KeyPressEventArgs e)
		{
			if (this.m_bRecordKey1)
			{
				this.m_bRecordKey1 = false;
				Module1.RecordScrambledKey(this.m_pszScramblePass1, e.KeyChar);
			}
		}

		private unsafe void edtPassword2_ScramblerKeyPress(object sender, KeyPressEventArgs e)
		{
			if (this.m_bRecordKey2)
			{
				this.m_bRecordKey2 = false;
				Module1.RecordScrambledKey(this.m_pszScramblePass2, e.KeyChar);
			}
		}

		// Turning the scrambler on or off starts both entries anew.
		private unsafe void chkUseScrambler_Click(object sender, EventArgs e)
		{
			if (!this.m_bChkUseScramblerOK)
			{
				this.chkUseScrambler.Checked = this.m_bScrambler;
				return;
			}
			this.m_bScrambler = this.chkUseScrambler.Checked;
			this.m_bScramblerActiv = this.m_bScrambler;
			this.m_bRestartTimer1 = this.m_bRestartTimer2 = false;
			this.m_bStartScrambler1 = this.m_bStartScrambler2 = true;
			this.tmrScrambler1.Enabled = this.tmrScrambler2.Enabled = false;
			Module1.memset(this.m_pszScramblePass1, 0, 255 + 1 + 1);
			Module1.memset(this.m_pszScramblePass2, 0, 255 + 1 + 1);
			this.edtPassword1.Text = "";
			this.edtPassword2.Text = "";
			if (this.edtPassword1.PasswordChar != '\0')
			{
				this.edtPassword1.PasswordChar = this.m_bScrambler ? '#' : '*';
				this.edtPassword2.PasswordChar = this.edtPassword1.PasswordChar;
			}
			this.edtPassword1.Focus();
		}

		private void btnExtKeybd_Click(object sender, EventArgs e)
		{
			Module1.ShowOnScreenKeyboard();
			this.edtPassword1.Focus();
		}

		// The other symmetric system is wanted instead of this password.
		private void btnChangeSymmSystem_Click(object sender, EventArgs e)
		{
			this.btnChangeSymmSystem.Enabled = false;
			this.m_LSEvent = tag_TLSEvent.LS_EVENT_CLOSE_MODAL;
			this.Close();
		}

		// The password typed into the box, or the one kept by the scrambler.
		private unsafe string GetEnteredPassword(TextBox textBox, sbyte* pszScramblePass)
		{
			if (this.m_bScrambler && this.m_bScramblerActiv && (*pszScramblePass != 0 || textBox.Text.Length == 0))
			{
				return new string(pszScramblePass);
			}
			return textBox.Text;
		}

		// OK with two equal entries hands the password on; two different entries
		// are said to differ and the entry is asked for again (m_bLoopAgain).
		private unsafe void GUIDlgPasswordChange_FormClosing(object sender, FormClosingEventArgs e)
		{
			this.tmrScrambler1.Enabled = false;
			this.tmrScrambler2.Enabled = false;
			this.tmrTopMost.Enabled = false;
			this.m_bLoopAgain = false;
			this.m_bRetVal = false;
			this.m_bGlobalAbort = this.m_LSEvent != tag_TLSEvent.LS_EVENT_CLOSE_MODAL_CONFIRM;
			if (!this.m_bGlobalAbort)
			{
				string sPassword = this.GetEnteredPassword(this.edtPassword1, this.m_pszScramblePass1);
				if (sPassword != this.GetEnteredPassword(this.edtPassword2, this.m_pszScramblePass2))
				{
					MessageBox.Show(this, new string(Module1.XLS_TXT_PW_NOT_EQUAL(this.m_pLSOwner)), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					this.m_bLoopAgain = true;
				}
				else
				{
					sbyte* pszTemp = Module1.AnsiCopy(sPassword);
					Module1.strcpy(this.m_pPassword, pszTemp);
					Module1.memset(pszTemp, 0, Module1.strlen(pszTemp));
					Module1.FreeMemory(pszTemp);
					this.m_bRetVal = true;
					Module1.SetLSEndOk(this.m_pLSOwner, false);
				}
			}
			if (this.m_pLSOwner != null)
			{
				this.m_pLSOwner->hWndParent = this.m_hWndParent;
			}
			this.edtPassword1.Text = "";
			this.edtPassword2.Text = "";
			Module1.memset(this.m_pszScramblePass1, 0, 255 + 1 + 1);
			Module1.memset(this.m_pszScramblePass2, 0, 255 + 1 + 1);
		}

		// Keeps the chosen algorithm where the caller named it.
		private unsafe void DoSaveEncAlg(bool bNoEvent)
		{
			if (this.m_pEncAlgRegKey == null || this.m_pEncAlgRegNam == null || this.toolStripComboBoxPass.SelectedItem == null)
			{
				return;
			}
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(new string(this.m_pEncAlgRegKey)))
			{
				key.SetValue(new string(this.m_pEncAlgRegNam), this.toolStripComboBoxPass.SelectedItem.ToString());
			}
		}
	}
}
