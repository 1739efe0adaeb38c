using System;
using LSDLL;
using System.Windows.Forms;
using CG.Animation;
using System.Runtime.InteropServices;

namespace SELVONOR
{
	//Message handling class
    public class LSMessageFilter : IMessageFilter, IDisposable
    {
        private GUIDlgSafe FOwner;
        private unsafe TLSOwner* m_pLSOwner;
       
        public unsafe LSMessageFilter(TLSOwner* pLSOwner, GUIDlgSafe aOwner)
        {
            m_pLSOwner = pLSOwner;
            if(m_pLSOwner != null)
            {
                Module1.rfd(m_pLSOwner);
            }
            FOwner = aOwner;
        }

        private unsafe void sep()
        {
            if(m_pLSOwner != null)
            {
                Module1.rfu(m_pLSOwner);
            }
            m_pLSOwner = null;
        }
       
        #region IMessageFilter Members

        [return: MarshalAs(UnmanagedType.U1)]
        virtual public bool PreFilterMessage(ref Message m)
        {
            bool ret = false;
            if (m.Msg == 2035)
            {
                ret = true;
                FOwner.DoShowNormal();
            }
            return ret;
        }

        #endregion

       

        // IDisposable
        virtual protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                sep();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
