namespace SELVONOR
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	

	public partial class GUIDlgPasswordChange : Form
	{
		private System.Windows.Forms.Label lblQualiProzent;

		private System.Windows.Forms.TextBox edtPassword2;

		private System.Windows.Forms.ProgressBar pbQuali;

		private System.Windows.Forms.Timer tmrScrambler2;

		private System.Windows.Forms.PictureBox imgPass8;

		private System.Windows.Forms.Panel pnlInfoHeader;

		private System.Windows.Forms.Label lblInfo;

		private System.Windows.Forms.Button btnCancel;

		private System.Windows.Forms.Panel pnlInput;

		private System.Windows.Forms.PictureBox imgPass5;

		private System.Windows.Forms.PictureBox imgPass6;

		private System.Windows.Forms.PictureBox imgPass7;

		private System.Windows.Forms.PictureBox imgPass2;

		private System.Windows.Forms.PictureBox imgPass3;

		private System.Windows.Forms.PictureBox imgPass4;

		private System.Windows.Forms.PictureBox imgPass1;

		private System.Windows.Forms.Button btnChangeSymmSystem;

		private System.Windows.Forms.Timer tmrScrambler1;

		private System.Windows.Forms.Panel pnlInfoButton;

		private System.Windows.Forms.Button btnOk;

		private System.Windows.Forms.CheckBox chkUseScrambler;

		private System.Windows.Forms.Panel pnlUnten;

		private System.Windows.Forms.Label stPassword;

		private System.Windows.Forms.Panel pnlText;

		private System.Windows.Forms.Button btnExtKeybd;

		private System.Windows.Forms.TextBox edtPassword1;

		private System.Windows.Forms.Button btnPasswortSichtbar;

		private System.Windows.Forms.ToolTip toolTip;

		private System.Windows.Forms.ToolStrip toolStrip;

		private System.Windows.Forms.ToolStripButton btnClose;

		private System.Windows.Forms.ToolStripLabel lblTitle;

		private System.Windows.Forms.Timer tmrStartUp;

		private System.Windows.Forms.ToolStrip toolStripNewCredPass;

		private System.Windows.Forms.ToolStripComboBox toolStripComboBoxPass;

		private System.Windows.Forms.Timer tmrTopMost;

		private System.ComponentModel.IContainer components;

		public unsafe SByte* m_pszScramblePass1;

		public unsafe SByte* m_pszScramblePass2;

		public uint m_dwScrambleCount;

		public uint m_dwScrambleCode;

		public uint m_dwPassScramble;

		public bool m_bValidKey1;

		public bool m_bValidKey2;

		public bool m_bStartScrambler1;

		public bool m_bStartScrambler2;

		public bool m_bRestartTimer1;

		public bool m_bRestartTimer2;

		public bool m_bMemScbler1;

		public bool m_bMemScbler2;

		public bool m_bScrambler;

		public bool m_bChkUseScramblerOK;

		public bool m_bScramblerActiv;

		public bool m_bNoScrambler;

		public bool m_bStartUpTimer;

		public bool m_b4EyeSystem;

		public bool m_bNewLogonDesign;

		public bool m_bWin10StyleActive;

		public unsafe SByte* m_pPassword;

		public unsafe SByte* m_pProductID;

		public unsafe SByte* m_pUsrNam;

		public uint m_dwPasswordSize;

		public unsafe TLSSkin* m_pLSSkin;

		public tag_TLSEvent m_LSEvent;

		public unsafe HWND__* m_hWndParent;

		public unsafe TLSUserConfig* m_pLSUserConfig;

		public unsafe TLSErrHandler* m_pLSErrHandler;

		public unsafe TLSOwner* m_pLSOwner;

		public bool m_bReinitWithScrambler;

		public bool m_bRetVal;

		public bool m_bLoopAgain;

		public bool m_bGlobalAbort;

		public unsafe SByte* m_pEncAlgRegKey;

		public unsafe SByte* m_pEncAlgRegNam;

		public uint m_dwTopMostTimerCnt;

		public bool m_bLocPointValid;

		public Point m_LocPoint;

		public FormBorderStyle m_FormBorderStyle;

		private unsafe void ReleaseNativeResources()
		{
			if (this.m_pszScramblePass1 != null)
			{
				Module1.FreeMemory(this.m_pszScramblePass1);
			}
			this.m_pszScramblePass1 = null;
			if (this.m_pszScramblePass2 != null)
			{
				Module1.FreeMemory(this.m_pszScramblePass2);
			}
			this.m_pszScramblePass2 = null;
			if (this.m_pProductID != null)
			{
				Module1.FreeMemory(this.m_pProductID);
			}
			this.m_pProductID = null;
			if (this.m_pUsrNam != null)
			{
				Module1.FreeMemory(this.m_pUsrNam);
			}
			this.m_pUsrNam = null;
			this.m_dwScrambleCode = 0u;
			this.m_dwScrambleCount = 0u;
			this.m_dwPassScramble = 0u;
			if (this.m_pLSOwner != null)
			{
				this.m_pLSOwner->hWndParent = this.m_hWndParent;
				Module1.ReleaseOwnerReference(this.m_pLSOwner);
				this.m_pLSOwner = null;
			}
			if (this.m_pLSUserConfig != null)
			{
				Module1.delete(this.m_pLSUserConfig);
			}
			this.m_pLSUserConfig = null;
			if (this.m_pLSSkin != null)
			{
				Module1.delete(this.m_pLSSkin);
			}
			this.m_pLSSkin = null;
			if (this.components != null)
			{
				this.components.Dispose();
			}
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(GUIDlgPasswordChange));
			this.imgPass8 = new PictureBox();
			this.pnlInfoHeader = new Panel();
			this.toolStrip = new ToolStrip();
			this.btnClose = new ToolStripButton();
			this.lblTitle = new ToolStripLabel();
			this.pbQuali = new ProgressBar();
			this.lblInfo = new Label();
			this.btnCancel = new Button();
			this.pnlInput = new Panel();
			this.imgPass5 = new PictureBox();
			this.imgPass6 = new PictureBox();
			this.imgPass7 = new PictureBox();
			this.imgPass2 = new PictureBox();
			this.imgPass3 = new PictureBox();
			this.imgPass4 = new PictureBox();
			this.imgPass1 = new PictureBox();
			this.btnChangeSymmSystem = new Button();
			this.tmrScrambler1 = new Timer(this.components);
			this.pnlInfoButton = new Panel();
			this.btnOk = new Button();
			this.chkUseScrambler = new CheckBox();
			this.pnlUnten = new Panel();
			this.toolStripNewCredPass = new ToolStrip();
			this.toolStripComboBoxPass = new ToolStripComboBox();
			this.stPassword = new Label();
			this.pnlText = new Panel();
			this.lblQualiProzent = new Label();
			this.edtPassword2 = new TextBox();
			this.btnExtKeybd = new Button();
			this.edtPassword1 = new TextBox();
			this.btnPasswortSichtbar = new Button();
			this.toolTip = new ToolTip(this.components);
			this.tmrScrambler2 = new Timer(this.components);
			this.tmrStartUp = new Timer(this.components);
			this.tmrTopMost = new Timer(this.components);
			((ISupportInitialize)this.imgPass8).BeginInit();
			this.pnlInfoHeader.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.pnlInput.SuspendLayout();
			((ISupportInitialize)this.imgPass5).BeginInit();
			((ISupportInitialize)this.imgPass6).BeginInit();
			((ISupportInitialize)this.imgPass7).BeginInit();
			((ISupportInitialize)this.imgPass2).BeginInit();
			((ISupportInitialize)this.imgPass3).BeginInit();
			((ISupportInitialize)this.imgPass4).BeginInit();
			((ISupportInitialize)this.imgPass1).BeginInit();
			this.pnlInfoButton.SuspendLayout();
			this.pnlUnten.SuspendLayout();
			this.toolStripNewCredPass.SuspendLayout();
			this.pnlText.SuspendLayout();
			base.SuspendLayout();
			this.imgPass8.BackColor = Color.Transparent;
			resources.ApplyResources(this.imgPass8, "imgPass8");
			this.imgPass8.Name = "imgPass8";
			this.imgPass8.TabStop = false;
			this.imgPass8.Click += new EventHandler(this.imgPass8_Click);
			this.pnlInfoHeader.BackColor = SystemColors.ControlDarkDark;
			resources.ApplyResources(this.pnlInfoHeader, "pnlInfoHeader");
			this.pnlInfoHeader.Controls.Add(this.toolStrip);
			this.pnlInfoHeader.Controls.Add(this.pbQuali);
			this.pnlInfoHeader.Controls.Add(this.lblInfo);
			this.pnlInfoHeader.Name = "pnlInfoHeader";
			this.pnlInfoHeader.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
			this.pnlInfoHeader.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
			resources.ApplyResources(this.toolStrip, "toolStrip");
			this.toolStrip.BackColor = SystemColors.ControlDarkDark;
			this.toolStrip.GripMargin = new Padding(0);
			this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStrip.ImageScalingSize = new Size(32, 32);
			this.toolStrip.Items.AddRange(new ToolStripItem[]
			{
				this.btnClose,
				this.lblTitle
			});
			this.toolStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStrip.Name = "toolStrip";
			this.toolStrip.MouseDoubleClick += new MouseEventHandler(this.toolStrip_MouseDoubleClick);
			this.toolStrip.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
			this.toolStrip.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
			this.btnClose.Alignment = ToolStripItemAlignment.Right;
			this.btnClose.AutoToolTip = false;
			this.btnClose.BackColor = SystemColors.ControlDarkDark;
			this.btnClose.DisplayStyle = ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.ForeColor = SystemColors.ControlLight;
			this.btnClose.Name = "btnClose";
			this.btnClose.Click += new EventHandler(this.btnClose_Click);
			this.lblTitle.ForeColor = SystemColors.ControlLight;
			this.lblTitle.Name = "lblTitle";
			resources.ApplyResources(this.lblTitle, "lblTitle");
			this.lblTitle.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
			this.lblTitle.DoubleClick += new EventHandler(this.lblTitle_DoubleClick);
			this.lblTitle.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
			resources.ApplyResources(this.pbQuali, "pbQuali");
			this.pbQuali.Name = "pbQuali";
			this.pbQuali.Value = 50;
			resources.ApplyResources(this.lblInfo, "lblInfo");
			this.lblInfo.BackColor = Color.Transparent;
			this.lblInfo.ForeColor = SystemColors.ControlLight;
			this.lblInfo.Name = "lblInfo";
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.ForeColor = SystemColors.ControlLight;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			resources.ApplyResources(this.pnlInput, "pnlInput");
			this.pnlInput.Controls.Add(this.imgPass8);
			this.pnlInput.Controls.Add(this.imgPass5);
			this.pnlInput.Controls.Add(this.imgPass6);
			this.pnlInput.Controls.Add(this.imgPass7);
			this.pnlInput.Controls.Add(this.imgPass2);
			this.pnlInput.Controls.Add(this.imgPass3);
			this.pnlInput.Controls.Add(this.imgPass4);
			this.pnlInput.Controls.Add(this.imgPass1);
			this.pnlInput.Name = "pnlInput";
			this.imgPass5.BackColor = Color.Transparent;
			resources.ApplyResources(this.imgPass5, "imgPass5");
			this.imgPass5.Name = "imgPass5";
			this.imgPass5.TabStop = false;
			this.imgPass5.Click += new EventHandler(this.imgPass5_Click);
			this.imgPass6.BackColor = Color.Transparent;
			resources.ApplyResources(this.imgPass6, "imgPass6");
			this.imgPass6.Name = "imgPass6";
			this.imgPass6.TabStop = false;
			this.imgPass6.Click += new EventHandler(this.imgPass6_Click);
			this.imgPass7.BackColor = Color.Transparent;
			resources.ApplyResources(this.imgPass7, "imgPass7");
			this.imgPass7.Name = "imgPass7";
			this.imgPass7.TabStop = false;
			this.imgPass7.Click += new EventHandler(this.imgPass7_Click);
			this.imgPass2.BackColor = Color.Transparent;
			resources.ApplyResources(this.imgPass2, "imgPass2");
			this.imgPass2.Name = "imgPass2";
			this.imgPass2.TabStop = false;
			this.imgPass2.Click += new EventHandler(this.imgPass2_Click);
			this.imgPass3.BackColor = Color.Transparent;
			resources.ApplyResources(this.imgPass3, "imgPass3");
			this.imgPass3.Name = "imgPass3";
			this.imgPass3.TabStop = false;
			this.imgPass3.Click += new EventHandler(this.imgPass3_Click);
			this.imgPass4.BackColor = Color.Transparent;
			resources.ApplyResources(this.imgPass4, "imgPass4");
			this.imgPass4.Name = "imgPass4";
			this.imgPass4.TabStop = false;
			this.imgPass4.Click += new EventHandler(this.imgPass4_Click);
			this.imgPass1.BackColor = Color.Transparent;
			resources.ApplyResources(this.imgPass1, "imgPass1");
			this.imgPass1.Name = "imgPass1";
			this.imgPass1.TabStop = false;
			this.imgPass1.Click += new EventHandler(this.imgPass1_Click);
			resources.ApplyResources(this.btnChangeSymmSystem, "btnChangeSymmSystem");
			this.btnChangeSymmSystem.ForeColor = SystemColors.ControlLight;
			this.btnChangeSymmSystem.Name = "btnChangeSymmSystem";
			this.btnChangeSymmSystem.UseVisualStyleBackColor = true;
			this.btnChangeSymmSystem.Click += new EventHandler(this.btnChangeSymmSystem_Click);
			this.tmrScrambler1.Interval = 50;
			this.tmrScrambler1.Tick += new EventHandler(this.tmrScrambler1_Tick);
			this.pnlInfoButton.BackColor = SystemColors.ControlDarkDark;
			resources.ApplyResources(this.pnlInfoButton, "pnlInfoButton");
			this.pnlInfoButton.Controls.Add(this.btnCancel);
			this.pnlInfoButton.Controls.Add(this.btnChangeSymmSystem);
			this.pnlInfoButton.Controls.Add(this.btnOk);
			this.pnlInfoButton.Name = "pnlInfoButton";
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.ForeColor = SystemColors.ControlLight;
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new EventHandler(this.btnOk_Click);
			resources.ApplyResources(this.chkUseScrambler, "chkUseScrambler");
			this.chkUseScrambler.BackColor = Color.Transparent;
			this.chkUseScrambler.Name = "chkUseScrambler";
			this.chkUseScrambler.UseVisualStyleBackColor = false;
			this.chkUseScrambler.Click += new EventHandler(this.chkUseScrambler_Click);
			resources.ApplyResources(this.pnlUnten, "pnlUnten");
			this.pnlUnten.Controls.Add(this.toolStripNewCredPass);
			this.pnlUnten.Controls.Add(this.chkUseScrambler);
			this.pnlUnten.Name = "pnlUnten";
			resources.ApplyResources(this.toolStripNewCredPass, "toolStripNewCredPass");
			this.toolStripNewCredPass.BackColor = Color.Transparent;
			this.toolStripNewCredPass.GripStyle = ToolStripGripStyle.Hidden;
			this.toolStripNewCredPass.Items.AddRange(new ToolStripItem[]
			{
				this.toolStripComboBoxPass
			});
			this.toolStripNewCredPass.Name = "toolStripNewCredPass";
			this.toolStripComboBoxPass.AutoToolTip = true;
			this.toolStripComboBoxPass.BackColor = SystemColors.Window;
			this.toolStripComboBoxPass.DropDownStyle = ComboBoxStyle.DropDownList;
			this.toolStripComboBoxPass.DropDownWidth = 300;
			resources.ApplyResources(this.toolStripComboBoxPass, "toolStripComboBoxPass");
			this.toolStripComboBoxPass.Name = "toolStripComboBoxPass";
			this.toolStripComboBoxPass.Sorted = true;
			this.toolStripComboBoxPass.SelectedIndexChanged += new EventHandler(this.toolStripComboBoxPass_SelectedIndexChanged);
			resources.ApplyResources(this.stPassword, "stPassword");
			this.stPassword.Name = "stPassword";
			this.pnlText.BackColor = SystemColors.Control;
			this.pnlText.Controls.Add(this.lblQualiProzent);
			this.pnlText.Controls.Add(this.edtPassword2);
			this.pnlText.Controls.Add(this.btnExtKeybd);
			this.pnlText.Controls.Add(this.edtPassword1);
			this.pnlText.Controls.Add(this.btnPasswortSichtbar);
			this.pnlText.Controls.Add(this.stPassword);
			this.pnlText.Controls.Add(this.pnlUnten);
			this.pnlText.Controls.Add(this.pnlInput);
			resources.ApplyResources(this.pnlText, "pnlText");
			this.pnlText.Name = "pnlText";
			resources.ApplyResources(this.lblQualiProzent, "lblQualiProzent");
			this.lblQualiProzent.ForeColor = Color.Green;
			this.lblQualiProzent.Name = "lblQualiProzent";
			this.edtPassword2.BorderStyle = BorderStyle.FixedSingle;
			resources.ApplyResources(this.edtPassword2, "edtPassword2");
			this.edtPassword2.Name = "edtPassword2";
			this.edtPassword2.KeyDown += new KeyEventHandler(this.edtPassword2_KeyDown);
			this.edtPassword2.Leave += new EventHandler(this.edtPassword2_Leave);
			this.edtPassword2.KeyUp += new KeyEventHandler(this.edtPassword2_KeyUp);
			this.edtPassword2.KeyPress += new KeyPressEventHandler(this.edtPassword2_KeyPress);
			resources.ApplyResources(this.btnExtKeybd, "btnExtKeybd");
			this.btnExtKeybd.BackColor = Color.Transparent;
			this.btnExtKeybd.Name = "btnExtKeybd";
			this.btnExtKeybd.UseVisualStyleBackColor = false;
			this.btnExtKeybd.Click += new EventHandler(this.btnExtKeybd_Click);
			this.edtPassword1.BorderStyle = BorderStyle.FixedSingle;
			resources.ApplyResources(this.edtPassword1, "edtPassword1");
			this.edtPassword1.Name = "edtPassword1";
			this.edtPassword1.TextChanged += new EventHandler(this.edtPassword1_TextChanged);
			this.edtPassword1.KeyDown += new KeyEventHandler(this.edtPassword1_KeyDown);
			this.edtPassword1.Leave += new EventHandler(this.edtPassword1_Leave);
			this.edtPassword1.KeyUp += new KeyEventHandler(this.edtPassword1_KeyUp);
			this.edtPassword1.KeyPress += new KeyPressEventHandler(this.edtPassword1_KeyPress);
			resources.ApplyResources(this.btnPasswortSichtbar, "btnPasswortSichtbar");
			this.btnPasswortSichtbar.Name = "btnPasswortSichtbar";
			this.btnPasswortSichtbar.UseVisualStyleBackColor = true;
			this.btnPasswortSichtbar.Click += new EventHandler(this.btnPasswortSichtbar_Click);
			this.tmrScrambler2.Interval = 50;
			this.tmrScrambler2.Tick += new EventHandler(this.tmrScrambler2_Tick);
			this.tmrStartUp.Tick += new EventHandler(this.tmrStartUp_Tick);
			this.tmrTopMost.Interval = 1000;
			this.tmrTopMost.Tick += new EventHandler(this.tmrTopMost_Tick);
			resources.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Font;
			this.ControlBox = false;
			base.Controls.Add(this.pnlInfoHeader);
			base.Controls.Add(this.pnlInfoButton);
			base.Controls.Add(this.pnlText);
			base.DoubleBuffered = true;
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			base.Name = "GUIDlgPasswordChange";
			this.Deactivate += new EventHandler(this.GUIDlgPasswordChange_Deactivate);
			base.Load += new EventHandler(this.GUIDlgPasswordChange_Load);
			base.Shown += new EventHandler(this.GUIDlgPasswordChange_Shown);
			base.Activated += new EventHandler(this.GUIDlgPasswordChange_Activated);
			base.FormClosing += new FormClosingEventHandler(this.GUIDlgPasswordChange_FormClosing);
			((ISupportInitialize)this.imgPass8).EndInit();
			this.pnlInfoHeader.ResumeLayout(false);
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.pnlInput.ResumeLayout(false);
			this.pnlInput.PerformLayout();
			((ISupportInitialize)this.imgPass5).EndInit();
			((ISupportInitialize)this.imgPass6).EndInit();
			((ISupportInitialize)this.imgPass7).EndInit();
			((ISupportInitialize)this.imgPass2).EndInit();
			((ISupportInitialize)this.imgPass3).EndInit();
			((ISupportInitialize)this.imgPass4).EndInit();
			((ISupportInitialize)this.imgPass1).EndInit();
			this.pnlInfoButton.ResumeLayout(false);
			this.pnlInfoButton.PerformLayout();
			this.pnlUnten.ResumeLayout(false);
			this.pnlUnten.PerformLayout();
			this.toolStripNewCredPass.ResumeLayout(false);
			this.toolStripNewCredPass.PerformLayout();
			this.pnlText.ResumeLayout(false);
			this.pnlText.PerformLayout();
			base.ResumeLayout(false);
		}

		public unsafe void SetWindows10Style(HWND__* hwnd)
		{
			if (this.m_bNewLogonDesign)
			{
				if (Module1.GetShellTaskbarIsActive(this.m_pLSOwner))
				{
					Size size = this.Size;
					int width = size.Width;
					size = this.Size;
					int height = size.Height;
					Point location = this.Location;
					int left = location.X;
					location = this.Location;
					int top = location.Y;
					HWND__* shellWindow = Module1.GetShellWindow();
					double scale = (double)Module1.ScaleMyFunc(hwnd);
					if (scale < 1.0)
					{
						scale = (double)Module1.ScaleMyFunc(null);
					}
					width = (int)((double)width * scale);
					height = (int)((double)height * scale);
					left = (int)((double)left * scale);
					top = (int)((double)top * scale);
					HDC__* screenDC = Module1.GetDC(shellWindow);
					HDC__* memoryDC = null;
					if (screenDC != null)
					{
						memoryDC = Module1.CreateCompatibleDC(screenDC);
					}
					HBITMAP__* screenBitmap = null;
					if (screenDC != null)
					{
						screenBitmap = Module1.CreateCompatibleBitmap(screenDC, width, height);
					}
					if (screenDC != null && memoryDC != null && screenBitmap != null)
					{
						if (!this.m_bWin10StyleActive)
						{
							this.m_bWin10StyleActive = true;
						}
						this.FormBorderStyle = FormBorderStyle.FixedSingle;
						this.Text = "";
						if (this.ControlBox)
						{
							this.ControlBox = false;
						}
						this.MaximizeBox = false;
						this.MinimizeBox = false;
						void* oldBitmap = Module1.SelectObject(memoryDC, screenBitmap);
						Module1.BitBlt(memoryDC, 0, 0, width, height, screenDC, left, top, 13369376u);
						uint backPixel = Module1.GetPixel(memoryDC, 10, 10);
						Color backColor = ColorTranslator.FromWin32((int)backPixel);
						this.BackColor = backColor;
						this.toolStrip.BackColor = backColor;
						this.pnlInfoHeader.BackColor = backColor;
						this.pnlInfoButton.BackColor = backColor;
						this.btnChangeSymmSystem.FlatStyle = FlatStyle.Flat;
						this.btnChangeSymmSystem.FlatAppearance.CheckedBackColor = Color.Transparent;
						this.btnChangeSymmSystem.FlatAppearance.BorderSize = 1;
						Size buttonSize = this.btnChangeSymmSystem.Size;
						HBITMAP__* buttonBitmap = Module1.CreateCompatibleBitmap(screenDC, buttonSize.Width, buttonSize.Height);
						Module1.SelectObject(memoryDC, buttonBitmap);
						Point buttonLocation = this.btnChangeSymmSystem.Location;
						Module1.BitBlt(memoryDC, 0, 0, buttonSize.Width, buttonSize.Height, screenDC, left + buttonLocation.X, top + this.pnlInfoButton.Location.Y + buttonLocation.Y, 13369376u);
						uint buttonPixel = Module1.GetPixel(memoryDC, 10, 10);
						uint textPixel = Module1.BackGroundIsDarkColorMyFunc(buttonPixel, 186);
						Color buttonBackColor = ColorTranslator.FromWin32((int)buttonPixel);
						Color textColor = ColorTranslator.FromWin32((int)textPixel);
						this.btnChangeSymmSystem.BackColor = buttonBackColor;
						this.btnChangeSymmSystem.ForeColor = textColor;
						Module1.SelectObject(memoryDC, screenBitmap);
						if (buttonBitmap != null)
						{
							Module1.DeleteObject(buttonBitmap);
						}
						buttonBitmap = null;
						this.btnClose.BackColor = Color.Transparent;
						this.btnClose.ForeColor = textColor;
						this.btnOk.FlatStyle = FlatStyle.Flat;
						this.btnOk.FlatAppearance.CheckedBackColor = Color.Transparent;
						this.btnOk.FlatAppearance.BorderSize = 1;
						this.btnOk.BackColor = buttonBackColor;
						this.btnOk.ForeColor = textColor;
						this.btnCancel.FlatStyle = FlatStyle.Flat;
						this.btnCancel.FlatAppearance.CheckedBackColor = Color.Transparent;
						this.btnCancel.FlatAppearance.BorderSize = 1;
						this.btnCancel.BackColor = buttonBackColor;
						this.btnCancel.ForeColor = textColor;
						this.lblTitle.ForeColor = textColor;
						this.lblInfo.ForeColor = textColor;
						this.stPassword.ForeColor = textColor;
						this.chkUseScrambler.ForeColor = textColor;
						this.lblTitle.BackColor = buttonBackColor;
						this.btnPasswortSichtbar.ForeColor = textColor;
						this.btnExtKeybd.ForeColor = textColor;
						this.btnClose.ForeColor = textColor;
						this.btnOk.ForeColor = textColor;
						this.btnCancel.ForeColor = textColor;
						this.btnChangeSymmSystem.ForeColor = textColor;
						Color labelBackColor = this.stPassword.BackColor;
						uint labelTextPixel = Module1.BackGroundIsDarkColorMyFunc((uint)ColorTranslator.ToWin32(labelBackColor), 186);
						Color labelTextColor = ColorTranslator.FromWin32((int)labelTextPixel);
						this.stPassword.ForeColor = labelTextColor;
						this.chkUseScrambler.ForeColor = this.stPassword.ForeColor;
						this.btnPasswortSichtbar.ForeColor = this.stPassword.ForeColor;
						this.btnExtKeybd.ForeColor = this.stPassword.ForeColor;
						Module1.SelectObject(memoryDC, oldBitmap);
					}
					if (screenBitmap != null)
					{
						Module1.DeleteObject(screenBitmap);
					}
					screenBitmap = null;
					if (memoryDC != null)
					{
						Module1.DeleteDC(memoryDC);
					}
					memoryDC = null;
					if (screenDC != null)
					{
						Module1.ReleaseDC(shellWindow, screenDC);
					}
					screenDC = null;
				}
			}
		}

		protected override void WndProc(ref Message m)
		{
			if (!this.OnMsgApp(m))
			{
				base.WndProc(ref m);
			}
		}

		public bool LSInitializeComponent()
		{
			bool result;
			try
			{
				this.InitializeComponent();
				result = true;
			}
			catch
			{
				result = false;
			}
			return result;
		}

		private unsafe void btnPasswortSichtbar_Click(object sender, EventArgs e)
		{
			string text = null;
			int passwordChar = (int)this.edtPassword1.PasswordChar;
			if (passwordChar != 0)
			{
				if (passwordChar != 42)
				{
					this.edtPassword1.PasswordChar = '\0';
					text = new string((sbyte*)Module1.XLS_TXT_PW_HIDE(this.m_pLSOwner));
					this.toolTip.SetToolTip(this.btnPasswortSichtbar, text);
					text = null;
				}
				else
				{
					this.edtPassword1.PasswordChar = '\0';
					text = new string((sbyte*)Module1.XLS_TXT_PW_HIDE(this.m_pLSOwner));
					this.toolTip.SetToolTip(this.btnPasswortSichtbar, text);
					text = null;
				}
			}
			else
			{
				if (this.m_bScrambler)
				{
					this.edtPassword1.PasswordChar = '#';
				}
				else
				{
					this.edtPassword1.PasswordChar = '*';
				}
				text = new string((sbyte*)Module1.XLS_TXT_PW_IN_PLAIN(this.m_pLSOwner));
				this.toolTip.SetToolTip(this.btnPasswortSichtbar, text);
				text = null;
			}
			this.edtPassword2.PasswordChar = this.edtPassword1.PasswordChar;
			this.edtPassword1.Focus();
		}

		private unsafe void edtPassword1_KeyUp(object sender, KeyEventArgs e)
		{
			if (this.m_bValidKey1)
			{
				if (e.KeyValue != 13)
				{
					if (this.m_bMemScbler1)
					{
						this.m_bMemScbler1 = false;
					}
				}
				else
				{
					this.tmrScrambler1.Enabled = false;
					if (sender == this.edtPassword1)
					{
						IntPtr formHandle = this.Handle;
						IntPtr nextHandle = this.edtPassword2.Handle;
						Module1.FocusDlgItem((HWND__*)nextHandle.ToPointer(), (HWND__*)formHandle.ToPointer());
					}
					else if (sender == this.edtPassword2)
					{
						this.btnOk_Click(sender, e);
					}
				}
			}
			this.m_bValidKey1 = false;
		}

		private unsafe void edtPassword2_KeyUp(object sender, KeyEventArgs e)
		{
			if (this.m_bValidKey2)
			{
				if (e.KeyValue != 13)
				{
					if (this.m_bMemScbler2)
					{
						this.m_bMemScbler2 = false;
					}
				}
				else
				{
					this.tmrScrambler2.Enabled = false;
					if (sender == this.edtPassword1)
					{
						IntPtr formHandle = this.Handle;
						IntPtr nextHandle = this.edtPassword2.Handle;
						Module1.FocusDlgItem((HWND__*)nextHandle.ToPointer(), (HWND__*)formHandle.ToPointer());
					}
					else if (sender == this.edtPassword2)
					{
						this.btnOk_Click(sender, e);
					}
				}
			}
			this.m_bValidKey2 = false;
		}

		private void edtPassword1_Leave(object sender, EventArgs e)
		{
			this.m_bRestartTimer1 = false;
			this.m_bStartScrambler1 = true;
			this.tmrScrambler1.Enabled = false;
			while (this.m_bMemScbler1)
			{
				Module1.Wait(100u);
			}
		}

		private void edtPassword2_Leave(object sender, EventArgs e)
		{
			this.m_bRestartTimer2 = false;
			this.m_bStartScrambler2 = true;
			this.tmrScrambler2.Enabled = false;
			while (this.m_bMemScbler2)
			{
				Module1.Wait(100u);
			}
		}

		private unsafe void imgPass1_Click(object sender, EventArgs e)
		{
			TextBox textBox = null;
			bool bScrambler = this.m_bScrambler;
			if (!this.edtPassword1.Focused && !this.edtPassword2.Focused)
			{
				this.edtPassword1.Focus();
			}
			if (this.edtPassword1.Focused)
			{
				textBox = this.edtPassword1;
			}
			if (this.edtPassword2.Focused)
			{
				textBox = this.edtPassword2;
			}
			if (textBox != null)
			{
				this.imgPass1.Enabled = false;
				this.imgPass2.Enabled = false;
				this.imgPass3.Enabled = false;
				this.imgPass4.Enabled = false;
				this.imgPass5.Enabled = false;
				this.imgPass6.Enabled = false;
				this.imgPass7.Enabled = false;
				this.imgPass8.Enabled = false;
				this.m_bScrambler = false;
				if (this.edtPassword1.Focused)
				{
					this.edtPassword1_Leave(sender, e);
				}
				if (this.edtPassword2.Focused)
				{
					this.edtPassword2_Leave(sender, e);
				}
				IntPtr handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 72u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 106u, 0);
				Module1.Wait(100u);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 33u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 32u, 0);
				Module1.Wait(100u);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 57u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 42u, 0);
				Module1.Wait(100u);
				this.m_bScrambler = bScrambler;
				if (this.m_bScrambler && this.edtPassword1.Focused && this.m_bStartScrambler1 && !this.tmrScrambler1.Enabled)
				{
					this.m_bRestartTimer1 = true;
					this.m_bStartScrambler1 = false;
					this.tmrScrambler1.Enabled = this.m_bScrambler;
				}
				if (this.m_bScrambler && this.edtPassword2.Focused && this.m_bStartScrambler2 && !this.tmrScrambler2.Enabled)
				{
					this.m_bRestartTimer2 = true;
					this.m_bStartScrambler2 = false;
					this.tmrScrambler2.Enabled = this.m_bScrambler;
				}
				Module1.Wait(100u);
				this.imgPass1.Enabled = true;
				this.imgPass2.Enabled = true;
				this.imgPass3.Enabled = true;
				this.imgPass4.Enabled = true;
				this.imgPass5.Enabled = true;
				this.imgPass6.Enabled = true;
				this.imgPass7.Enabled = true;
				this.imgPass8.Enabled = true;
			}
		}

		private unsafe void imgPass2_Click(object sender, EventArgs e)
		{
			TextBox textBox = null;
			bool bScrambler = this.m_bScrambler;
			if (!this.edtPassword1.Focused && !this.edtPassword2.Focused)
			{
				this.edtPassword1.Focus();
			}
			if (this.edtPassword1.Focused)
			{
				textBox = this.edtPassword1;
			}
			if (this.edtPassword2.Focused)
			{
				textBox = this.edtPassword2;
			}
			if (textBox != null)
			{
				this.imgPass1.Enabled = false;
				this.imgPass2.Enabled = false;
				this.imgPass3.Enabled = false;
				this.imgPass4.Enabled = false;
				this.imgPass5.Enabled = false;
				this.imgPass6.Enabled = false;
				this.imgPass7.Enabled = false;
				this.imgPass8.Enabled = false;
				this.m_bScrambler = false;
				if (this.edtPassword1.Focused)
				{
					this.edtPassword1_Leave(sender, e);
				}
				if (this.edtPassword2.Focused)
				{
					this.edtPassword2_Leave(sender, e);
				}
				IntPtr handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 98u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 73u, 0);
				Module1.Wait(100u);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 64u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 114u, 0);
				Module1.Wait(100u);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 41u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 43u, 0);
				Module1.Wait(100u);
				this.m_bScrambler = bScrambler;
				if (this.m_bScrambler && this.edtPassword1.Focused && this.m_bStartScrambler1 && !this.tmrScrambler1.Enabled)
				{
					this.m_bRestartTimer1 = true;
					this.m_bStartScrambler1 = false;
					this.tmrScrambler1.Enabled = this.m_bScrambler;
				}
				if (this.m_bScrambler && this.edtPassword2.Focused && this.m_bStartScrambler2 && !this.tmrScrambler2.Enabled)
				{
					this.m_bRestartTimer2 = true;
					this.m_bStartScrambler2 = false;
					this.tmrScrambler2.Enabled = this.m_bScrambler;
				}
				Module1.Wait(100u);
				this.imgPass1.Enabled = true;
				this.imgPass2.Enabled = true;
				this.imgPass3.Enabled = true;
				this.imgPass4.Enabled = true;
				this.imgPass5.Enabled = true;
				this.imgPass6.Enabled = true;
				this.imgPass7.Enabled = true;
				this.imgPass8.Enabled = true;
			}
		}

		private unsafe void imgPass3_Click(object sender, EventArgs e)
		{
			TextBox textBox = null;
			bool bScrambler = this.m_bScrambler;
			if (!this.edtPassword1.Focused && !this.edtPassword2.Focused)
			{
				this.edtPassword1.Focus();
			}
			if (this.edtPassword1.Focused)
			{
				textBox = this.edtPassword1;
			}
			if (this.edtPassword2.Focused)
			{
				textBox = this.edtPassword2;
			}
			if (textBox != null)
			{
				this.imgPass1.Enabled = false;
				this.imgPass2.Enabled = false;
				this.imgPass3.Enabled = false;
				this.imgPass4.Enabled = false;
				this.imgPass5.Enabled = false;
				this.imgPass6.Enabled = false;
				this.imgPass7.Enabled = false;
				this.imgPass8.Enabled = false;
				this.m_bScrambler = false;
				if (this.edtPassword1.Focused)
				{
					this.edtPassword1_Leave(sender, e);
				}
				if (this.edtPassword2.Focused)
				{
					this.edtPassword2_Leave(sender, e);
				}
				IntPtr handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 104u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 110u, 0);
				Module1.Wait(100u);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 100u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 40u, 0);
				Module1.Wait(100u);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 45u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 36u, 0);
				Module1.Wait(100u);
				this.m_bScrambler = bScrambler;
				if (this.m_bScrambler && this.edtPassword1.Focused && this.m_bStartScrambler1 && !this.tmrScrambler1.Enabled)
				{
					this.m_bRestartTimer1 = true;
					this.m_bStartScrambler1 = false;
					this.tmrScrambler1.Enabled = this.m_bScrambler;
				}
				if (this.m_bScrambler && this.edtPassword2.Focused && this.m_bStartScrambler2 && !this.tmrScrambler2.Enabled)
				{
					this.m_bRestartTimer2 = true;
					this.m_bStartScrambler2 = false;
					this.tmrScrambler2.Enabled = this.m_bScrambler;
				}
				Module1.Wait(100u);
				this.imgPass1.Enabled = true;
				this.imgPass2.Enabled = true;
				this.imgPass3.Enabled = true;
				this.imgPass4.Enabled = true;
				this.imgPass5.Enabled = true;
				this.imgPass6.Enabled = true;
				this.imgPass7.Enabled = true;
				this.imgPass8.Enabled = true;
			}
		}

		private unsafe void imgPass4_Click(object sender, EventArgs e)
		{
			TextBox textBox = null;
			bool bScrambler = this.m_bScrambler;
			if (!this.edtPassword1.Focused && !this.edtPassword2.Focused)
			{
				this.edtPassword1.Focus();
			}
			if (this.edtPassword1.Focused)
			{
				textBox = this.edtPassword1;
			}
			if (this.edtPassword2.Focused)
			{
				textBox = this.edtPassword2;
			}
			if (textBox != null)
			{
				this.imgPass1.Enabled = false;
				this.imgPass2.Enabled = false;
				this.imgPass3.Enabled = false;
				this.imgPass4.Enabled = false;
				this.imgPass5.Enabled = false;
				this.imgPass6.Enabled = false;
				this.imgPass7.Enabled = false;
				this.imgPass8.Enabled = false;
				this.m_bScrambler = false;
				if (this.edtPassword1.Focused)
				{
					this.edtPassword1_Leave(sender, e);
				}
				if (this.edtPassword2.Focused)
				{
					this.edtPassword2_Leave(sender, e);
				}
				IntPtr handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 87u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 100u, 0);
				Module1.Wait(100u);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 61u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 51u, 0);
				Module1.Wait(100u);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 60u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 52u, 0);
				Module1.Wait(100u);
				this.m_bScrambler = bScrambler;
				if (this.m_bScrambler && this.edtPassword1.Focused && this.m_bStartScrambler1 && !this.tmrScrambler1.Enabled)
				{
					this.m_bRestartTimer1 = true;
					this.m_bStartScrambler1 = false;
					this.tmrScrambler1.Enabled = this.m_bScrambler;
				}
				if (this.m_bScrambler && this.edtPassword2.Focused && this.m_bStartScrambler2 && !this.tmrScrambler2.Enabled)
				{
					this.m_bRestartTimer2 = true;
					this.m_bStartScrambler2 = false;
					this.tmrScrambler2.Enabled = this.m_bScrambler;
				}
				Module1.Wait(100u);
				this.imgPass1.Enabled = true;
				this.imgPass2.Enabled = true;
				this.imgPass3.Enabled = true;
				this.imgPass4.Enabled = true;
				this.imgPass5.Enabled = true;
				this.imgPass6.Enabled = true;
				this.imgPass7.Enabled = true;
				this.imgPass8.Enabled = true;
			}
		}

		private unsafe void imgPass5_Click(object sender, EventArgs e)
		{
			TextBox textBox = null;
			bool bScrambler = this.m_bScrambler;
			if (!this.edtPassword1.Focused && !this.edtPassword2.Focused)
			{
				this.edtPassword1.Focus();
			}
			if (this.edtPassword1.Focused)
			{
				textBox = this.edtPassword1;
			}
			if (this.edtPassword2.Focused)
			{
				textBox = this.edtPassword2;
			}
			if (textBox != null)
			{
				this.imgPass1.Enabled = false;
				this.imgPass2.Enabled = false;
				this.imgPass3.Enabled = false;
				this.imgPass4.Enabled = false;
				this.imgPass5.Enabled = false;
				this.imgPass6.Enabled = false;
				this.imgPass7.Enabled = false;
				this.imgPass8.Enabled = false;
				this.m_bScrambler = false;
				if (this.edtPassword1.Focused)
				{
					this.edtPassword1_Leave(sender, e);
				}
				if (this.edtPassword2.Focused)
				{
					this.edtPassword2_Leave(sender, e);
				}
				IntPtr handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 120u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 103u, 0);
				Module1.Wait(100u);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 33u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 97u, 0);
				Module1.Wait(100u);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 124u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 121u, 0);
				Module1.Wait(100u);
				this.m_bScrambler = bScrambler;
				if (this.m_bScrambler && this.edtPassword1.Focused && this.m_bStartScrambler1 && !this.tmrScrambler1.Enabled)
				{
					this.m_bRestartTimer1 = true;
					this.m_bStartScrambler1 = false;
					this.tmrScrambler1.Enabled = this.m_bScrambler;
				}
				if (this.m_bScrambler && this.edtPassword2.Focused && this.m_bStartScrambler2 && !this.tmrScrambler2.Enabled)
				{
					this.m_bRestartTimer2 = true;
					this.m_bStartScrambler2 = false;
					this.tmrScrambler2.Enabled = this.m_bScrambler;
				}
				Module1.Wait(100u);
				this.imgPass1.Enabled = true;
				this.imgPass2.Enabled = true;
				this.imgPass3.Enabled = true;
				this.imgPass4.Enabled = true;
				this.imgPass5.Enabled = true;
				this.imgPass6.Enabled = true;
				this.imgPass7.Enabled = true;
				this.imgPass8.Enabled = true;
			}
		}

		private unsafe void imgPass6_Click(object sender, EventArgs e)
		{
			TextBox textBox = null;
			bool bScrambler = this.m_bScrambler;
			if (!this.edtPassword1.Focused && !this.edtPassword2.Focused)
			{
				this.edtPassword1.Focus();
			}
			if (this.edtPassword1.Focused)
			{
				textBox = this.edtPassword1;
			}
			if (this.edtPassword2.Focused)
			{
				textBox = this.edtPassword2;
			}
			if (textBox != null)
			{
				this.imgPass1.Enabled = false;
				this.imgPass2.Enabled = false;
				this.imgPass3.Enabled = false;
				this.imgPass4.Enabled = false;
				this.imgPass5.Enabled = false;
				this.imgPass6.Enabled = false;
				this.imgPass7.Enabled = false;
				this.imgPass8.Enabled = false;
				this.m_bScrambler = false;
				if (this.edtPassword1.Focused)
				{
					this.edtPassword1_Leave(sender, e);
				}
				if (this.edtPassword2.Focused)
				{
					this.edtPassword2_Leave(sender, e);
				}
				IntPtr handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 58u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 107u, 0);
				Module1.Wait(100u);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 59u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 97u, 0);
				Module1.Wait(100u);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 49u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 118u, 0);
				Module1.Wait(100u);
				this.m_bScrambler = bScrambler;
				if (this.m_bScrambler && this.edtPassword1.Focused && this.m_bStartScrambler1 && !this.tmrScrambler1.Enabled)
				{
					this.m_bRestartTimer1 = true;
					this.m_bStartScrambler1 = false;
					this.tmrScrambler1.Enabled = this.m_bScrambler;
				}
				if (this.m_bScrambler && this.edtPassword2.Focused && this.m_bStartScrambler2 && !this.tmrScrambler2.Enabled)
				{
					this.m_bRestartTimer2 = true;
					this.m_bStartScrambler2 = false;
					this.tmrScrambler2.Enabled = this.m_bScrambler;
				}
				Module1.Wait(100u);
				this.imgPass1.Enabled = true;
				this.imgPass2.Enabled = true;
				this.imgPass3.Enabled = true;
				this.imgPass4.Enabled = true;
				this.imgPass5.Enabled = true;
				this.imgPass6.Enabled = true;
				this.imgPass7.Enabled = true;
				this.imgPass8.Enabled = true;
			}
		}

		private unsafe void imgPass7_Click(object sender, EventArgs e)
		{
			TextBox textBox = null;
			bool bScrambler = this.m_bScrambler;
			if (!this.edtPassword1.Focused && !this.edtPassword2.Focused)
			{
				this.edtPassword1.Focus();
			}
			if (this.edtPassword1.Focused)
			{
				textBox = this.edtPassword1;
			}
			if (this.edtPassword2.Focused)
			{
				textBox = this.edtPassword2;
			}
			if (textBox != null)
			{
				this.imgPass1.Enabled = false;
				this.imgPass2.Enabled = false;
				this.imgPass3.Enabled = false;
				this.imgPass4.Enabled = false;
				this.imgPass5.Enabled = false;
				this.imgPass6.Enabled = false;
				this.imgPass7.Enabled = false;
				this.imgPass8.Enabled = false;
				this.m_bScrambler = false;
				if (this.edtPassword1.Focused)
				{
					this.edtPassword1_Leave(sender, e);
				}
				if (this.edtPassword2.Focused)
				{
					this.edtPassword2_Leave(sender, e);
				}
				IntPtr handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 73u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 90u, 0);
				Module1.Wait(100u);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 63u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 97u, 0);
				Module1.Wait(100u);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 96u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 110u, 0);
				Module1.Wait(100u);
				this.m_bScrambler = bScrambler;
				if (this.m_bScrambler && this.edtPassword1.Focused && this.m_bStartScrambler1 && !this.tmrScrambler1.Enabled)
				{
					this.m_bRestartTimer1 = true;
					this.m_bStartScrambler1 = false;
					this.tmrScrambler1.Enabled = this.m_bScrambler;
				}
				if (this.m_bScrambler && this.edtPassword2.Focused && this.m_bStartScrambler2 && !this.tmrScrambler2.Enabled)
				{
					this.m_bRestartTimer2 = true;
					this.m_bStartScrambler2 = false;
					this.tmrScrambler2.Enabled = this.m_bScrambler;
				}
				Module1.Wait(100u);
				this.imgPass1.Enabled = true;
				this.imgPass2.Enabled = true;
				this.imgPass3.Enabled = true;
				this.imgPass4.Enabled = true;
				this.imgPass5.Enabled = true;
				this.imgPass6.Enabled = true;
				this.imgPass7.Enabled = true;
				this.imgPass8.Enabled = true;
			}
		}

		private unsafe void imgPass8_Click(object sender, EventArgs e)
		{
			TextBox textBox = null;
			bool bScrambler = this.m_bScrambler;
			if (!this.edtPassword1.Focused && !this.edtPassword2.Focused)
			{
				this.edtPassword1.Focus();
			}
			if (this.edtPassword1.Focused)
			{
				textBox = this.edtPassword1;
			}
			if (this.edtPassword2.Focused)
			{
				textBox = this.edtPassword2;
			}
			if (textBox != null)
			{
				this.imgPass1.Enabled = false;
				this.imgPass2.Enabled = false;
				this.imgPass3.Enabled = false;
				this.imgPass4.Enabled = false;
				this.imgPass5.Enabled = false;
				this.imgPass6.Enabled = false;
				this.imgPass7.Enabled = false;
				this.imgPass8.Enabled = false;
				this.m_bScrambler = false;
				if (this.edtPassword1.Focused)
				{
					this.edtPassword1_Leave(sender, e);
				}
				if (this.edtPassword2.Focused)
				{
					this.edtPassword2_Leave(sender, e);
				}
				IntPtr handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 67u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 114u, 0);
				Module1.Wait(100u);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 4294967207u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 32u, 0);
				Module1.Wait(100u);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 256u, 40u, 0);
				handle = textBox.Handle;
				Module1.PostMessageW((HWND__*)handle.ToPointer(), 257u, 80u, 0);
				Module1.Wait(100u);
				this.m_bScrambler = bScrambler;
				if (this.m_bScrambler && this.edtPassword1.Focused && this.m_bStartScrambler1 && !this.tmrScrambler1.Enabled)
				{
					this.m_bRestartTimer1 = true;
					this.m_bStartScrambler1 = false;
					this.tmrScrambler1.Enabled = this.m_bScrambler;
				}
				if (this.m_bScrambler && this.edtPassword2.Focused && this.m_bStartScrambler2 && !this.tmrScrambler2.Enabled)
				{
					this.m_bRestartTimer2 = true;
					this.m_bStartScrambler2 = false;
					this.tmrScrambler2.Enabled = this.m_bScrambler;
				}
				Module1.Wait(100u);
				this.imgPass1.Enabled = true;
				this.imgPass2.Enabled = true;
				this.imgPass3.Enabled = true;
				this.imgPass4.Enabled = true;
				this.imgPass5.Enabled = true;
				this.imgPass6.Enabled = true;
				this.imgPass7.Enabled = true;
				this.imgPass8.Enabled = true;
			}
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			this.m_LSEvent = tag_TLSEvent.LS_EVENT_CLOSE_MODAL_CONFIRM;
			this.Close();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.m_LSEvent = tag_TLSEvent.LS_EVENT_CLOSE_MODAL;
			this.Close();
		}

		private unsafe void tmrScrambler1_Tick(object sender, EventArgs e)
		{
			TextBox textBox = null;
			this.tmrScrambler1.Enabled = false;
			if (this.edtPassword1.Focused)
			{
				textBox = this.edtPassword1;
			}
			if (this.edtPassword2.Focused)
			{
				textBox = this.edtPassword2;
			}
			if (this.m_bScrambler && this.m_bScramblerActiv && this.m_dwScrambleCount == this.m_dwScrambleCode && textBox != null)
			{
				this.m_dwScrambleCode = (uint)Module1.FLS_GetRandom(128);
				if (this.m_dwScrambleCode >= 48u && this.m_dwScrambleCode <= 57u || (this.m_dwScrambleCode >= 65u && this.m_dwScrambleCode <= 90u) || (this.m_dwScrambleCode >= 96u && this.m_dwScrambleCode <= 111u))
				{
					SByte* ptr = (sbyte*)((void*)Marshal.StringToHGlobalAnsi(textBox.Text));
					if (this.m_bScrambler && ptr != null && Module1.strlen(ptr) < (uint)textBox.MaxLength / 4u)
					{
						this.m_bMemScbler1 = true;
						IntPtr handle = this.Handle;
						if (Module1.GetActiveWindow() == handle.ToPointer())
						{
							IntPtr textBoxHandle = textBox.Handle;
							Module1.SendAsyncKeyDown((HWND__*)textBoxHandle.ToPointer(), (ushort)this.m_dwScrambleCode, true);
						}
					}
					else if (this.m_bRestartTimer1)
					{
						this.m_bRestartTimer1 = false;
					}
					Marshal.FreeHGlobal((IntPtr)ptr);
					ptr = null;
				}
				this.m_dwScrambleCount = 0u;
				this.m_dwScrambleCode = (uint)Module1.FLS_GetRandom(5);
			}
			if (this.m_dwScrambleCount < 5u)
			{
				this.m_dwScrambleCount += 1u;
			}
			else
			{
				this.m_dwScrambleCount = 0u;
			}
			this.tmrScrambler1.Enabled = this.m_bRestartTimer1;
		}

		private unsafe void tmrScrambler2_Tick(object sender, EventArgs e)
		{
			TextBox textBox = null;
			this.tmrScrambler2.Enabled = false;
			if (this.edtPassword1.Focused)
			{
				textBox = this.edtPassword1;
			}
			if (this.edtPassword2.Focused)
			{
				textBox = this.edtPassword2;
			}
			if (this.m_bScrambler && this.m_bScramblerActiv && this.m_dwScrambleCount == this.m_dwScrambleCode && textBox != null)
			{
				this.m_dwScrambleCode = (uint)Module1.FLS_GetRandom(128);
				if (this.m_dwScrambleCode >= 48u && this.m_dwScrambleCode <= 57u || (this.m_dwScrambleCode >= 65u && this.m_dwScrambleCode <= 90u) || (this.m_dwScrambleCode >= 96u && this.m_dwScrambleCode <= 111u))
				{
					SByte* ptr = (sbyte*)((void*)Marshal.StringToHGlobalAnsi(textBox.Text));
					if (this.m_bScrambler && ptr != null && Module1.strlen(ptr) < (uint)textBox.MaxLength / 4u)
					{
						this.m_bMemScbler2 = true;
						IntPtr handle = this.Handle;
						if (Module1.GetActiveWindow() == handle.ToPointer())
						{
							IntPtr textBoxHandle = textBox.Handle;
							Module1.SendAsyncKeyDown((HWND__*)textBoxHandle.ToPointer(), (ushort)this.m_dwScrambleCode, true);
						}
					}
					else if (this.m_bRestartTimer2)
					{
						this.m_bRestartTimer2 = false;
					}
					Marshal.FreeHGlobal((IntPtr)ptr);
					ptr = null;
				}
				this.m_dwScrambleCount = 0u;
				this.m_dwScrambleCode = (uint)Module1.FLS_GetRandom(5);
			}
			if (this.m_dwScrambleCount < 5u)
			{
				this.m_dwScrambleCount += 1u;
			}
			else
			{
				this.m_dwScrambleCount = 0u;
			}
			this.tmrScrambler2.Enabled = this.m_bRestartTimer2;
		}

		private unsafe void GUIDlgPasswordChange_Shown(object sender, EventArgs e)
		{
			if (this.m_pLSOwner != null)
			{
				this.m_hWndParent = this.m_pLSOwner->hWndParent;
				IntPtr handle = this.Handle;
				this.m_pLSOwner->hWndParent = (HWND__*)handle.ToPointer();
			}
			this.edtPassword1_TextChanged(null, e);
			this.m_bChkUseScramblerOK = false;
			this.tmrStartUp.Enabled = true;
			this.tmrTopMost.Enabled = Module1.GetShellTaskbarIsActive(this.m_pLSOwner) || (this.m_pLSOwner != null && this.m_pLSOwner->bWinUserAlwaysOnTopCheck != 0);
		}

		private void edtPassword1_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e != null)
			{
				char keyChar = e.KeyChar;
				if (keyChar == '\r')
				{
					e.Handled = true;
				}
			}
		}

		private void edtPassword2_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e != null)
			{
				char keyChar = e.KeyChar;
				if (keyChar == '\r')
				{
					e.Handled = true;
				}
			}
		}

		private void pnlInfoHeader_MouseDown(object sender, MouseEventArgs e)
		{
			if (e != null && e.Button == MouseButtons.Left)
			{
				this.m_LocPoint = e.Location;
				this.m_bLocPointValid = true;
			}
		}

		private void pnlInfoHeader_MouseMove(object sender, MouseEventArgs e)
		{
			if (this.m_bLocPointValid && e != null && e.Button == MouseButtons.Left)
			{
				this.Left += e.Location.X - this.m_LocPoint.X;
				this.Top += e.Location.Y - this.m_LocPoint.Y;
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.btnCancel_Click(sender, e);
		}

		private void toolStrip_MouseDoubleClick(object sender, MouseEventArgs e)
		{
		}

		private void lblTitle_DoubleClick(object sender, EventArgs e)
		{
		}

		private void GUIDlgPasswordChange_Deactivate(object sender, EventArgs e)
		{
			this.m_bLocPointValid = false;
		}

		private void toolStripComboBoxPass_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (!this.m_bGlobalAbort && this.Visible && this.toolStripComboBoxPass.Visible)
			{
				this.DoSaveEncAlg(false);
			}
		}

		private unsafe void tmrTopMost_Tick(object sender, EventArgs e)
		{
			bool topMostActive = this.m_pLSOwner != null && this.m_pLSOwner->bWinUserAlwaysOnTopCheck != 0;
			if (topMostActive)
			{
				if (this.m_dwTopMostTimerCnt > 0u)
				{
					if (!base.TopMost)
					{
						base.TopMost = true;
					}
					else
					{
						base.TopMost = false;
					}
					this.m_dwTopMostTimerCnt -= 1u;
				}
			}
			else
			{
				this.tmrTopMost.Stop();
			}
			Module1.Wait(100u);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.ReleaseNativeResources();
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
			else
			{
				base.Dispose(disposing);
			}
		}
	}
}
