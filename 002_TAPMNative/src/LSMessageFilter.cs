/*
 * Frees a message filter's native string list and owner reference on disposal; Dispose(true)
 * performs the release and then suppresses finalization.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Microsoft.VisualC;
using System.Security;
using System.Security.Cryptography;

public partial class LSMessageFilter : IMessageFilter, IDisposable
{
    private SELVONOR.GUIDlgCryptAby FOwner;

    private unsafe TLSStringList* m_pDropStringList;

    private unsafe TLSOwner* m_pLSOwner;

    // Private Methods
    private unsafe void ReleaseNativeResources()
    {
      if (this.m_pDropStringList != null)
      {
        Module1.TLS_DelStringList(this.m_pDropStringList);
      }
      // Nulling the pointer makes a second Dispose skip the delete, so the list is not freed
      // twice.
      this.m_pDropStringList = null;
      if (this.m_pLSOwner != null)
      {
        // Drops this object's reference to the owner rather than deleting the owner outright.
        Module1.ReleaseOwnerReference(this.m_pLSOwner);
      }
      this.m_pLSOwner = null;
    }

    // IDisposable Members
    protected virtual void Dispose(bool fDisposing)
    {
      // Native pointers are released only on the explicit disposal path.
      if (fDisposing)
      {
        this.ReleaseNativeResources();
      }
    }

    public void Dispose()
    {
      this.Dispose(true);
      GC.SuppressFinalize(this);
    }
}
