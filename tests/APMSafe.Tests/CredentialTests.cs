using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using SELVONOR;
using Xunit;

namespace APMSafe.Tests
{
    [Collection("UI")]
    public unsafe class CredentialTests
    {
        // Two self-signed certificates (CN=Alpha, CN=Beta), DER.
        static readonly string[] Certificates =
        {
            "MIIB/DCCAWWgAwIBAgIUPZcQEn8XdwWJlFtyziwnAAvf6p8wDQYJKoZIhvcNAQELBQAwEDEOMAwGA1UEAwwFQWxwaGEwHhcNMjYxMjEwMTgyNDAwWhcNMzYxMjA3MTgyNDAwWjAQMQ4wDAYDVQQDDAVBbHBoYTCBnzANBgkqhkiG9w0BAQEFAAOBjQAwgYkCgYEAtFgZh+mKVQbYvPvcW2s6EyraMvOaBn3BuJRjvN8oLMhXJy0ZW3wV6U7QiJnFf0oLtlQ0cVFuFbllZfeiizJom0Ujpe9sdqSNXnQDaFiBmwfOtjBbWll9f3a/bFBNBp5iSBq6tOo94CS8fHq3m8JURbIoZbRHuKrZvsGP1uu2Ml0CAwEAAaNTMFEwHQYDVR0OBBYEFDoc0A9JtlrVH+dMRvq2vFgamXagMB8GA1UdIwQYMBaAFDoc0A9JtlrVH+dMRvq2vFgamXagMA8GA1UdEwEB/wQFMAMBAf8wDQYJKoZIhvcNAQELBQADgYEAXGPorB6ynofVypg6nkq9dTZWls4Bc4nkkhPQskIQ/Inc/nca2WD5Gde/WWhn40btEGEwLVtU6oRjmFqb5CnhWvWDGojL3EpmQzXAYtXtHdS9383XRqVSWWVZb4kgfc3lXF5/Tm6Z6lXe3uwXVAKxH/UcQJu/qIA7djSaWIfRqC0=",
            "MIIB+jCCAWOgAwIBAgIUAV1RHdHcmuRabZxs2QMQOC6TilcwDQYJKoZIhvcNAQELBQAwDzENMAsGA1UEAwwEQmV0YTAeFw0yNjEyMTAxODI0MDBaFw0zNjEyMDcxODI0MDBaMA8xDTALBgNVBAMMBEJldGEwgZ8wDQYJKoZIhvcNAQEBBQADgY0AMIGJAoGBANoiyzdyamMsiMr8UQrag47V9GmQBZ8Sk0hz0nrtOdMcKXFgSItYuF2H7U//fhqUTIERPz9dyiwidKitjsHagoE/LvhjlhprJISvFc/8iUBCrM4wgyFiHQjxQYs/uBbVSsnSLUilCQWe+sAVhNryTZAy1Dblah6fEmyhsAFaQXdfAgMBAAGjUzBRMB0GA1UdDgQWBBRcCbHudZDb3zr0r+LfvcbxQgIfrzAfBgNVHSMEGDAWgBRcCbHudZDb3zr0r+LfvcbxQgIfrzAPBgNVHRMBAf8EBTADAQH/MA0GCSqGSIb3DQEBCwUAA4GBAIQnKKIDm4EpsXQ3P8+9yP0zcT++0Lj7VjvGy55mbwkXszoItV72vaZ6j8QNTJKeGZ47z7LsOBPDoxnE2tJoJfzxdWjcRuEbfG/nufTMGzXonat5OHGeBRH4wauxiIgUDPCYQq/N/2Dowcfk8Gz7iUHQJ41oetJPyQCq5Eq94UhA",
        };

