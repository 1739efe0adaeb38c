/*
 * A fixed dialog with two text boxes, labels and two check boxes, built from resources by
 * InitializeComponent; LSInitializeComponent wraps that build and returns false instead of
 * throwing. Any edit to a text box or check box enables the apply button, and Shown disables it
 * again. OK and apply both call DoUebernehmen, and OK closes only when that call returns true.
 * When the form closes, the state of the cancel button sets the abort flag, which is written
 * through m_pAbort when that pointer is set. Dragging the top panel or its heading moves the
 * window, and Dispose frees the native memory and objects held in the pointer fields.
 */
namespace SELVONOR
{
	using System;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Drawing;
	using System.Runtime.InteropServices;

	public partial class GUIDlgFileProperties : Form
	{
		unsafe global::System.ComponentModel.Container components;

		unsafe global::System.Windows.Forms.Panel pnlTop;

		unsafe global::System.Windows.Forms.PictureBox imgIconD;

		unsafe global::System.Windows.Forms.TextBox edtIMG;

		unsafe global::System.Windows.Forms.TextBox edtName;

		unsafe global::System.Windows.Forms.PictureBox imgIconO;

		unsafe global::System.Windows.Forms.Label lblHead;

		unsafe global::System.Windows.Forms.Panel pnlMid1;

		unsafe global::System.Windows.Forms.Label lblType;

		unsafe global::System.Windows.Forms.Label lblTypea;

		unsafe global::System.Windows.Forms.Label lblGroessea;

		unsafe global::System.Windows.Forms.Label lblGroesse;

		unsafe global::System.Windows.Forms.Label lblInhalta;

		unsafe global::System.Windows.Forms.Label lblInhalt;

		unsafe global::System.Windows.Forms.Panel pnlMid2;

		unsafe global::System.Windows.Forms.Label lblErstellta;

		unsafe global::System.Windows.Forms.Label lblErstellt;

		unsafe global::System.Windows.Forms.Label lblZuLGeoefa;

		unsafe global::System.Windows.Forms.Label lblZuLGeoef;

		unsafe global::System.Windows.Forms.Label lblGeanderta;

		unsafe global::System.Windows.Forms.Label lblGeandert;

		unsafe global::System.Windows.Forms.Panel pnlMid3;

		unsafe global::System.Windows.Forms.Label lblAttribute;

		unsafe global::System.Windows.Forms.CheckBox cboxVersteckt;

		unsafe global::System.Windows.Forms.CheckBox cboxSchreibg;

		unsafe global::System.Windows.Forms.Panel pnlButton;

		unsafe global::System.Windows.Forms.Button btnUebern;

		unsafe global::System.Windows.Forms.Button btnOK;

		unsafe global::System.Windows.Forms.Button btnCancel;

		public unsafe sbyte* m_pFileName;

		public unsafe sbyte* m_pIMGFile;

		/// <summary>
		/// Dispose_Impl frees this buffer, m_pProductID and m_pUsrNam with FreeMemory.
		/// </summary>
		public unsafe sbyte* m_TempName;

		public unsafe bool* m_pbReadOnly;

		public unsafe bool* m_pbHidden;

		/// <summary>
		/// Dispose_Impl releases this through TLS_DelFile, not through delete.
		/// </summary>
		public unsafe TLSFile* m_pLSFile;

		public unsafe sbyte* m_pProductID;

		public unsafe sbyte* m_pUsrNam;

		public unsafe HWND__* m_hWndParent;

		public unsafe TLSUserConfig* m_pLSUserConfig;

		public unsafe TLSErrHandler* m_pLSErrHandler;

		/// <summary>
		/// Dispose_Impl drops a reference through ReleaseOwnerReference rather than deleting the
		/// object.
		/// </summary>
		public unsafe TLSOwner* m_pLSOwner;

		public unsafe TLSSkin* m_pLSSkin;

