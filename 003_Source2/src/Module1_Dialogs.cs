// The launchers of the small dialogs: each creates the real window, hands it the
// caller's values, shows it on the program's one UI thread and hands the result back.
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Windows.Forms;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using SELVONOR;

internal partial class Module1
{
    static unsafe IWin32Window OwnerWindow(HWND__* hWndOwner)
    {
        return Control.FromHandle((IntPtr)hWndOwner);
    }

    // A question with Yes / No / Yes to all / No to all / Cancel. A question the user
    // asked not to be asked again (kept under the caller's key) is not shown again.
    internal static unsafe tag_TLSEvent STA_DoInputYesNoAll(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, sbyte* pMsgStr, bool* pbAbort, void* pvPara)
    {
        TLSErrorInf* pLSErrorInf = (TLSErrorInf*)pvPara;
        if (pLSErrorInf != null && pLSErrorInf->szRegValue[0] != 0 && pLSErrorInf->bUseHistList != 0
            && KN_IsBlockInHistList(pLSOwner, pLSErrorInf->szRegKey, pLSErrorInf->szRegValue))
        {
            if (pbAbort != null)
                *pbAbort = false;
            return (tag_TLSEvent)pLSErrorInf->LSEvent;
        }
        using (GUIYesNoAll dlg = new GUIYesNoAll())
        {
            AddOwnerReference(pLSOwner);
            dlg.m_pLSOwner = pLSOwner;
            dlg.m_pCaption = pCaption;
            dlg.m_pMsgStr = pMsgStr;
            dlg.m_pbAbort = pbAbort;
            dlg.m_pLSErrorInf = pLSErrorInf;
            if (!dlg.LSInitializeComponent())
                return tag_TLSEvent.evCancel;
            dlg.DoFillQuestion();
            dlg.ShowDialog(OwnerWindow(hWndOwner));
            if (pbAbort != null)
                *pbAbort = dlg.m_AskYesNoAll == tag_TLSEvent.evCancel;
            return dlg.m_AskYesNoAll;
        }
    }

    // The wait window: shown without blocking; the caller goes on working and ends
    // it through *pdwHandle (2: done, 3: hide).
    internal static unsafe bool STA_DoWait(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, uint* pdwHandle, bool* pbReady, bool bTryThread)
    {
        WaitFrm frm = new WaitFrm();
        if (!frm.LSInitializeComponent())
        {
            frm.Dispose();
            return false;
        }
        frm.LSSetWaitInfo(pLSOwner, hWndOwner, pCaption, pdwHandle, pbReady);
        frm.Show(OwnerWindow(hWndOwner));
        while (pbReady != null && !*pbReady && !frm.IsDisposed)
            Wait(10);
        return true;
    }

    internal static unsafe bool STA_DoInputFileProperties(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pFileName, sbyte* pIMGFile, ulong dwFileSize, uint dwContent, sbyte* pFileCreate, sbyte* pFileModified, sbyte* pFileLastAcess, bool* pbReadOnly, bool* pbHidden, bool* pbAbort)
    {
        using (GUIDlgFileProperties dlg = new GUIDlgFileProperties())
        {
            AddOwnerReference(pLSOwner);
            dlg.m_pLSOwner = pLSOwner;
            dlg.m_pFileName = pFileName;
            dlg.m_pIMGFile = pIMGFile;
            dlg.m_pbReadOnly = pbReadOnly;
            dlg.m_pbHidden = pbHidden;
            dlg.m_pAbort = pbAbort;
            if (!dlg.LSInitializeComponent())
                return false;
            dlg.DoFillProperties(dwFileSize, dwContent, pFileCreate, pFileModified, pFileLastAcess);
            dlg.ShowDialog(OwnerWindow(hWndOwner));
            return !dlg.m_bGlobalAbort;
        }
    }

    // Registration of a module (or the product): the key typed in is checked by the
    // licence check; returns whether the module is registered.
    internal static unsafe bool STA_DoInputDlgInAppReg(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pThisMod, sbyte* pModID, bool bShow)
    {
        if (bShow)
        {
            using (GUIDlgInAppReg dlg = new GUIDlgInAppReg())
            {
                AddOwnerReference(pLSOwner);
                dlg.m_pLSOwner = pLSOwner;
                dlg.m_pThisMod = pThisMod;
                dlg.m_pModID = pModID;
                if (!dlg.LSInitializeComponent())
                    return false;
                if (pThisMod != null)
                    dlg.Text = new string(pThisMod);
                dlg.ShowDialog(OwnerWindow(hWndOwner));
            }
        }
        return XLS_IsRegOK(pLSOwner);
    }