        [Fact]
        public void SignatureInfo_ShowsEachSignersFields()
        {
            TestHost.UI(() =>
            {
                TSigInfo* pSigInfo = Module1.InitSigInfo((TSigInfo*)Module1.AllocateMemory((uint)sizeof(TSigInfo)));
                Module1.AnsiCopy(pSigInfo->cSigner, 512, "Erika Muster");
                Module1.AnsiCopy(pSigInfo->certInfo.cIssuer, 257, "CN=Test CA");
                TLSList* pList = (TLSList*)Module1.AllocateMemory((uint)sizeof(TLSList));
                Module1.TLS_AddListItem(pList, pSigInfo);
                bool* pbAbort = (bool*)Module1.AllocateMemory(1);
                bool bShown = false;
                string shown = TestHost.ClickAnswered(() => bShown = Module1.DoShowSigInfo(null, null, null, pList, pbAbort));
                Assert.True(bShown);
                Assert.Contains("Unterzeichner: Erika Muster", shown);
                Assert.Contains("Aussteller: CN=Test CA", shown);
                Assert.False(*pbAbort);
            });
        }

        [Fact]
        public void CrlInfo_ListsEachCertificateWithItsCheck_ColumnsSort_WeiterCloses()
        {
            TestHost.UI(() =>
            {
                byte[][] der = Certificates.Select(Convert.FromBase64String).ToArray();
                string[] listed = null, sorted = null;
                string head = null;
                fixed (byte* pAlpha = der[0], pBeta = der[1])
                {
                    TLSCryptCert* certs = stackalloc TLSCryptCert[2];
                    certs[0].pbCertEncoded = pAlpha;
                    certs[0].cbCertEncoded = (uint)der[0].Length;
                    certs[1].pbCertEncoded = pBeta;
                    certs[1].cbCertEncoded = (uint)der[1].Length;
                    Action<GUIDlgCrlInfo> check = null;
                    check = dlg =>
                    {
                        ListView list = TestHost.Get<ListView>(dlg, "lvCRLInfo");
                        if (list.Items.Count < 2)
                        {
                            TestHost.After(100, () => check(dlg));
                            return;
                        }
                        Func<string[]> items = () => list.Items.Cast<ListViewItem>().Select(i => i.Text + "|" + (i.ForeColor == Color.Red ? "red" : "ok") + "|" + (i.SubItems.Count > 1 && i.SubItems[1].Text.Length > 0)).ToArray();
                        listed = items();
                        head = TestHost.Get<Label>(dlg, "lblInfoHead").Text;
                        MethodInfo click = typeof(GUIDlgCrlInfo).GetMethod("lvCRLInfo_ColumnClick", BindingFlags.Instance | BindingFlags.NonPublic);
                        click.Invoke(dlg, new object[] { list, new ColumnClickEventArgs(0) });
                        click.Invoke(dlg, new object[] { list, new ColumnClickEventArgs(0) });
                        sorted = items();
                        TestHost.Get<Button>(dlg, "btnWeiter").PerformClick();
                    };
                    TestHost.OnOpen(check);
                    Assert.True(Module1.DoInputDlgCRLInfo(null, null, null, certs, 2, Module1.AnsiCopy("0A1B")));
                }
                Assert.Equal(new[] { "Alpha|red|True", "Beta|red|True" }, listed);
                Assert.Equal(new[] { "Beta|red|True", "Alpha|red|True" }, sorted);
                Assert.EndsWith(": 0A1B", head);
            });
        }

