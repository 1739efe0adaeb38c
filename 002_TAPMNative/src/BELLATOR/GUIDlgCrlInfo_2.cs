using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SELVONOR
{
	public partial class GUIDlgCrlInfo
	{
		// Lists each given certificate with what its chain answers on revocation (failed ones in red).
		public unsafe bool DoListCRLInfo()
		{
			Text = lblTitle.Text = "Sperrlisten-Info";
			lblInfoHead.Text = "Prüfung der Zertifikate gegen ihre Sperrlisten" + (m_pSerialStr != null ? ": " + new string(m_pSerialStr) : "");
			btnWeiter.Text = "Weiter";
			DoClearListView();
			if(lvCRLInfo.Columns.Count == 0)
			{
				lvCRLInfo.Columns.Add("Zertifikat", 320);
				lvCRLInfo.Columns.Add("Prüfung", 340);
			}
			for(uint i = 0; m_pLSCryptCert != null && i < m_dwCryptCert; i++)
			{
				byte[] der = new byte[m_pLSCryptCert[i].cbCertEncoded];
				Marshal.Copy((IntPtr)m_pLSCryptCert[i].pbCertEncoded, der, 0, der.Length);
				using(X509Certificate2 cert = new X509Certificate2(der))
				using(X509Chain chain = new X509Chain())
				{
					chain.ChainPolicy.RevocationMode = X509RevocationMode.Offline;
					bool bOk = chain.Build(cert);
					sbyte* pCaption = Module1.AnsiCopy(cert.GetNameInfo(X509NameType.SimpleName, false));
					DoAddEntry(pCaption, bOk ? 0u : 1u);
					Module1.FreeMemory(pCaption);
					lvCRLInfo.Items.Cast<ListViewItem>().Last(item => item.SubItems.Count == 1).SubItems.Add(bOk ? "OK" : string.Join(", ", chain.ChainStatus.Select(s => s.StatusInformation.Trim()).Distinct()));
				}
			}
			return true;
		}

		private void APMSaveWindowRect()
		{
			using(RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\SELVONOR\APMSafe\Window\" + Name))
			{
				key.SetValue("Rect", new[] { Left, Top, Width, Height }.Select(v => v.ToString()).ToArray());
			}
		}

		private void btnMaximize_Click(object sender, EventArgs e)
		{
			WindowState = WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
		}

		private void GUIDlgCrlInfo_Activated(object sender, EventArgs e)
		{
			m_bLocPointValid = false;
		}
	}
}