		/// <summary>
		/// When non-null, this receives m_bGlobalAbort in FormClosing.
		/// </summary>
		public unsafe bool* m_pAbort;

		public bool m_bGlobalAbort;

		/// <summary>
		/// Left mouse-down on the top panel or heading sets this, and Deactivate clears it, so a
		/// drag never continues from a stale grab point after focus leaves.
		/// </summary>
		public bool m_bLocPointValid;

		public Point m_LocPoint;

		public FormBorderStyle m_FormBorderStyle;

		/// <summary>
		/// Each pointer is set to null after release, so a second call skips it. The file name,
		/// image name, flag pointers, window handle and error handler are not touched here.
		/// </summary>
		private unsafe void Dispose_Impl()
		{
			if (m_TempName != null)
			{
				Module1.FreeMemory((void*) m_TempName);
			}
			m_TempName = null;
			if (m_pProductID != null)
			{
				Module1.FreeMemory((void*) m_pProductID);
			}
			m_pProductID = null;
			if (m_pUsrNam != null)
			{
				Module1.FreeMemory((void*) m_pUsrNam);
			}
			m_pUsrNam = null;
			if (m_pLSOwner != null)
			{
				Module1.ReleaseOwnerReference(m_pLSOwner);
			}
			m_pLSOwner = null;
			if (m_pLSFile != null)
			{
				Module1.TLS_DelFile(m_pLSFile);
			}
			m_pLSFile = null;
			if (m_pLSUserConfig != null)
			{
				Module1.delete((void*) m_pLSUserConfig);
			}
			m_pLSUserConfig = null;
			if (m_pLSSkin != null)
			{
				Module1.delete((void*) m_pLSSkin);
			}
			m_pLSSkin = null;
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = null;
			componentResourceManager = new ComponentResourceManager(typeof(GUIDlgFileProperties));
			this.pnlTop = new Panel();
			this.imgIconD = new PictureBox();
			this.edtIMG = new TextBox();
			this.edtName = new TextBox();
			this.imgIconO = new PictureBox();
			this.lblHead = new Label();
			this.pnlMid1 = new Panel();
			this.lblGroessea = new Label();
			this.lblGroesse = new Label();
			this.lblInhalta = new Label();
			this.lblInhalt = new Label();
			this.lblTypea = new Label();
			this.lblType = new Label();
			this.pnlMid2 = new Panel();
			this.lblErstellta = new Label();
			this.lblErstellt = new Label();
			this.lblZuLGeoefa = new Label();
			this.lblZuLGeoef = new Label();
			this.lblGeanderta = new Label();
			this.lblGeandert = new Label();
			this.pnlMid3 = new Panel();
			this.cboxVersteckt = new CheckBox();
			this.cboxSchreibg = new CheckBox();
			this.lblAttribute = new Label();
			this.pnlButton = new Panel();
			this.btnUebern = new Button();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.pnlTop.SuspendLayout();
			((ISupportInitialize) this.imgIconD).BeginInit();
			((ISupportInitialize) this.imgIconO).BeginInit();
			this.pnlMid1.SuspendLayout();
			this.pnlMid2.SuspendLayout();
			this.pnlMid3.SuspendLayout();
			this.pnlButton.SuspendLayout();
			base.SuspendLayout();
			this.pnlTop.BorderStyle = BorderStyle.FixedSingle;
			this.pnlTop.Controls.Add(this.imgIconD);
			this.pnlTop.Controls.Add(this.edtIMG);
			this.pnlTop.Controls.Add(this.edtName);
			this.pnlTop.Controls.Add(this.imgIconO);
			this.pnlTop.Controls.Add(this.lblHead);
			componentResourceManager.ApplyResources(this.pnlTop, "pnlTop");
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.MouseMove += new MouseEventHandler(this.pnlTop_MouseMove);
			this.pnlTop.MouseDown += new MouseEventHandler(this.pnlTop_MouseDown);
			componentResourceManager.ApplyResources(this.imgIconD, "imgIconD");
			this.imgIconD.Name = "imgIconD";
			this.imgIconD.TabStop = false;
			componentResourceManager.ApplyResources(this.edtIMG, "edtIMG");
			this.edtIMG.Name = "edtIMG";
			this.edtIMG.TextChanged += new EventHandler(this.edtIMG_TextChanged);
			componentResourceManager.ApplyResources(this.edtName, "edtName");
			this.edtName.Name = "edtName";
			this.edtName.TextChanged += new EventHandler(this.edtName_TextChanged);
			componentResourceManager.ApplyResources(this.imgIconO, "imgIconO");
			this.imgIconO.Name = "imgIconO";
			this.imgIconO.TabStop = false;
			componentResourceManager.ApplyResources(this.lblHead, "lblHead");
			this.lblHead.Name = "lblHead";
			this.lblHead.MouseMove += new MouseEventHandler(this.pnlTop_MouseMove);
			this.lblHead.MouseDown += new MouseEventHandler(this.pnlTop_MouseDown);
			this.pnlMid1.BorderStyle = BorderStyle.FixedSingle;
			this.pnlMid1.Controls.Add(this.lblGroessea);
			this.pnlMid1.Controls.Add(this.lblGroesse);
			this.pnlMid1.Controls.Add(this.lblInhalta);
			this.pnlMid1.Controls.Add(this.lblInhalt);
			this.pnlMid1.Controls.Add(this.lblTypea);
			this.pnlMid1.Controls.Add(this.lblType);
			componentResourceManager.ApplyResources(this.pnlMid1, "pnlMid1");
			this.pnlMid1.Name = "pnlMid1";
			componentResourceManager.ApplyResources(this.lblGroessea, "lblGroessea");
			this.lblGroessea.Name = "lblGroessea";
			componentResourceManager.ApplyResources(this.lblGroesse, "lblGroesse");
			this.lblGroesse.Name = "lblGroesse";
			componentResourceManager.ApplyResources(this.lblInhalta, "lblInhalta");
			this.lblInhalta.Name = "lblInhalta";
			componentResourceManager.ApplyResources(this.lblInhalt, "lblInhalt");
			this.lblInhalt.Name = "lblInhalt";
			componentResourceManager.ApplyResources(this.lblTypea, "lblTypea");
			this.lblTypea.Name = "lblTypea";
			componentResourceManager.ApplyResources(this.lblType, "lblType");
			this.lblType.Name = "lblType";
			this.pnlMid2.BorderStyle = BorderStyle.FixedSingle;
			this.pnlMid2.Controls.Add(this.lblErstellta);
			this.pnlMid2.Controls.Add(this.lblErstellt);
			this.pnlMid2.Controls.Add(this.lblZuLGeoefa);
			this.pnlMid2.Controls.Add(this.lblZuLGeoef);
			this.pnlMid2.Controls.Add(this.lblGeanderta);
			this.pnlMid2.Controls.Add(this.lblGeandert);
			componentResourceManager.ApplyResources(this.pnlMid2, "pnlMid2");
			this.pnlMid2.Name = "pnlMid2";
			componentResourceManager.ApplyResources(this.lblErstellta, "lblErstellta");
			this.lblErstellta.Name = "lblErstellta";
			componentResourceManager.ApplyResources(this.lblErstellt, "lblErstellt");
			this.lblErstellt.Name = "lblErstellt";
			componentResourceManager.ApplyResources(this.lblZuLGeoefa, "lblZuLGeoefa");
			this.lblZuLGeoefa.Name = "lblZuLGeoefa";
			componentResourceManager.ApplyResources(this.lblZuLGeoef, "lblZuLGeoef");
			this.lblZuLGeoef.Name = "lblZuLGeoef";
			componentResourceManager.ApplyResources(this.lblGeanderta, "lblGeanderta");
			this.lblGeanderta.Name = "lblGeanderta";
			componentResourceManager.ApplyResources(this.lblGeandert, "lblGeandert");
			this.lblGeandert.Name = "lblGeandert";
			this.pnlMid3.BorderStyle = BorderStyle.FixedSingle;
			this.pnlMid3.Controls.Add(this.cboxVersteckt);
			this.pnlMid3.Controls.Add(this.cboxSchreibg);
			this.pnlMid3.Controls.Add(this.lblAttribute);
			componentResourceManager.ApplyResources(this.pnlMid3, "pnlMid3");
			this.pnlMid3.Name = "pnlMid3";
			componentResourceManager.ApplyResources(this.cboxVersteckt, "cboxVersteckt");
			this.cboxVersteckt.Name = "cboxVersteckt";
			this.cboxVersteckt.UseVisualStyleBackColor = true;
			this.cboxVersteckt.CheckedChanged += new EventHandler(this.cboxVersteckt_CheckedChanged);
			componentResourceManager.ApplyResources(this.cboxSchreibg, "cboxSchreibg");
			this.cboxSchreibg.Name = "cboxSchreibg";
			this.cboxSchreibg.UseVisualStyleBackColor = true;
			this.cboxSchreibg.CheckedChanged += new EventHandler(this.cboxSchreibg_CheckedChanged);
			componentResourceManager.ApplyResources(this.lblAttribute, "lblAttribute");
			this.lblAttribute.Name = "lblAttribute";
			this.pnlButton.Controls.Add(this.btnUebern);
			this.pnlButton.Controls.Add(this.btnOK);
			this.pnlButton.Controls.Add(this.btnCancel);
			componentResourceManager.ApplyResources(this.pnlButton, "pnlButton");
			this.pnlButton.Name = "pnlButton";
			componentResourceManager.ApplyResources(this.btnUebern, "btnUebern");
			this.btnUebern.Name = "btnUebern";
			this.btnUebern.UseVisualStyleBackColor = true;
			this.btnUebern.Click += new EventHandler(this.btnUebern_Click);
			componentResourceManager.ApplyResources(this.btnOK, "btnOK");
			this.btnOK.Name = "btnOK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			componentResourceManager.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			componentResourceManager.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			base.ControlBox = false;
			base.Controls.Add(this.pnlButton);
			base.Controls.Add(this.pnlMid3);
			base.Controls.Add(this.pnlMid2);
			base.Controls.Add(this.pnlMid1);
			base.Controls.Add(this.pnlTop);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "GUIDlgFileProperties";
			base.ShowIcon = false;
			base.Deactivate += new EventHandler(this.GUIDlgFileProperties_Deactivate);
			base.Shown += new EventHandler(this.GUIDlgFileProperties_Shown);
			base.Activated += new EventHandler(this.GUIDlgFileProperties_Activated);
			base.FormClosing += new FormClosingEventHandler(this.GUIDlgFileProperties_FormClosing);
			this.pnlTop.ResumeLayout(false);
			this.pnlTop.PerformLayout();
			((ISupportInitialize) this.imgIconD).EndInit();
			((ISupportInitialize) this.imgIconO).EndInit();
			this.pnlMid1.ResumeLayout(false);
			this.pnlMid1.PerformLayout();
			this.pnlMid2.ResumeLayout(false);
			this.pnlMid2.PerformLayout();
			this.pnlMid3.ResumeLayout(false);
			this.pnlMid3.PerformLayout();
			this.pnlButton.ResumeLayout(false);
			this.pnlButton.PerformLayout();
			base.ResumeLayout(false);
		}