        [Fact]
        public void CardLogon_WaitsWithItsTexts_CancelOrEscAbort_AlsoAfterTheCertificateManager_ShutdownIsItsResult()
        {
            TestHost.UI(() =>
            {
                TLSOwner* pLSOwner = Module1.CreateOwner((TLSUserConfig*)Module1.AllocateMemory((uint)sizeof(TLSUserConfig)));
                string shown = null;
                foreach (var end in new (Action<GUIDlgCredLogon> act, bool result, bool abort)[]
                {
                    (dlg => TestHost.Get<Button>(dlg, "btnCancel").PerformClick(), false, true),
                    (dlg =>
                    {
                        TestHost.After(800, () => Application.OpenForms.Cast<Form>().Single(f => f.Text == "Zertifikate").Close());
                        Module1.SendMessageW((HWND__*)dlg.ActiveControl.Handle, 256, 121, 0); // F10: the certificate manager, closed again
                        TestHost.After(300, () => Module1.SendMessageW((HWND__*)dlg.ActiveControl.Handle, 256, 27, 0));
                    }, false, true),
                    (dlg => TestHost.Get<Button>(dlg, "btnShutdown").PerformClick(), true, false),
                })
                {
                    TestHost.OnOpen<GUIDlgCredLogon>(dlg => TestHost.After(300, () =>
                    {
                        shown = TestHost.Get<Label>(dlg, "lblInfo").Text + "|" + TestHost.Get<Label>(dlg, "lblStart").Text + "|" + TestHost.Get<CG.Animation.CGAnimation>(dlg, "cgProgressWait").Visible;
                        end.act(dlg);
                    }));
                    bool bAbort = !end.abort;
                    Assert.Equal(end.result, Module1.DoInputAPMLogon(null, pLSOwner, null, 0, &bAbort, null));
                    Assert.Equal(end.abort, bAbort);
                    Assert.Equal("Bitte legen Sie Ihre Smartcard ein.|Anmeldung mit Smartcard|True", shown);
                }
                Module1.ReleaseOwnerReference(pLSOwner);
            });
        }