    internal static unsafe bool STA_DoInputDlgRegistry(TLSOwner* pLSOwner, HWND__* hWndOwner, bool bShow)
    {
        return STA_DoInputDlgInAppReg(pLSOwner, hWndOwner, XLS_PROGRAM_NAME(pLSOwner, null, false), null, bShow);
    }

    // The "Registrieren" buttons of the windows.
    // "Extended settings": the settings window, opened on the caller's page.
    internal static unsafe bool XLS_GUI_USER_CHANGE(TLSOwner* pLSOwner, HWND__* hWndOwner, uint dwShowOptions, uint dwExpandOption, uint dwExecOption, bool bAutoClose, bool bTryThread)
        => STA_DoInputCryptProp(pLSOwner, hWndOwner, dwShowOptions, dwExpandOption, dwExecOption, bAutoClose, bTryThread);

    internal static unsafe bool XLS_GUI_REG(TLSOwner* pLSOwner, HWND__* hWndOwner, bool bShow)
    {
        return STA_DoInputDlgRegistry(pLSOwner, hWndOwner, bShow);
    }

    internal static unsafe bool STA_DoInputAbout(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption)
    {
        return ShowAbout(pLSOwner, hWndOwner, pCaption, true);
    }

    internal static unsafe bool STA_DoInputDonate(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, bool bShowSure)
    {
        return ShowDonate(pLSOwner, hWndOwner, pCaption, bShowSure, true);
    }

    // The plainest dialog: the caller's control above its buttons (a caption left empty: no such
    // button); with a timeout, the first button is pressed when it runs out.
    static DialogResult ShowPlainDialog(IWin32Window owner, string caption, Control input, int height, int iTimeOut, params (string text, DialogResult result)[] buttons)
    {
        using (Form form = new Form { Text = caption, ClientSize = new Size(420, height + 56), FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, MinimizeBox = false, MaximizeBox = false, ShowInTaskbar = false })
        using (Timer timer = new Timer { Interval = Math.Max(1, iTimeOut) })
        {
            input.Location = new Point(8, 8);
            input.Size = new Size(404, height);
            form.Controls.Add(input);
            int x = 420;
            foreach (var button in buttons.Where(b => !string.IsNullOrEmpty(b.text)).Reverse())
            {
                x -= 92;
                form.Controls.Add(new Button { Text = button.text, DialogResult = button.result, Location = new Point(x, height + 20), Size = new Size(84, 28) });
            }
            form.AcceptButton = form.Controls.OfType<Button>().LastOrDefault();
            form.CancelButton = form.Controls.OfType<Button>().FirstOrDefault(b => b.DialogResult == DialogResult.Cancel);
            timer.Tick += (sender, e) => form.DialogResult = buttons[0].result;
            timer.Enabled = iTimeOut > 0;
            return form.ShowDialog(owner);
        }
    }

    static readonly (string, DialogResult)[] OkCancel = { ("OK", DialogResult.OK), ("Abbrechen", DialogResult.Cancel) };

    // The plainest chooser: a list. The chosen index (the default when the timeout runs out), or -1.
    internal static unsafe int ChooseFromList(HWND__* hWndOwner, string caption, string[] items, int iDefault, int iTimeOut = 0, string okCaption = "OK", string cancelCaption = "Abbrechen")
    {
        using (ListBox list = new ListBox { IntegralHeight = false })
        {
            list.DoubleClick += (sender, e) => list.FindForm().DialogResult = DialogResult.OK;
            list.Items.AddRange(items);
            list.SelectedIndex = iDefault < items.Length ? iDefault : -1;
            if (ShowPlainDialog(OwnerWindow(hWndOwner), caption, list, 244, iTimeOut, (okCaption, DialogResult.OK), (cancelCaption, DialogResult.Cancel)) != DialogResult.OK)
                return -1;
            return list.SelectedIndex;
        }
    }