		public bool LSInitializeComponent()
		{
			bool bResult;
			try
			{
				this.InitializeComponent();
				bResult = true;
			}
			catch
			{
				bResult = false;
			}
			return bResult;
		}

		/// <summary>
		/// Briefly setting TopMost for 50 ms brings the dialog to the front. The name box is
		/// editable only when both lcGetImageNameValid and lcGetIsHD return false. Apply is
		/// disabled last because any text set before showing has already fired TextChanged and
		/// enabled it.
		/// </summary>
		private unsafe void GUIDlgFileProperties_Shown(object sender, EventArgs e)
		{
			if (this.Visible)
			{
				base.TopMost = true;
				Module1.Wait(50);
				base.TopMost = false;
				if (!Module1.lcGetImageNameValid(this.m_pLSOwner, this.m_pIMGFile, false, false, true) && !Module1.lcGetIsHD(this.m_pLSOwner, this.m_pIMGFile))
				{
					this.edtName.Enabled = true;
				}
				else
				{
					this.edtName.Enabled = false;
				}
				this.btnUebern.Enabled = false;
			}
		}

		/// <summary>
		/// The control box is off, so closing normally comes from a button. Cancel disables itself
		/// before Close, which makes the abort flag true. Closing after a successful OK leaves
		/// cancel enabled, so the flag is false.
		/// </summary>
		private unsafe void GUIDlgFileProperties_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (!this.btnCancel.Enabled)
			{
				this.m_bGlobalAbort = true;
			}
			else
			{
				this.m_bGlobalAbort = false;
			}
			if (this.m_pAbort != null)
			{
				*this.m_pAbort = this.m_bGlobalAbort;
			}
		}

