using System;
using System.Windows.Forms;

namespace SELVONOR
{
    public partial class GUIYesNoAll : Form
    {
        // What the launcher hands in: the caption and the question.
        public unsafe sbyte* m_pCaption;
        public unsafe sbyte* m_pMsgStr;

        // Shows the caller's caption and question; a close without an answer counts as cancel.
        unsafe public void DoFillQuestion()
        {
            this.m_AskYesNoAll = tag_TLSEvent.evCancel;
            if (this.m_pCaption != null)
            {
                this.Text = new string(this.m_pCaption);
                this.lblTitle.Text = this.Text;
            }
            if (this.m_pMsgStr != null)
            {
                this.redtMsg.Text = new string(this.m_pMsgStr);
            }
            if (this.m_pLSOwner != null)
            {
                this.m_hWndParent = this.m_pLSOwner->hWndParent;
                this.m_pLSOwner->hWndParent = (HWND__*)this.Handle.ToPointer();
            }
            this.chkbShowNext.Visible = this.m_pLSErrorInf != null && this.m_pLSErrorInf->szRegValue[0] != 0;
        }

        private void GUIYesNoAll_Activated(object sender, EventArgs e)
        {
            this.btnJa.Focus();
        }
    }
}