    // The plainest text entry. The text, or null.
    internal static unsafe string AskText(HWND__* hWndOwner, string caption, string text)
    {
        using (TextBox box = new TextBox { Text = text })
            return ShowPlainDialog(OwnerWindow(hWndOwner), caption, box, 20, 0, OkCancel) == DialogResult.OK && box.Text.Trim().Length > 0 ? box.Text.Trim() : null;
    }

    // A message with up to three buttons.
    static unsafe DialogResult AskButtons(HWND__* hWndOwner, string caption, string message, params (string, DialogResult)[] buttons)
    {
        using (Label text = new Label { Text = message })
            return ShowPlainDialog(OwnerWindow(hWndOwner), caption, text, 80, 0, buttons);
    }

    static unsafe string TextOf(sbyte* p) => p != null ? new string(p) : null;

    // A message with the caller's Ja / Nein / Schließen captions; the event of the button
    // pressed goes into the caller's error record. True for Ja.
    internal static unsafe bool STA_DoInputErrorMsg(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pCaption, sbyte* pCaptionJA, sbyte* pCaptionNein, sbyte* pCaptionSchliessen, sbyte* pMessage, void* pvPara)
    {
        DialogResult result = AskButtons(hWndOwner, TextOf(pCaption), TextOf(pMessage), (TextOf(pCaptionJA), DialogResult.Yes), (TextOf(pCaptionNein), DialogResult.No), (TextOf(pCaptionSchliessen), DialogResult.Cancel));
        if (pvPara != null)
            ((TLSErrorInf*)pvPara)->LSEvent = (int)(result == DialogResult.Yes ? tag_TLSEvent.evYes : result == DialogResult.No ? tag_TLSEvent.evNo : tag_TLSEvent.evCancel);
        return result == DialogResult.Yes;
    }

    // Import (evYes) or save (evNo); cancel: evCancel.
    internal static unsafe tag_TLSEvent STA_DoInputImportSave(TLSOwner* pLSOwner, HWND__* hWndOwner, uint dwOption, sbyte* pImportText, sbyte* pSaveText)
    {
        string import = TextOf(pImportText) ?? "Importieren", save = TextOf(pSaveText) ?? "Speichern";
        DialogResult result = AskButtons(hWndOwner, new string(XLS_PROGRAM_NAME(pLSOwner, null, false)), import + " / " + save + "?", (import, DialogResult.Yes), (save, DialogResult.No), ("Abbrechen", DialogResult.Cancel));
        return result == DialogResult.Yes ? tag_TLSEvent.evYes : result == DialogResult.No ? tag_TLSEvent.evNo : tag_TLSEvent.evCancel;
    }

    // Open the file with the desktop's opener, or save it to a path the user chooses (into pSaveTo).
    internal static unsafe bool STA_DoInputOpenOrSave(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pFile, sbyte* pSaveTo, bool* pbSave, bool* pbAbort)
    {
        string file = new string(pFile);
        DialogResult result = AskButtons(hWndOwner, System.IO.Path.GetFileName(file), file, ("Öffnen", DialogResult.Yes), ("Speichern", DialogResult.No), ("Abbrechen", DialogResult.Cancel));
        bool bOk = result == DialogResult.Yes && OpenLink(pLSOwner, pFile, false);
        if (result == DialogResult.No)
        {
            AnsiCopy(pSaveTo, MaxPath, System.IO.Path.GetFileName(file));
            bOk = LSDoFileSaveAs(pLSOwner, hWndOwner, pSaveTo, null, null);
            try
            {
                if (bOk && System.IO.Path.GetFullPath(file) != System.IO.Path.GetFullPath(new string(pSaveTo))) // saved where it is: nothing to copy
                    System.IO.File.Copy(file, new string(pSaveTo), true);
            }
            catch (Exception error) when (error is System.IO.IOException || error is UnauthorizedAccessException)
            {
                bOk = false;
            }
        }
        if (pbSave != null)
            *pbSave = result == DialogResult.No && bOk;
        if (pbAbort != null)
            *pbAbort = !bOk;
        return bOk;
    }

    // A new random password (16 characters, the KeySafe's key generator) into the buffer.
    internal static unsafe bool STA_DoInputKeyGenerator(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pPassword, bool* pbAbort)
    {
        AnsiCopy(pPassword, 16 + 1, GenerateKey(16));
        if (pbAbort != null)
            *pbAbort = false;
        return true;
    }

