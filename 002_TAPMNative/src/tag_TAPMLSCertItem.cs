/// <summary>
/// Holds a TLSCertItem pointer with a bValid flag; the empty constructor leaves them null and
/// false.
/// </summary>
public class tag_TAPMLSCertItem
{
    public bool bValid;
    public unsafe TLSCertItem* pLSCertItem;

    public tag_TAPMLSCertItem()
    {
    }
}
