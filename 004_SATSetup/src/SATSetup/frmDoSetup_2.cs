using System.Windows.Forms;

namespace APMSetup {
	public partial class TfrmDoSetup : Form {} // end TfrmDoSetup()
} // end APMSetup