    // One of the given items: the default preselected (and taken when the timeout, in seconds, runs out).
    internal static unsafe bool STA_DoInputDlgListView(TLSOwner* pLSOwner, HWND__* hWndOwner, tag_TLSLngFil* pLSInList, uint dwInList, sbyte* pSelected, bool* pbAbort, uint* pdwTimeOut, sbyte* pDefault, sbyte* pAltInfo, bool* pbCancel, void* pvPara, sbyte* pOkCaption, sbyte* pCancelCaption, sbyte* pListViewCaption)
    {
        string[] items = new string[dwInList];
        for (uint i = 0; i < dwInList; i++)
            items[i] = new string(pLSInList[i].szName);
        int iChosen = ChooseFromList(hWndOwner, TextOf(pListViewCaption) ?? TextOf(pAltInfo) ?? "", items, Math.Max(0, Array.IndexOf(items, TextOf(pDefault))),
            pdwTimeOut != null ? (int)*pdwTimeOut * 1000 : 0, TextOf(pOkCaption) ?? "OK", TextOf(pCancelCaption) ?? "Abbrechen");
        if (iChosen >= 0 && pSelected != null)
            AnsiCopy(pSelected, 1024, items[iChosen]);
        if (pbCancel != null)
            *pbCancel = iChosen < 0;
        if (pbAbort != null)
            *pbAbort = iChosen < 0;
        return iChosen >= 0;
    }

    // A certificate record in one block of native memory (freed with FreeMemory).
    internal static unsafe TLSCryptCert* NewCryptCert(byte[] der)
    {
        TLSCryptCert* p = (TLSCryptCert*)AllocateMemory((uint)(sizeof(TLSCryptCert) + der.Length));
        p->pbCertEncoded = (byte*)(p + 1);
        p->cbCertEncoded = (uint)der.Length;
        Marshal.Copy(der, 0, (IntPtr)p->pbCertEncoded, der.Length);
        return p;
    }

    internal static unsafe X509Certificate2 CertificateOf(TLSCryptCert* pLSCryptCert)
    {
        byte[] der = new byte[pLSCryptCert->cbCertEncoded];
        Marshal.Copy((IntPtr)pLSCryptCert->pbCertEncoded, der, 0, der.Length);
        return new X509Certificate2(der);
    }

    // What the certificate's chain answers (revocation from the cached lists): null when it is valid.
    internal static unsafe string CheckCertificate(TLSCryptCert* pLSCryptCert, out string name)
    {
        using (X509Certificate2 cert = CertificateOf(pLSCryptCert))
        using (X509Chain chain = new X509Chain())
        {
            name = cert.GetNameInfo(X509NameType.SimpleName, false);
            chain.ChainPolicy.RevocationMode = X509RevocationMode.Offline;
            return chain.Build(cert) ? null : string.Join(", ", chain.ChainStatus.Select(s => s.StatusInformation.Trim()).Distinct());
        }
    }

