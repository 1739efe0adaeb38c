namespace SELVONOR
{
	using System;
	using System.Windows.Forms;

	public partial class GUIDlgFileProperties : Form
	{
		// Fills the window from the caller's values.
		public unsafe void DoFillProperties(ulong dwFileSize, uint dwContent, sbyte* pFileCreate, sbyte* pFileModified, sbyte* pFileLastAcess)
		{
			string name = this.m_pFileName != null ? new string(this.m_pFileName) : "";
			this.edtName.Text = name;
			this.edtIMG.Text = this.m_pIMGFile != null ? new string(this.m_pIMGFile) : "";
			this.lblHead.Text = System.IO.Path.GetFileName(name);
			this.lblTypea.Text = System.IO.Path.GetExtension(name);
			this.lblGroessea.Text = dwFileSize.ToString("N0") + " Bytes";
			this.lblInhalta.Text = dwContent.ToString();
			this.lblErstellta.Text = pFileCreate != null ? new string(pFileCreate) : "";
			this.lblGeanderta.Text = pFileModified != null ? new string(pFileModified) : "";
			this.lblZuLGeoefa.Text = pFileLastAcess != null ? new string(pFileLastAcess) : "";
			this.cboxSchreibg.Checked = this.m_pbReadOnly != null && *this.m_pbReadOnly;
			this.cboxVersteckt.Checked = this.m_pbHidden != null && *this.m_pbHidden;
		}

		// Writes the boxes back to the caller, and the new name where it may be changed.
		private unsafe bool DoUebernehmen()
		{
			if (this.edtName.Enabled && this.m_pFileName != null && this.edtName.Text != new string(this.m_pFileName))
			{
				if (this.edtName.Text.Trim().Length == 0)
				{
					return false;
				}
				if (this.m_TempName != null)
				{
					Module1.FreeMemory(this.m_TempName);
				}
				this.m_TempName = Module1.AnsiCopy(this.edtName.Text);
				Module1.strcpy(this.m_pFileName, this.m_TempName);
			}
			if (this.m_pbReadOnly != null)
			{
				*this.m_pbReadOnly = this.cboxSchreibg.Checked;
			}
			if (this.m_pbHidden != null)
			{
				*this.m_pbHidden = this.cboxVersteckt.Checked;
			}
			this.btnUebern.Enabled = false;
			return true;
		}

		private void GUIDlgFileProperties_Activated(object sender, EventArgs e)
		{
			if (this.edtName.Enabled && !this.edtName.Focused)
			{
				this.edtName.Focus();
			}
		}
	}
}
