// The release routines of the certificate and signature list items: each frees the
// native record it holds.
public partial class TAPMLSCertItem
{
    private unsafe void FreeCertItem()
    {
        Module1.FreeMemory(pLSCertItem);
        pLSCertItem = null;
        bValid = false;
    }
}

public partial class TAPMLSCertNode
{
    private unsafe void FreeCertNode()
    {
        Module1.FreeMemory(pLSCertNode);
        pLSCertNode = null;
        bValid = false;
    }
}

public partial class TAPMLSSigItem
{
    private unsafe void FreeSigItem()
    {
        Module1.FreeMemory(pLSSigItem);
        pLSSigItem = null;
        bValid = false;
    }
}
