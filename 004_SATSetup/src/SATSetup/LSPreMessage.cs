/*
 * Message filter that holds a counted reference on a native owner record for its lifetime. The
 * constructor adds the reference when the pointer is non-null, and disposal releases it.
 * PreFilterMessage swallows one message number and lets the rest through.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace APMSetup {
	#region Preferences for Setup
	public class LSPreMessage : IMessageFilter, IDisposable {
		unsafe TLSOwner* m_pLSOwner;
		TfrmDoSetup m_pOwner;
		public unsafe LSPreMessage(TLSOwner* pLSOwner, TfrmDoSetup pOwner) {
			m_pLSOwner = pLSOwner;
			if (m_pLSOwner != null)
				Module1.AddOwnerReference(m_pLSOwner);
			m_pOwner = pOwner;
		}
		unsafe void DoTerminateComponent() {
			if (m_pLSOwner != null)
				Module1.ReleaseOwnerReference(m_pLSOwner);
			// Cleared so a second Dispose finds null and does not release the reference again.
			m_pLSOwner = null;
		}
		public virtual bool PreFilterMessage(ref Message m) {
			// Returning true stops message 2035 from being dispatched; every other message passes
			// on.
			return m.Msg == 2035;
		}
		protected virtual void Dispose(bool bDisposing) {
			if (bDisposing)
				DoTerminateComponent();
		}
		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	} // end LSPreMessage()
	#endregion
} // end APMSetup
