using System.Windows.Forms;

// The shredder's message filter: 2035 brings the window to the front. Mono delivers no
// WM_DROPFILES, so a drop reaches the window through its DragDrop event instead.
public partial class LSMessageWipeFilter
{
    public unsafe LSMessageWipeFilter(TLSOwner* pLSOwner, SELVONOR.GUIDlgSchredder aOwner)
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
