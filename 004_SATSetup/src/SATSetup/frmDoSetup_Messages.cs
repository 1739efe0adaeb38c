using System.Windows.Forms;

namespace APMSetup {
	public partial class TfrmDoSetup : Form {
		// Messages for the application: 2035 (bring to front) is taken, the setup window stays as it is.
		bool OnMsgApp(Message m) {
			return m.Msg == 2035;
		}

		unsafe void DoTerminateComponent() {
			if (components != null)
				components.Dispose();
			components = null;
			if (m_pLSOwner != null)
				Module1.ReleaseOwnerReference(m_pLSOwner);
			m_pLSOwner = null;
		}
	} // end TfrmDoSetup()
} // end APMSetup
