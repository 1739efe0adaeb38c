namespace SELVONOR
{
    using global::System;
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
        private ListView lvFiles;
        private ColumnHeader columnHeaderFile;
        private Button btnEncrypt;
        private Button btnDecrypt;
        private Button btnClose;

        public GUIDlgCryptAby()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lvFiles = new System.Windows.Forms.ListView();
            this.columnHeaderFile = new System.Windows.Forms.ColumnHeader();
            this.btnEncrypt = new System.Windows.Forms.Button();
            this.btnDecrypt = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvFiles
            // 
            this.lvFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { this.columnHeaderFile });
            this.lvFiles.FullRowSelect = true;
            this.lvFiles.Location = new System.Drawing.Point(8, 8);
            this.lvFiles.Name = "lvFiles";
            this.lvFiles.Size = new System.Drawing.Size(484, 240);
            this.lvFiles.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderFile
            // 
            this.columnHeaderFile.Text = "Datei";
            this.columnHeaderFile.Width = 460;
            // 
            // btnEncrypt
            // 
            this.btnEncrypt.Location = new System.Drawing.Point(188, 258);
            this.btnEncrypt.Name = "btnEncrypt";
            this.btnEncrypt.Size = new System.Drawing.Size(100, 28);
            this.btnEncrypt.Text = "Verschlüsseln";
            this.btnEncrypt.Click += new System.EventHandler(this.btnEncrypt_Click);
            // 
            // btnDecrypt
            // 
            this.btnDecrypt.Location = new System.Drawing.Point(292, 258);
            this.btnDecrypt.Name = "btnDecrypt";
            this.btnDecrypt.Size = new System.Drawing.Size(100, 28);
            this.btnDecrypt.Text = "Entschlüsseln";
            this.btnDecrypt.Click += new System.EventHandler(this.btnDecrypt_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(396, 258);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 28);
            this.btnClose.Text = "Schließen";
            // 
            // GUIDlgCryptAby
            // 
            this.AllowDrop = true;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(500, 294);
            this.Controls.Add(this.lvFiles);
            this.Controls.Add(this.btnEncrypt);
            this.Controls.Add(this.btnDecrypt);
            this.Controls.Add(this.btnClose);
            this.Name = "GUIDlgCryptAby";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dateien verschlüsseln";
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.GUIDlgCryptAby_DragEnter);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.GUIDlgCryptAby_DragDrop);
            this.ResumeLayout(false);
        }

        private void btnEncrypt_Click(object sender, EventArgs e)
        {
            DoCrypt(true);
        }

        private void btnDecrypt_Click(object sender, EventArgs e)
        {
            DoCrypt(false);
        }

        private void GUIDlgCryptAby_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        private void GUIDlgCryptAby_DragDrop(object sender, DragEventArgs e)
        {
            DoAddFiles((string[])e.Data.GetData(DataFormats.FileDrop));
        }

        public unsafe void DoAddFiles(string[] files)
        {
            foreach (string file in files.Where(f => File.Exists(f) && !lvFiles.Items.Cast<ListViewItem>().Any(item => item.Text == f)))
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
