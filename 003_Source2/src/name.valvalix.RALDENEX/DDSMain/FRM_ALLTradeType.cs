using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Permissions;



public class LSMessageFilter : IMessageFilter, IDisposable
{
    private SELVONOR.GUIDlgCryptAby FOwner;
    private unsafe TLSStringList* m_pDropStringList;
    private unsafe TLSOwner* m_pLSOwner;
    private unsafe void ReleaseNativeResources()
    {
        if (m_pDropStringList != null)
        {
            Module1.ria(m_pDropStringList);
        }
        m_pDropStringList = unchecked((TLSStringList*)0);
        if (m_pLSOwner != null)
        {
            Module1.rfu(m_pLSOwner);
        }
        m_pLSOwner = unchecked((TLSOwner*)0);
    }
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            ReleaseNativeResources();
        }
    }
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
