using System;
using System.Windows.Forms;

namespace SELVONOR
{
    // The progress window: shows the work's file number, name and size; Cancel stops the work.
    public partial class GUIDlgProgress
    {
        public unsafe bool DoLSGaugeUpdateGUI(TLSProgressPara* pLSPara)
        {
            if (pLSPara == null || m_bOnGaugeUpdateGUI)
                return false;
            m_bOnGaugeUpdateGUI = true;
            lblInfo.Text = new string(pLSPara->cMsg);
            lblInfoFrom.Text = new string(pLSPara->cSrcFile);
            lblInfoTo.Text = new string(pLSPara->cTrgFile);
            lblFrom.Visible = lblInfoFrom.Text.Length > 0;
            lblTo.Visible = lblInfoTo.Text.Length > 0;
            m_pbCur.Visible = pLSPara->qwMaxSize > 0;
            m_pbCur.Value = pLSPara->qwMaxSize > 0 ? (int)Math.Min(100, pLSPara->qwCurSize * 100 / pLSPara->qwMaxSize) : 0;
            m_pbAll.Value = pLSPara->qwFileCount > 0 ? (int)Math.Min(100, pLSPara->qwFileNr * 100 / pLSPara->qwFileCount) : 0;
            btnPause.Visible = true;
            m_bOnGaugeUpdateGUI = false;
            return true;
        }

        private unsafe void btnCancel_Click(object sender, EventArgs e)
        {
            if (m_pLSPara != null)
                m_pLSPara->bAbort = 1;
            btnCancel.Enabled = false;
        }

        // The time the work has run, in the title.
        private void TimeTimer_Tick(object sender, EventArgs e)
        {
            lblTitle.Text = Text + " (" + TimeSpan.FromMilliseconds(Environment.TickCount - m_dwTickStart).ToString(@"mm\:ss") + ")";
        }

        private void GUIDlgProgress_Activated(object sender, EventArgs e)
        {
            m_bLocPointValid = false;
        }

        public bool OnMsgApp(Message m) => false;

        private unsafe void ReleaseResources()
        {
            if (components != null)
            {
                components.Dispose();
                components = null;
            }
            if (m_pLSOwner != null)
            {
                if (m_pLSOwner->hWndProgress == m_hwndGUIProgress)
                    m_pLSOwner->hWndProgress = null;
                Module1.ReleaseOwnerReference(m_pLSOwner);
                m_pLSOwner = null;
            }
        }
    }
}