		/// <summary>
		/// Disabling OK blocks a second click while DoUebernehmen runs. If that call fails, OK is
		/// enabled again so the user can retry.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			this.btnOK.Enabled = false;
			if (this.DoUebernehmen())
			{
				this.Close();
			}
			else
			{
				this.btnOK.Enabled = true;
			}
		}

		/// <summary>
		/// The result is ignored, and apply stays disabled until another edit re-enables it.
		/// </summary>
		private void btnUebern_Click(object sender, EventArgs e)
		{
			this.btnUebern.Enabled = false;
			this.DoUebernehmen();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.btnCancel.Enabled = false;
			this.Close();
		}

		private void cboxSchreibg_CheckedChanged(object sender, EventArgs e)
		{
			this.btnUebern.Enabled = true;
		}

		private void cboxVersteckt_CheckedChanged(object sender, EventArgs e)
		{
			this.btnUebern.Enabled = true;
		}

		private void edtName_TextChanged(object sender, EventArgs e)
		{
			this.btnUebern.Enabled = true;
		}

		private void edtIMG_TextChanged(object sender, EventArgs e)
		{
			this.btnUebern.Enabled = true;
		}

		private void GUIDlgFileProperties_Deactivate(object sender, EventArgs e)
		{
			this.m_bLocPointValid = false;
		}

		private void pnlTop_MouseDown(object sender, MouseEventArgs e)
		{
			if (e != null && e.Button == MouseButtons.Left)
			{
				this.m_LocPoint = e.Location;
				this.m_bLocPointValid = true;
			}
		}

		/// <summary>
		/// e.Location is relative to the control, so the form shifts by the offset from the grab
		/// point. For example, a grab at (10,5) followed by a move to (14,5) adds 4 to Left, which
		/// brings the cursor back to (10,5) within the control.
		/// </summary>
		private void pnlTop_MouseMove(object sender, MouseEventArgs e)
		{
			if (this.m_bLocPointValid && e != null && e.Button == MouseButtons.Left)
			{
				this.Left = this.Left + e.Location.X - this.m_LocPoint.X;
				this.Top = this.Top + e.Location.Y - this.m_LocPoint.Y;
			}
		}

		/// <summary>
		/// Native memory is released only on an explicit dispose. The finally block runs base
		/// disposal even if a release throws.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (!disposing)
			{
				base.Dispose(disposing);
				return;
			}
			try
			{
				this.Dispose_Impl();
			}
			finally
			{
				base.Dispose(true);
			}
		}
	}
}
