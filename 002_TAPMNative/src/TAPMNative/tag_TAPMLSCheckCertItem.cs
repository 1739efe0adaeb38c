public class tag_TAPMLSCheckCertItem
{
    public bool bValid;
    public unsafe TLSCheckCertItem* pLSCheckCertItem;

    public tag_TAPMLSCheckCertItem()
    {
    }
}