    // The certificate manager: the user's certificates to choose one from.
    internal static unsafe bool STA_DoInputDlgCertificateMgr(TLSOwner* pLSOwner, HWND__* hWndOwner, TLSCryptCert** ppLSCryptCertP, uint* pdwCryptCert, TLSStore* pParaLSStore, uint dwCertificateMgrOption, bool* pbAbort, bool bTryOnMemError)
    {
        X509Certificate2[] certs;
        using (X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
        {
            store.Open(OpenFlags.ReadOnly);
            certs = store.Certificates.Cast<X509Certificate2>().ToArray();
        }
        int i = ChooseFromList(hWndOwner, "Zertifikate", certs.Select(c => c.GetNameInfo(X509NameType.SimpleName, false) + "  (" + c.NotAfter.ToShortDateString() + ")").ToArray(), 0);
        if (i >= 0 && ppLSCryptCertP != null)
        {
            *ppLSCryptCertP = NewCryptCert(certs[i].RawData);
            if (pdwCryptCert != null)
                *pdwCryptCert = 1;
        }
        if (pbAbort != null)
            *pbAbort = i < 0;
        return i >= 0;
    }

    // The check of the given certificates: the result in a message.
    internal static unsafe bool STA_DoInputCheckCertificate(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pRegKey, TLSCryptCert* pLSCryptCert, uint dwCryptCert, bool* pbAbort)
    {
        StringBuilder text = new StringBuilder();
        bool bValid = true;
        for (uint i = 0; i < dwCryptCert; i++)
        {
            string error = CheckCertificate(&pLSCryptCert[i], out string name);
            bValid &= error == null;
            text.AppendLine(name + ": " + (error ?? "OK"));
        }
        MessageBox.Show(OwnerWindow(hWndOwner), text.ToString(), "Zertifikatsprüfung", MessageBoxButtons.OK, bValid ? MessageBoxIcon.Information : MessageBoxIcon.Warning);
        if (pbAbort != null)
            *pbAbort = false;
        return bValid;
    }

    // A self-signed certificate for the name the user types (the caller's subject offered),
    // with its private key, into the user's store. dwValidTime: days (0: one year).
    internal static unsafe bool STA_DoInputCreateCertificate(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pSubject, sbyte* pEmail, sbyte* pAlias, uint dwSerialNumber, uint dwRSAKeyIndex, uint dwValidTime)
    {
        string name = AskText(hWndOwner, "Zertifikat erstellen", pSubject != null ? new string(pSubject) : "");
        if (name == null)
            return false;
        SecureRandom random = new SecureRandom();
        RsaKeyPairGenerator keys = new RsaKeyPairGenerator();
        keys.Init(new KeyGenerationParameters(random, 2048));
        AsymmetricCipherKeyPair pair = keys.GenerateKeyPair();
        X509Name subject = new X509Name("CN=" + name.Replace(",", "\\,") + (pEmail != null && *pEmail != 0 ? ",E=" + new string(pEmail) : ""));
        X509V3CertificateGenerator generator = new X509V3CertificateGenerator();
        generator.SetSerialNumber(dwSerialNumber != 0 ? BigInteger.ValueOf(dwSerialNumber) : BigInteger.ProbablePrime(64, random));
        generator.SetIssuerDN(subject);
        generator.SetSubjectDN(subject);
        generator.SetNotBefore(DateTime.UtcNow.AddMinutes(-5));
        generator.SetNotAfter(DateTime.UtcNow.AddDays(dwValidTime != 0 ? dwValidTime : 365));
        generator.SetPublicKey(pair.Public);
        Org.BouncyCastle.X509.X509Certificate cert = generator.Generate(new Asn1SignatureFactory("SHA256WithRSA", pair.Private, random));
        Pkcs12Store pkcs12 = new Pkcs12StoreBuilder().Build();
        string alias = pAlias != null && *pAlias != 0 ? new string(pAlias) : name;
        pkcs12.SetKeyEntry(alias, new AsymmetricKeyEntry(pair.Private), new[] { new X509CertificateEntry(cert) });
        using (System.IO.MemoryStream pfx = new System.IO.MemoryStream())
        using (X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
        {
            pkcs12.Save(pfx, new char[0], random);
            // Mono's store keeps only the certificate; it finds the key pair in the user's key store
            // under the hash its signature was made over (SHA-256 of the TBS part), so the key is kept there.
            string container = BitConverter.ToString(DigestUtilities.CalculateDigest("SHA-256", cert.GetTbsCertificate())).Replace("-", "");
            using (System.Security.Cryptography.RSACryptoServiceProvider rsa = new System.Security.Cryptography.RSACryptoServiceProvider(new System.Security.Cryptography.CspParameters { KeyContainerName = container }))
            {
                rsa.ImportParameters(DotNetUtilities.ToRSAParameters((Org.BouncyCastle.Crypto.Parameters.RsaPrivateCrtKeyParameters)pair.Private));
                rsa.PersistKeyInCsp = true; // after the import: set before it, Mono keeps a new random key
            }
            store.Open(OpenFlags.ReadWrite);
            store.Add(new X509Certificate2(pfx.ToArray(), "", X509KeyStorageFlags.PersistKeySet | X509KeyStorageFlags.Exportable));
        }
        return true;
    }

    // User name, password, domain, token alias and group: each shown as its flag says (the group
    // when the caller hands its buffer), all but the password locked when asked; "add new user".
    internal static unsafe bool STA_DoInputLogon(TLSOwner* pLSOwner, HWND__* hWndOwner, sbyte* pUserName, uint dwUserNameSize, sbyte* pPassword, uint dwPasswordSize, sbyte* pDomain, uint dwDomainSize, sbyte* pTokenAlias, uint dwTokenAlias, sbyte* pGroupeName, uint dwGroupeName, bool* pbAbort, bool bLockFields, bool bUserVisible, bool bPassVisible, bool bDomainVisible, bool bTokenAliasVisible, sbyte* pAltInfo, sbyte* pCaption, bool* pbAddNewUser)
    {
        var fields = new (string label, IntPtr buffer, uint size, bool visible)[]
        {
            ("Benutzername:", (IntPtr)pUserName, dwUserNameSize, bUserVisible),
            ("Passwort:", (IntPtr)pPassword, dwPasswordSize, bPassVisible),
            ("Domäne:", (IntPtr)pDomain, dwDomainSize, bDomainVisible),
            ("Token-Alias:", (IntPtr)pTokenAlias, dwTokenAlias, bTokenAliasVisible),
            ("Gruppe:", (IntPtr)pGroupeName, dwGroupeName, pGroupeName != null),
        }.Where(f => f.visible && f.buffer != IntPtr.Zero && f.size > 0).ToArray();
        using (Panel panel = new Panel())
        {
            int y = 0;
            if (pAltInfo != null)
            {
                panel.Controls.Add(new Label { Text = new string(pAltInfo), Location = new Point(0, 0), Size = new Size(404, 20) });
                y = 26;
            }
            TextBox[] boxes = new TextBox[fields.Length];
            for (int i = 0; i < fields.Length; i++, y += 28)
            {
                bool bPassword = fields[i].buffer == (IntPtr)pPassword;
                panel.Controls.Add(new Label { Text = fields[i].label, Location = new Point(0, y + 3), Size = new Size(110, 20) });
                panel.Controls.Add(boxes[i] = new TextBox { Name = fields[i].label, Text = new string((sbyte*)fields[i].buffer), Location = new Point(115, y), Size = new Size(285, 20), PasswordChar = bPassword ? '*' : '\0', ReadOnly = bLockFields && !bPassword });
            }
            CheckBox addNewUser = new CheckBox { Text = "Neuen Benutzer anlegen", Location = new Point(115, y), Size = new Size(285, 20), Visible = pbAddNewUser != null };
            panel.Controls.Add(addNewUser);
            bool bOk = ShowPlainDialog(OwnerWindow(hWndOwner), TextOf(pCaption) ?? "Anmeldung", panel, y + 24, 0, OkCancel) == DialogResult.OK;
            for (int i = 0; bOk && i < fields.Length; i++)
                AnsiCopy((sbyte*)fields[i].buffer, (int)fields[i].size, boxes[i].Text);
            if (pbAddNewUser != null)
                *pbAddNewUser = bOk && addNewUser.Checked;
            if (pbAbort != null)
                *pbAbort = !bOk;
            return bOk;
        }
    }

    // A drive image: the image file, then the drive letter ("X:") or the folder to mount it on.
    internal static unsafe bool STA_DoInputAddDrive(TLSOwner* pLSOwner, HWND__* hWndOwner, TLSDriveImage* pLSDriveImage, uint dwOption, bool* pbAbort)
    {
        bool bOk = false;
        using (OpenFileDialog dlg = new OpenFileDialog { FileName = new string(pLSDriveImage->cImageFile) })
        {
            string target = dlg.ShowDialog(OwnerWindow(hWndOwner)) == DialogResult.OK ? AskText(hWndOwner, "Laufwerksbuchstabe oder Ordner", new string(pLSDriveImage->cDrive)) : null;
            if (target != null)
            {
                bOk = true;
                AnsiCopy(pLSDriveImage->cImageFile, 256, dlg.FileName);
                bool bLetter = target.Length <= 2 && char.IsLetter(target[0]) && (target.Length == 1 || target[1] == ':');
                AnsiCopy(pLSDriveImage->cDrive, 256, bLetter ? char.ToUpperInvariant(target[0]) + ":" : "");
                AnsiCopy(pLSDriveImage->cMountFolder, 256, bLetter ? "" : target);
            }
        }
        if (pbAbort != null)
            *pbAbort = !bOk;
        return bOk;
    }
}
