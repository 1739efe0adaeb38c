using System;
using System.Drawing;
using System.Windows.Forms;

namespace SELVONOR
{
    public partial class WaitFrm : System.Windows.Forms.Form
    {
        // Hands the window its owner, caption and the caller's handle and ready flag.
        public unsafe void LSSetWaitInfo(TLSOwner* pLSOwner, HWND__* hWndParent, sbyte* pCaption, uint* pdwHandle, bool* pbReady)
        {
            m_pLSOwner = pLSOwner;
            Module1.AddOwnerReference(m_pLSOwner);
            m_hWndParent = hWndParent;
            uint len = pCaption != null ? Module1.strlen(pCaption) : 0u;
            m_WaitDlgCap = (sbyte*)Module1.AllocateMemory(len + 1);
            m_LastDlgCap = (sbyte*)Module1.AllocateMemory(len + 1);
            if (pCaption != null)
            {
                Module1.strcpy(m_WaitDlgCap, pCaption);
                Text = new string(pCaption);
            }
            m_pdwHandle = pdwHandle;
            m_pbReady = pbReady;
            m_dwCloseTimer = 1;
            Paint += WaitFrm_Paint;
        }

        // Up: sized to the caption, made visible, the caller told it is ready.
        private unsafe void tmrStartUp_Tick(object sender, EventArgs e)
        {
            tmrStartUp.Enabled = false;
            m_hWnd = (HWND__*)Handle.ToPointer();
            SetWindows10Style(m_hWnd);
            SetWindowSizeWidth((int)Font.Size);
            Opacity = 1;
            if (m_pbReady != null)
            {
                *m_pbReady = true;
            }
            tmrCheckCloseEvent.Enabled = true;
        }

        // The caller's handle: 2 is done (100 %, then the window closes), 3 hides it.
        private unsafe void tmrCheckCloseEvent_Tick(object sender, EventArgs e)
        {
            if (m_pdwHandle == null || tmrClose.Enabled)
            {
                return;
            }
            if (*m_pdwHandle == 2)
            {
                tmrCheckCloseEvent.Stop();
                m_iPer = 100;
                m_bPer = true;
                Invalidate();
                *m_WaitDlgCap = 0;
                tmrClose.Start();
            }
            else if (*m_pdwHandle == 3 && Visible)
            {
                tmrClose.Start();
            }
        }

        private unsafe void WaitFrm_Paint(object sender, PaintEventArgs e)
        {
            string text = m_bPer ? m_iPer + " %" : new string(m_WaitDlgCap);
            TextRenderer.DrawText(e.Graphics, text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }

        private unsafe void ReleaseResources()
        {
            if (m_WaitDlgCap != null)
            {
                Module1.FreeMemory(m_WaitDlgCap);
            }
            m_WaitDlgCap = null;
            if (m_LastDlgCap != null)
            {
                Module1.FreeMemory(m_LastDlgCap);
            }
            m_LastDlgCap = null;
            if (m_pLSOwner != null)
            {
                Module1.ReleaseOwnerReference(m_pLSOwner);
            }
            m_pLSOwner = null;
            if (components != null)
            {
                components.Dispose();
            }
        }
    }
}
