/*
 * Intercepts message 2035 and turns it into a request to show the owning dialog normally, while
 * holding one added reference on the native owner until Dispose releases it.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace SELVONOR
{
	public class LSMessageFilter : IMessageFilter, IDisposable
	{
		private GUIDlgSafe FOwner;

		private unsafe TLSOwner* m_pLSOwner;

		public unsafe LSMessageFilter(TLSOwner* pLSOwner, GUIDlgSafe aOwner)
		{
			m_pLSOwner = pLSOwner;
			if (m_pLSOwner != null)
			{
				Module1.AddOwnerReference(m_pLSOwner);
			}
			FOwner = aOwner;
		}

		private unsafe void ReleaseOwner()
		{
			if (m_pLSOwner != null)
			{
				Module1.ReleaseOwnerReference(m_pLSOwner);
			}
			// Clearing the pointer makes a repeated Dispose skip the release.
			m_pLSOwner = null;
		}

		public virtual bool PreFilterMessage(ref Message m)
		{
			if (m.Msg == 2035)
			{
				FOwner.DoShowNormal();
				// Returning true stops the message from being dispatched further.
				return true;
			}
			return false;
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				ReleaseOwner();
			}
		}

		public void Dispose()
		{
			Dispose(disposing: true);
			GC.SuppressFinalize(this);
		}
	}
}
