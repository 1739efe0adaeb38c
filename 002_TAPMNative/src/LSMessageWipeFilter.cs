/*
 * Holds native pointers to a drop string list and an owner reference, and releases both on
 * disposal. FreeNativeData hands each non-null pointer to Module1 and then zeroes it, so a second
 * Dispose finds nulls and frees nothing twice.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

public partial class LSMessageWipeFilter : System.Windows.Forms.IMessageFilter, IDisposable
{
   private unsafe TLSStringList *m_pDropStringList;
   private SELVONOR.GUIDlgSchredder FOwner;
   private unsafe TLSOwner *m_pLSOwner;
   private unsafe void FreeNativeData()
   {
      if (m_pDropStringList != null)
      {
         Module1.TLS_DelStringList(m_pDropStringList);
      }
      m_pDropStringList = (TLSStringList *)0;
      if (m_pLSOwner != null)
      {
         Module1.ReleaseOwnerReference(m_pLSOwner);
      }
      m_pLSOwner = (TLSOwner *)0;
   }
   protected virtual void Dispose(bool disposing)
   {
      // When disposing is false nothing is freed, so the native data is released only on the
      // disposing path.
      if (disposing)
      {
         FreeNativeData();
      }
   }
   public void Dispose()
   {
      Dispose(true);
      GC.SuppressFinalize(this);
   }
}
