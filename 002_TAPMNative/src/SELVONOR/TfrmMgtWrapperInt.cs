/*
 * Dispose() calls Dispose(true), which runs ReleaseResources, then suppresses finalization.
 * Dispose(false) releases nothing, so cleanup happens only on explicit disposal.
 */
using System;
using System.Windows.Forms;

namespace SELVONOR
{
    public partial class TfrmMgtWrapperInt : System.IDisposable
    {
        private unsafe TLSErrHandler* m_pLSErrHandler;
        private unsafe TLSOwner* m_pLSOwner;
        private unsafe void* m_pvPara;
        public unsafe TfrmDlgWrapper* m_pFrmDlgWrapper;

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseResources();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
