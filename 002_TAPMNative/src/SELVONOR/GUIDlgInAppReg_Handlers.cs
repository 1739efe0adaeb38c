using System;
using System.Windows.Forms;

namespace SELVONOR
{
    public partial class GUIDlgInAppReg : System.Windows.Forms.Form
    {
        // The key is checked by the licence check; a refused key is said so.
        private unsafe void btnReg_Click(object sender, EventArgs e)
        {
            sbyte* pKey = Module1.AnsiCopy(edtKey.Text.Trim());
            bool bAccepted = Module1.XLS_SetRegKey(m_pLSOwner, m_pModID, pKey);
            Module1.memset(pKey, 0, Module1.strlen(pKey));
            Module1.FreeMemory(pKey);
            if (bAccepted)
            {
                Close();
                return;
            }
            MessageBox.Show(this, new string(Module1.XLS_TXT_REGKEY_REFUSED(m_pLSOwner)), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            edtKey.Focus();
        }

        private unsafe void btnShop_Click(object sender, EventArgs e)
        {
            Module1.OpenLink(m_pLSOwner, Module1.XLS_TXT_SHOPLINK(m_pLSOwner), false);
        }

        private unsafe void linkHomepage_Click(object sender, EventArgs e)
        {
            Module1.OpenLink(m_pLSOwner, null, true);
        }

        private unsafe void tbbtnDSGVO_Click(object sender, EventArgs e)
        {
            Module1.OpenLink(m_pLSOwner, Module1.XLS_TXT_DSGVOLINK(m_pLSOwner), false);
        }

        private void GUIDlgInAppReg_Activated(object sender, EventArgs e)
        {
            btnReg.Enabled = edtKey.TextLength > 0;
        }

        // The typed key does not outlive the window.
        private void GUIDlgInAppReg_FormClosing(object sender, FormClosingEventArgs e)
        {
            edtKey.Text = "";
        }
    }
}
