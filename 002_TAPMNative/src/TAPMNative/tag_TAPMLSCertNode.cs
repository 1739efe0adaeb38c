public class tag_TAPMLSCertNode
{
    public bool bValid;
    public unsafe TLSCertNode* pLSCertNode;

    public tag_TAPMLSCertNode()
    {
    }
}
