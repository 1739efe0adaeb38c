using System;
using System.Linq;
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
				string error = Module1.CheckCertificate(&m_pLSCryptCert[i], out string name);
				sbyte* pCaption = Module1.AnsiCopy(name);
				DoAddEntry(pCaption, error == null ? 0u : 1u);
				Module1.FreeMemory(pCaption);
				lvCRLInfo.Items.Cast<ListViewItem>().Last(item => item.SubItems.Count == 1).SubItems.Add(error ?? "OK");
			}
			return true;
		}

		private void APMSaveWindowRect() => Module1.APMSaveWindowRect(this);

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
