namespace SELVONOR
{
    public partial class TfrmMgtWrapperInt
    {
        // The release routine: the wrapper it holds and its owner reference.
        private unsafe void ReleaseResources()
        {
            Module1.FreeMemory(m_pFrmDlgWrapper);
            m_pFrmDlgWrapper = null;
            if (m_pLSOwner != null)
                Module1.ReleaseOwnerReference(m_pLSOwner);
            m_pLSOwner = null;
        }
    }
}