        [Fact]
        public void Certificates_CreatedIntoTheUsersStore_ChosenInTheManager_Checked()
        {
            TestHost.UI(() =>
            {
                string name = "Test " + Guid.NewGuid().ToString("N").Substring(0, 8);
                TestHost.OnOpen<Form>(dlg =>
                {
                    dlg.Controls.OfType<TextBox>().Single().Text = name;
                    dlg.AcceptButton.PerformClick();
                });
                Assert.True(Module1.DoInputCreateCertificate(null, null, null, Module1.AnsiCopy("Vorschlag"), null, null, 0, 0, 30));
                X509Certificate2 created;
                using (X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
                {
                    store.Open(OpenFlags.ReadOnly);
                    created = store.Certificates.Cast<X509Certificate2>().Single(c => c.GetNameInfo(X509NameType.SimpleName, false) == name);
                }
                try
                {
                    Assert.True(created.NotAfter < DateTime.Now.AddDays(31));
                    byte[] data = System.Text.Encoding.ASCII.GetBytes(name), signature = ((System.Security.Cryptography.RSACryptoServiceProvider)created.PrivateKey).SignData(data, "SHA256");
                    Assert.True(((System.Security.Cryptography.RSACryptoServiceProvider)created.PublicKey.Key).VerifyData(data, "SHA256", signature));
                    TestHost.OnOpen<Form>(chooser =>
                    {
                        ListBox list = chooser.Controls.OfType<ListBox>().Single();
                        list.SelectedIndex = list.Items.Cast<string>().ToList().FindIndex(i => i.StartsWith(name));
                        chooser.AcceptButton.PerformClick();
                    });
                    TLSCryptCert* pCert = null;
                    uint dwCert = 0;
                    bool bAbort = true;
                    Assert.True(Module1.DoInputDlgCertificateMgr(null, null, null, &pCert, &dwCert, null, 0, &bAbort, false));
                    Assert.False(bAbort);
                    Assert.Equal(1u, dwCert);
                    byte[] der = new byte[pCert->cbCertEncoded];
                    Marshal.Copy((IntPtr)pCert->pbCertEncoded, der, 0, der.Length);
                    Assert.Equal(created.RawData, der);

                    string caption = null;
                    TestHost.After(500, () => caption = TestHost.Answer(DialogResult.OK));
                    Assert.False(Module1.DoInputCheckCertificate(null, null, null, null, pCert, 1, &bAbort)); // self-signed: not trusted
                    Assert.Equal("Zertifikatsprüfung", caption);
                    Module1.FreeMemory(pCert);
                }
                finally
                {
                    using (X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
                    {
                        store.Open(OpenFlags.ReadWrite);
                        store.Remove(created);
                    }
                }
            });
        }

        // Runs the credential provider for the credential type asked; act works on the open dialog.
        static bool Provide(uint* pdwCredType, bool bNew, sbyte* buffer, bool* pbAbort, Action<GUIDlgCredProvider> act)
        {
            TestHost.OnOpen<GUIDlgCredProvider>(dlg => TestHost.After(300, () => act(dlg)));
            return Module1.DoInputCredProvider(null, null, null, buffer, 64, pdwCredType, bNew, pbAbort, null, null, Module1.AnsiCopy("Anmelden"), false, null, null);
        }

        [Fact]
        public void CredProvider_Password_NewPasswordTwiceAlike_CancelAborts()
        {
            TestHost.UI(() =>
            {
                sbyte* buffer = stackalloc sbyte[64];
                uint type = 1;
                bool bAbort = true;
                Assert.True(Provide(&type, false, buffer, &bAbort, dlg => TestHost.Type(TestHost.Get<TextBox>(dlg, "edtSymmPassword"), "geheim\r")));
                Assert.Equal("geheim", new string(buffer));
                Assert.Equal(1u, type);
                Assert.False(bAbort);

                string refused = null;
                Assert.True(Provide(&type, true, buffer, &bAbort, dlg =>
                {
                    TestHost.Get<TextBox>(dlg, "edtSymmPasswordChange1").Text = "Abc123!x";
                    TestHost.Get<TextBox>(dlg, "edtSymmPasswordChange2").Text = "Abc123!y";
                    TestHost.After(300, () => refused = TestHost.Answer(DialogResult.OK));
                    TestHost.Get<Button>(dlg, "btnOk").PerformClick();
                    TestHost.Get<TextBox>(dlg, "edtSymmPasswordChange1").Text = "Abc123!x";
                    TestHost.Get<TextBox>(dlg, "edtSymmPasswordChange2").Text = "Abc123!x";
                    TestHost.Get<Button>(dlg, "btnOk").PerformClick();
                }));
                Assert.Equal("Anmelden", refused);
                Assert.Equal("Abc123!x", new string(buffer));

                Assert.False(Provide(&type, false, buffer, &bAbort, dlg => TestHost.Get<Button>(dlg, "btnCancel").PerformClick()));
                Assert.True(bAbort);
            });
        }

        [Fact]
        public void CredProvider_Certificate_ListsTheUsersStore_InfoShowsFields_ChosenComesBack()
        {
            TestHost.UI(() =>
            {
                X509Certificate2 alpha = new X509Certificate2(Convert.FromBase64String(Certificates[0]));
                using (X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
                {
                    store.Open(OpenFlags.ReadWrite);
                    store.Add(alpha);
                }
                try
                {
                    sbyte* buffer = stackalloc sbyte[64];
                    uint type = 3;
                    bool bAbort = true;
                    string info = null;
                    Assert.True(Provide(&type, false, buffer, &bAbort, dlg =>
                    {
                        ListView certs = TestHost.Get<ListView>(dlg, "lvCert");
                        certs.Items.Cast<ListViewItem>().First(i => i.Text == "Alpha").Selected = true;
                        TestHost.After(300, () => info = TestHost.Answer(DialogResult.OK));
                        typeof(GUIDlgCredProvider).GetMethod("btnInfo_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dlg, new object[] { null, EventArgs.Empty });
                        TestHost.Get<Button>(dlg, "btnOk").PerformClick();
                    }));
                    Assert.Equal("Alpha", info);
                    Assert.Equal(3u, type);
                    Assert.Equal(alpha.Thumbprint, new string(buffer));
                }
                finally
                {
                    using (X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
                    {
                        store.Open(OpenFlags.ReadWrite);
                        store.Remove(alpha);
                    }
                }
            });
        }
    }
}
