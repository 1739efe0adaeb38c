namespace SELVONOR
{
    using global::System;
    using global::System.Drawing;
    using global::System.IO;
    using global::System.Linq;
    using global::System.Windows.Forms;
    using static global::Module1;

    // The window that encrypts and decrypts the files it lists (given by the caller or dropped
    // on it) with a password asked through the password dialogs, in the safe files' form.
    public class GUIDlgCryptAby : Form
    {
        public unsafe TLSOwner* m_pLSOwner;
        public bool m_bRetVal;
        private readonly ListView lvFiles = new ListView { View = View.Details, Location = new Point(8, 8), Size = new Size(484, 240), FullRowSelect = true };
        private readonly Button btnEncrypt = new Button { Text = "Verschlüsseln", Location = new Point(188, 258), Size = new Size(100, 28) };
        private readonly Button btnDecrypt = new Button { Text = "Entschlüsseln", Location = new Point(292, 258), Size = new Size(100, 28) };
        private readonly Button btnClose = new Button { Text = "Schließen", Location = new Point(396, 258), Size = new Size(96, 28), DialogResult = DialogResult.Cancel };

        public GUIDlgCryptAby()
        {
            Text = "Dateien verschlüsseln";
            ClientSize = new Size(500, 294);
            StartPosition = FormStartPosition.CenterScreen;
            AllowDrop = true;
            lvFiles.Columns.Add("Datei", 460);
            Controls.AddRange(new Control[] { lvFiles, btnEncrypt, btnDecrypt, btnClose });
            CancelButton = btnClose;
            btnEncrypt.Click += (sender, e) => DoCrypt(true);
            btnDecrypt.Click += (sender, e) => DoCrypt(false);
            DragEnter += (sender, e) => e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
            DragDrop += (sender, e) => DoAddFiles((string[])e.Data.GetData(DataFormats.FileDrop));
        }

        public unsafe void DoAddFiles(string[] files)
        {
            foreach (string file in files.Where(File.Exists))
                lvFiles.Items.Add(new ListViewItem(file) { Tag = new TABYItem { bValid = true, pName = AnsiCopy(file) } });
        }

        // Encrypts the listed files with a new password (asked twice), or decrypts them with theirs.
        private unsafe void DoCrypt(bool bEncrypt)
        {
            sbyte* pPassword = stackalloc sbyte[256];
            bool bAbort = false;
            bool bOk = bEncrypt
                ? DoInputPasswordChange(null, m_pLSOwner, (HWND__*)Handle.ToPointer(), pPassword, 256, &bAbort, null, null, null, false, null, null)
                : DoInputPassword(null, m_pLSOwner, (HWND__*)Handle.ToPointer(), pPassword, 256, &bAbort, null, null, null, false);
            string password = new string(pPassword);
            memset(pPassword, 0, 256);
            if (!bOk)
                return;
            string[] failed = lvFiles.Items.Cast<ListViewItem>().Select(item => new string(((TABYItem)item.Tag).pName))
                .Where(file => !DoCryptFile(file, password, bEncrypt)).ToArray();
            m_bRetVal |= failed.Length < lvFiles.Items.Count;
            if (failed.Length > 0)
                MessageBox.Show(this, "Nicht entschlüsselt (falsches Passwort?):\n" + string.Join("\n", failed), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private static bool DoCryptFile(string file, string password, bool bEncrypt)
        {
            if (!bEncrypt)
                return DecryptFile(file, password);
            EncryptFile(file, password);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                foreach (ListViewItem item in lvFiles.Items)
                    ((TABYItem)item.Tag).Dispose();
            base.Dispose(disposing);
        }
    }
}
