/*
 * Borderless form, hidden from the taskbar, that drives a setup run from timers. Shown arms
 * tmrStartUp, whose single tick sets visibility from m_dwShowDialog, stores the form's handle in
 * the shared owner record, calls Module1.RunSetup and then arms tmrClose. tmrShowDialog counts
 * m_dwShowDialog down while the form is visible and hides it at zero. FormClosing writes flags
 * into the same owner record and hands back m_hWndParent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace APMSetup {
	public partial class TfrmDoSetup : Form {
		#region Variables Definition
		IContainer components;
		Timer tmrStartUp;
		Panel panel1;
		Timer tmrClose;
		public uint m_dwShowDialog;
		public unsafe TLSUserConfig* m_pLSUserConfig;
		public unsafe TLSTools* m_pLSTools;
		public unsafe TZenritorTools* m_pZenritorTools;
		public unsafe TLSStringList* pLSArgList;
		public uint m_dwAccessID;
		public bool m_bStartUpTimer;
		public bool m_bFreeOLE;
		public bool m_bRegAccessHig;
		public bool m_bRegAccessAdm;
		public unsafe HWND__* m_hWndParent;
		public unsafe TLSStringList* m_pLSArgList;
		public bool m_bGlobalAbort;
		public unsafe TLSErrHandler* m_pLSErrHandler;
		public unsafe TLSOwner* m_pLSOwner;
		Label lblLoading;
		Timer tmrUpdate;
		Timer tmrShowDialog;
		public Color m_BackColor;
		public Brush m_BrushColor;
		#endregion

		#region Windows Generated C# Code
		void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TfrmDoSetup));
			this.tmrStartUp = new System.Windows.Forms.Timer(this.components);
			this.tmrClose = new System.Windows.Forms.Timer(this.components);
			this.tmrShowDialog = new System.Windows.Forms.Timer(this.components);
			this.lblLoading = new System.Windows.Forms.Label();
			this.tmrUpdate = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// tmrStartUp
			// 
			this.tmrStartUp.Interval = 50;
			this.tmrStartUp.Tick += new System.EventHandler(this.tmrStartUp_Tick);
			// 
			// tmrClose
			// 
			this.tmrClose.Interval = 500;
			this.tmrClose.Tick += new System.EventHandler(this.tmrClose_Tick);
			// 
			// tmrShowDialog
			// 
			this.tmrShowDialog.Tick += new System.EventHandler(this.tmrShowDialog_Tick);
			// 
			// lblLoading
			// 
			this.lblLoading.BackColor = System.Drawing.Color.Transparent;
			resources.ApplyResources(this.lblLoading, "lblLoading");
			this.lblLoading.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblLoading.Name = "lblLoading";
			// 
			// tmrUpdate
			// 
			this.tmrUpdate.Interval = 50;
			this.tmrUpdate.Tick += new System.EventHandler(this.tmrUpdate_Tick);
			// 
			// TfrmDoSetup
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ControlBox = false;
			this.Controls.Add(this.lblLoading);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TfrmDoSetup";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.TfrmDoSetup_Load);
			this.Shown += new System.EventHandler(this.TfrmDoSetup_Shown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TfrmDoSetup_FormClosing);
			this.ResumeLayout(false);
		}

		protected override void WndProc(ref Message m) {
			// Base handling runs only when OnMsgApp returns false.
			if (!OnMsgApp(m))
				base.WndProc(ref m);
		}

		/// <summary>
		/// A designer setup failure becomes a false result instead of an exception.
		/// </summary>
		public bool LSInitializeComponent() {
			bool result = true;
			try {
				InitializeComponent();

			} catch {
				result = false;
			}
			return result;
		}

		unsafe void TfrmDoSetup_FormClosing(object sender, FormClosingEventArgs e) {
			if ((m_pLSOwner != null) && (m_pLSOwner->m_bSetupStarted != 0))
				m_pLSOwner->m_bSetupStarted = 0;

			// Closing goes ahead only when the owner records a user cancel; with a null owner
			// e.Cancel is left untouched.
			if (m_pLSOwner != null) {
				if (m_pLSOwner->m_bUserCanceled != 0)
					e.Cancel = false;
				else
					e.Cancel = true;
			}
			if ((m_pLSOwner != null) && (m_pLSOwner->m_bSearchAborted == 0))
				m_pLSOwner->m_bSearchAborted = 1;
			// Replaces the form handle stored at startup with the saved parent window.
			if (m_pLSOwner != null)
				m_pLSOwner->hWndParent = m_hWndParent;
		}

		void TfrmDoSetup_Shown(object sender, EventArgs e) {
			// Setting AutoSize on and then off sizes the label to its text once and then fixes
			// that size.
			lblLoading.AutoSize = true;
			lblLoading.AutoSize = false;
			tmrStartUp.Enabled = true;
			tmrUpdate.Enabled = true;
		}

		unsafe void tmrStartUp_Tick(object sender, EventArgs e) {
			// Disabled first so setup is started only once.
			tmrStartUp.Enabled = false;
			if (m_dwShowDialog > 0)
				Visible = true;
			else
				Visible = false;
			if (this.Visible) {
				Opacity = 0.80;
				tmrShowDialog.Enabled = true;
				TopMost = true;
				// A brief topmost pulse brings the form to the front without keeping it above
				// other windows.
				Module1.Wait(100);
				TopMost = false;
			}
			bool bExitWholeApp = true;
			if (m_pLSOwner != null)
				m_pLSOwner->hWndParent = (HWND__*)Handle.ToPointer();
			Module1.RunSetup(m_pLSOwner, (HWND__*)Handle.ToPointer(), m_pLSArgList, 1, m_bRegAccessAdm, bExitWholeApp, 0, 0, 0, 0, 0);
			// Closing is deferred to tmrClose's tick 500 ms later.
			tmrClose.Start();
		}

		void tmrClose_Tick(object sender, EventArgs e) {
			tmrClose.Stop();
			this.Close();
		}


		void tmrShowDialog_Tick(object sender, EventArgs e) {
			tmrShowDialog.Enabled = false;
			// For example, m_dwShowDialog = 3 keeps the form up for three more ticks; the fourth
			// tick hides it and leaves the timer off.
			if (m_dwShowDialog > 0)
				m_dwShowDialog--;
			else
				Visible = false;
			tmrShowDialog.Enabled = Visible;
		}


		void TfrmDoSetup_Load(object sender, EventArgs e) {

			BackColor = m_BackColor;
			// The background colour is drawn transparent.
			TransparencyKey = BackColor;
		}

		void tmrUpdate_Tick(object sender, EventArgs e) {
			tmrUpdate.Stop();
		}

		protected override void Dispose(bool bDisposing) {
			if (bDisposing) {
				try {
					// The finally block makes base disposal run even if DoTerminateComponent
					// throws.
					DoTerminateComponent();
				} finally {
					base.Dispose(true);
				}
			} else
				base.Dispose(false);
		}
		#endregion

	} // end TfrmDoSetup()
} // end APMSetup
