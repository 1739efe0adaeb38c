using System.Windows.Forms;

// The encryption window's message filter: 2035 brings the window to the front.
public partial class LSMessageFilter
{
    public unsafe LSMessageFilter(TLSOwner* pLSOwner, SELVONOR.GUIDlgCryptAby aOwner)
    {
        m_pLSOwner = pLSOwner;
        if (m_pLSOwner != null)
            Module1.AddOwnerReference(m_pLSOwner);
        m_pDropStringList = Module1.TLS_NewStringList(new string[0]);
        FOwner = aOwner;
    }

    public virtual bool PreFilterMessage(ref Message m)
    {
        if (m.Msg != 2035)
            return false;
        FOwner.Activate();
        return true;
    }
}
