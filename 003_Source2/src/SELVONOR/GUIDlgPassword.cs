/*
 * Runs a modal password prompt whose result is written into native buffers owned by the caller.
 * When the dialog is shown it points the owner's hWndParent at itself, and on close it restores
 * the saved value. Closing copies the password into m_pPassword, either from the scramble buffer
 * or from the text box, then wipes the text box and the scramble buffer. While the scrambler is
 * on, tmrScrambler sends random keystrokes into edtPassword. The eight image handlers pause that
 * timer, post fixed key sequences and then restart it. SetWindows10Style recolours the form from
 * desktop pixels, and Dispose frees the native state through ReleaseResources.
 */
#pragma warning disable 1591

namespace SELVONOR
{
    using global::System;
    using global::System.Drawing;
    using global::System.Collections;
    using global::System.ComponentModel;
    using global::System.Data;
    using global::System.Windows.Forms;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using static global::Module1;

    public partial class GUIDlgPassword : Form
    {
        private ToolTip toolTip ;
        private Panel pnlInfoHeader ;
        private Label lblInfo ;
        private Panel pnlText ;
        private Button btnCancel ;
        private Button btnChangeSymmSystem ;
        private Panel pnlInfoButton ;
        private Button btnOk ;
        private Panel pnlInput ;
        private PictureBox imgPass1 ;
        private PictureBox imgPass8 ;
        private PictureBox imgPass5 ;
        private PictureBox imgPass6 ;
        private PictureBox imgPass7 ;
        private PictureBox imgPass2 ;
        private PictureBox imgPass3 ;
        private PictureBox imgPass4 ;
        private Panel pnlUnten ;
        private CheckBox chkUseScrambler ;
        private Label stPassword ;
        private Button btnPasswortSichtbar ;
        private TextBox edtPassword ;
        private Button btnExtKeybd ;
        private Timer tmrScrambler ;
        private ToolStrip toolStrip ;
        private ToolStripButton btnClose ;
        private ToolStripLabel lblTitle ;
        private Timer tmrStartUp ;
        private Timer tmrTopMost ;
        /// <summary>
        /// Holds tmrScrambler, toolTip, tmrStartUp and tmrTopMost, because InitializeComponent
        /// creates them with this container, so disposing it in ReleaseResources disposes all four.
        /// </summary>
        private global::System.ComponentModel.IContainer components ;

        /// <summary>
        /// Native ANSI buffer that FormClosing copies into m_pPassword when the scrambler is active
        /// or on a cancel. Every close zeroes 257 bytes of it, so it must be non-null and at least
        /// that large before the dialog closes. ReleaseResources frees it.
        /// </summary>
        public unsafe sbyte* m_pszScramblePass ;

        /// <summary>
        /// Tick counter for tmrScrambler. It climbs from 0 to 5 and then wraps to 0, and a key is
        /// injected only on the tick where it equals m_dwScrambleCode.
        /// </summary>
        public UInt32 m_dwScrambleCount ;

        /// <summary>
        /// Has two uses. Between injections it holds the target tick count drawn with
        /// FLS_GetRandom(5). On a matching tick it is replaced by FLS_GetRandom(128), which becomes
        /// the candidate key value.
        /// </summary>
        public UInt32 m_dwScrambleCode ;

        public UInt32 m_dwPassScramble ;

        /// <summary>
        /// Armed by edtPassword_Leave. An image click restarts tmrScrambler only while this is
        /// true, and the click then clears it.
        /// </summary>
        public bool m_bStartScrambler ;

        /// <summary>
        /// tmrScrambler re-enables itself at the end of a tick only while this and m_bScrambler are
        /// both true. Clearing it therefore stops the scrambler after the current tick.
        /// </summary>
        public bool m_bRestartTimer ;

        /// <summary>
        /// Set when a tick is about to inject a key and cleared by the next KeyUp in edtPassword.
        /// edtPassword_Leave waits until it drops.
        /// </summary>
        public bool m_bMemScbler ;

        /// <summary>
        /// Turns scrambling on. It also selects '#' instead of '*' as the mask in
        /// btnPasswortSichtbar_Click. The image handlers clear it temporarily and restore it
        /// afterwards.
        /// </summary>
        public bool m_bScrambler ;

        public bool m_bChkUseScramblerOK ;

        /// <summary>
        /// Must be true together with m_bScrambler for ticks to inject keys and for FormClosing to
        /// take the password from m_pszScramblePass.
        /// </summary>
        public bool m_bScramblerActiv ;

        public bool m_bNoScrambler ;

        public bool m_bStartUpTimer ;

        /// <summary>
        /// SetWindows10Style does nothing unless this is true.
        /// </summary>
        public bool m_bNewLogonDesign ;

        /// <summary>
        /// Set by SetWindows10Style once every GDI handle it needs has been created.
        /// </summary>
        public bool m_bWin10StyleActive ;

        /// <summary>
        /// Caller's destination buffer for the password. FormClosing fills it with strcpy, so it
        /// must have room for the longest text plus the terminator.
        /// </summary>
        public unsafe sbyte* m_pPassword ;

        public unsafe sbyte* m_pProductID ;

        public unsafe sbyte* m_pUsrNam ;

        public UInt32 m_dwPasswordSize ;

        public unsafe TLSSkin* m_pLSSkin ;

        /// <summary>
        /// Records how the dialog is being closed. FormClosing treats EVENT_CANCEL as an abort and
        /// any other value as success, so a handler that calls Close must set this first.
        /// </summary>
        public tag_TLSEvent m_LSEvent ;

        /// <summary>
        /// The owner's original hWndParent, saved when the dialog is shown. It is written back in
        /// FormClosing and ReleaseResources.
        /// </summary>
        public unsafe HWND__* m_hWndParent ;

        public unsafe TLSUserConfig* m_pLSUserConfig ;

        public unsafe TLSErrHandler* m_pLSErrHandler ;

        /// <summary>
        /// Owner structure, null-checked before use throughout. Its hWndParent points at this
        /// dialog while it is shown, and its bWinUserAlwaysOnTopCheck drives tmrTopMost.
        /// ReleaseResources drops the reference.
        /// </summary>
        public unsafe TLSOwner* m_pLSOwner ;

        public bool m_bReinitWithScrambler ;

        /// <summary>
        /// Success flag, set to true by FormClosing for any close other than EVENT_CANCEL.
        /// </summary>
        public bool m_bRetVal ;

        /// <summary>
        /// Abort flag, set only when FormClosing sees EVENT_CANCEL and cleared for every other
        /// close.
        /// </summary>
        public bool m_bGlobalAbort ;

        /// <summary>
        /// Number of TopMost toggles still to perform. Each tmrTopMost tick uses one while the
        /// owner asks for always-on-top.
        /// </summary>
        public UInt32 m_dwTopMostTimerCnt ;

        /// <summary>
        /// Tells the drag handlers whether m_LocPoint holds a live grab point. Left-button
        /// MouseDown sets it and Deactivate clears it.
        /// </summary>
        public bool m_bLocPointValid ;

        /// <summary>
        /// Grab point in the coordinates of whichever header control received MouseDown.
        /// </summary>
        public Point m_LocPoint ;

        public FormBorderStyle m_FormBorderStyle ;

        /// <summary>
        /// Frees the native buffers, hands the owner back its original parent window, releases the
        /// owner and disposes the components container. Each pointer is set to null after release,
        /// so a second call does not free anything twice.
        /// </summary>
        private unsafe void ReleaseResources()
        {
            if (m_pszScramblePass != null)
            {
                FreeMemory(m_pszScramblePass);
            }

            m_pszScramblePass = null;
            if (m_pProductID != null)
            {
                FreeMemory(m_pProductID);
            }

            m_pProductID = null;
            if (m_pUsrNam != null)
            {
                FreeMemory(m_pUsrNam);
            }

            m_pUsrNam = null;
            // Resets the scramble state so no old counter or key value outlives the buffers.
            m_dwScrambleCode = 0U;
            m_dwScrambleCount = 0U;
            m_dwPassScramble = 0U;
            if (m_pLSOwner != null)
            {
                // The owner's parent handle is restored before the reference is released, so the
                // owner does not keep pointing at this dialog's window after it is gone.
                m_pLSOwner->hWndParent = m_hWndParent;
                ReleaseOwnerReference(m_pLSOwner);
                m_pLSOwner = null;
            }

            if (m_pLSUserConfig != null)
            {
                delete(m_pLSUserConfig);
            }

            m_pLSUserConfig = null;
            if (m_pLSSkin != null)
            {
                delete(m_pLSSkin);
            }

            m_pLSSkin = null;
            // Disposing the container stops and disposes the timers and the tooltip created in
            // InitializeComponent.
            if (components != null)
            {
                global::System.IDisposable disposable = components;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        /// <summary>
        /// Builds the designer layout, taking text, sizes and positions from the form's resources.
        /// pnlInfoHeader, toolStrip and lblTitle share the same MouseDown and MouseMove handlers,
        /// so a drag from any of them moves the form. The eight imgPass pictures and the two
        /// buttons in pnlText act on edtPassword. tmrScrambler ticks every 50 ms and tmrTopMost
        /// every 1000 ms, while tmrStartUp keeps the default interval. Every timer starts disabled
        /// and is switched on later by the event handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIDlgPassword));
            this.pnlInfoHeader = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.lblTitle = new System.Windows.Forms.ToolStripLabel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.pnlText = new System.Windows.Forms.Panel();
            this.btnExtKeybd = new System.Windows.Forms.Button();
            this.edtPassword = new System.Windows.Forms.TextBox();
            this.btnPasswortSichtbar = new System.Windows.Forms.Button();
            this.stPassword = new System.Windows.Forms.Label();
            this.pnlUnten = new System.Windows.Forms.Panel();
            this.chkUseScrambler = new System.Windows.Forms.CheckBox();
            this.pnlInput = new System.Windows.Forms.Panel();
            this.imgPass8 = new System.Windows.Forms.PictureBox();
            this.imgPass5 = new System.Windows.Forms.PictureBox();
            this.imgPass6 = new System.Windows.Forms.PictureBox();
            this.imgPass7 = new System.Windows.Forms.PictureBox();
            this.imgPass2 = new System.Windows.Forms.PictureBox();
            this.imgPass3 = new System.Windows.Forms.PictureBox();
            this.imgPass4 = new System.Windows.Forms.PictureBox();
            this.imgPass1 = new System.Windows.Forms.PictureBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnChangeSymmSystem = new System.Windows.Forms.Button();
            this.pnlInfoButton = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.tmrScrambler = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tmrStartUp = new System.Windows.Forms.Timer(this.components);
            this.tmrTopMost = new System.Windows.Forms.Timer(this.components);
            this.pnlInfoHeader.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.pnlText.SuspendLayout();
            this.pnlUnten.SuspendLayout();
            this.pnlInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass1)).BeginInit();
            this.pnlInfoButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlInfoHeader
            // 
            this.pnlInfoHeader.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.pnlInfoHeader, "pnlInfoHeader");
            this.pnlInfoHeader.Controls.Add(this.toolStrip);
            this.pnlInfoHeader.Controls.Add(this.lblInfo);
            this.pnlInfoHeader.Name = "pnlInfoHeader";
            this.pnlInfoHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseMove);
            this.pnlInfoHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseDown);
            // 
            // toolStrip
            // 
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.toolStrip.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
    this.btnClose,
    this.lblTitle});
            this.toolStrip.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseDoubleClick);
            this.toolStrip.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseDown);
            this.toolStrip.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseMove);
            // 
            // btnClose
            // 
            this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClose.AutoToolTip = false;
            this.btnClose.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.btnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblTitle.Name = "lblTitle";
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseMove);
            this.lblTitle.DoubleClick += new System.EventHandler(this.lblTitle_DoubleClick);
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseDown);
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblInfo.Name = "lblInfo";
            // 
            // pnlText
            // 
            this.pnlText.BackColor = System.Drawing.SystemColors.Control;
            this.pnlText.Controls.Add(this.btnExtKeybd);
            this.pnlText.Controls.Add(this.edtPassword);
            this.pnlText.Controls.Add(this.btnPasswortSichtbar);
            this.pnlText.Controls.Add(this.stPassword);
            this.pnlText.Controls.Add(this.pnlUnten);
            this.pnlText.Controls.Add(this.pnlInput);
            resources.ApplyResources(this.pnlText, "pnlText");
            this.pnlText.Name = "pnlText";
            // 
            // btnExtKeybd
            // 
            resources.ApplyResources(this.btnExtKeybd, "btnExtKeybd");
            this.btnExtKeybd.BackColor = System.Drawing.Color.Transparent;
            this.btnExtKeybd.Name = "btnExtKeybd";
            this.btnExtKeybd.UseVisualStyleBackColor = false;
            this.btnExtKeybd.Click += new System.EventHandler(this.btnExtKeybd_Click);
            // 
            // edtPassword
            // 
            this.edtPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.edtPassword, "edtPassword");
            this.edtPassword.Name = "edtPassword";
            this.edtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtPassword_KeyDown);
            this.edtPassword.Leave += new System.EventHandler(this.edtPassword_Leave);
            this.edtPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtPassword_KeyUp);
            this.edtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtPassword_KeyPress);
            // 
            // btnPasswortSichtbar
            // 
            resources.ApplyResources(this.btnPasswortSichtbar, "btnPasswortSichtbar");
            this.btnPasswortSichtbar.Name = "btnPasswortSichtbar";
            this.btnPasswortSichtbar.UseVisualStyleBackColor = true;
            this.btnPasswortSichtbar.Click += new System.EventHandler(this.btnPasswortSichtbar_Click);
            // 
            // stPassword
            // 
            resources.ApplyResources(this.stPassword, "stPassword");
            this.stPassword.Name = "stPassword";
            // 
            // pnlUnten
            // 
            resources.ApplyResources(this.pnlUnten, "pnlUnten");
            this.pnlUnten.Controls.Add(this.chkUseScrambler);
            this.pnlUnten.Name = "pnlUnten";
            // 
            // chkUseScrambler
            // 
            resources.ApplyResources(this.chkUseScrambler, "chkUseScrambler");
            this.chkUseScrambler.BackColor = System.Drawing.Color.Transparent;
            this.chkUseScrambler.Name = "chkUseScrambler";
            this.chkUseScrambler.UseVisualStyleBackColor = false;
            this.chkUseScrambler.Click += new System.EventHandler(this.chkUseScrambler_Click);
            // 
            // pnlInput
            // 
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
            // 
            // imgPass8
            // 
            this.imgPass8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgPass8, "imgPass8");
            this.imgPass8.Name = "imgPass8";
            this.imgPass8.TabStop = false;
            this.imgPass8.Click += new System.EventHandler(this.imgPass8_Click);
            // 
            // imgPass5
            // 
            this.imgPass5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgPass5, "imgPass5");
            this.imgPass5.Name = "imgPass5";
            this.imgPass5.TabStop = false;
            this.imgPass5.Click += new System.EventHandler(this.imgPass5_Click);
            // 
            // imgPass6
            // 
            this.imgPass6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgPass6, "imgPass6");
            this.imgPass6.Name = "imgPass6";
            this.imgPass6.TabStop = false;
            this.imgPass6.Click += new System.EventHandler(this.imgPass6_Click);
            // 
            // imgPass7
            // 
            this.imgPass7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgPass7, "imgPass7");
            this.imgPass7.Name = "imgPass7";
            this.imgPass7.TabStop = false;
            this.imgPass7.Click += new System.EventHandler(this.imgPass7_Click);
            // 
            // imgPass2
            // 
            this.imgPass2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgPass2, "imgPass2");
            this.imgPass2.Name = "imgPass2";
            this.imgPass2.TabStop = false;
            this.imgPass2.Click += new System.EventHandler(this.imgPass2_Click);
            // 
            // imgPass3
            // 
            this.imgPass3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgPass3, "imgPass3");
            this.imgPass3.Name = "imgPass3";
            this.imgPass3.TabStop = false;
            this.imgPass3.Click += new System.EventHandler(this.imgPass3_Click);
            // 
            // imgPass4
            // 
            this.imgPass4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgPass4, "imgPass4");
            this.imgPass4.Name = "imgPass4";
            this.imgPass4.TabStop = false;
            this.imgPass4.Click += new System.EventHandler(this.imgPass4_Click);
            // 
            // imgPass1
            // 
            this.imgPass1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgPass1, "imgPass1");
            this.imgPass1.Name = "imgPass1";
            this.imgPass1.TabStop = false;
            this.imgPass1.Click += new System.EventHandler(this.imgPass1_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnChangeSymmSystem
            // 
            resources.ApplyResources(this.btnChangeSymmSystem, "btnChangeSymmSystem");
            this.btnChangeSymmSystem.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnChangeSymmSystem.Name = "btnChangeSymmSystem";
            this.btnChangeSymmSystem.UseVisualStyleBackColor = true;
            this.btnChangeSymmSystem.Click += new System.EventHandler(this.btnChangeSymmSystem_Click);
            // 
            // pnlInfoButton
            // 
            this.pnlInfoButton.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.pnlInfoButton, "pnlInfoButton");
            this.pnlInfoButton.Controls.Add(this.btnCancel);
            this.pnlInfoButton.Controls.Add(this.btnChangeSymmSystem);
            this.pnlInfoButton.Controls.Add(this.btnOk);
            this.pnlInfoButton.Name = "pnlInfoButton";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // tmrScrambler
            // 
            this.tmrScrambler.Interval = 50;
            this.tmrScrambler.Tick += new System.EventHandler(this.tmrScrambler_Tick);
            // 
            // tmrStartUp
            // 
            this.tmrStartUp.Tick += new System.EventHandler(this.tmrStartUp_Tick);
            // 
            // tmrTopMost
            // 
            this.tmrTopMost.Interval = 1000;
            this.tmrTopMost.Tick += new System.EventHandler(this.tmrTopMost_Tick);
            // 
            // GUIDlgPassword
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ControlBox = false;
            this.Controls.Add(this.pnlInfoHeader);
            this.Controls.Add(this.pnlText);
            this.Controls.Add(this.pnlInfoButton);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GUIDlgPassword";
            this.Deactivate += new System.EventHandler(this.GUIDlgPassword_Deactivate);
            this.Load += new System.EventHandler(this.GUIDlgPassword_Load);
            this.Shown += new System.EventHandler(this.GUIDlgPassword_Shown);
            this.Activated += new System.EventHandler(this.GUIDlgPassword_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GUIDlgPassword_FormClosing);
            this.pnlInfoHeader.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.pnlText.ResumeLayout(false);
            this.pnlText.PerformLayout();
            this.pnlUnten.ResumeLayout(false);
            this.pnlUnten.PerformLayout();
            this.pnlInput.ResumeLayout(false);
            this.pnlInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgPass1)).EndInit();
            this.pnlInfoButton.ResumeLayout(false);
            this.pnlInfoButton.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// OnMsgApp sees each message first. Default processing runs only when it returns false, so
        /// returning true swallows the message.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (!OnMsgApp(m))
            {
                base.WndProc(ref m);
            }
        }

        /// <summary>
        /// Recolours the dialog to match the desktop beneath it. It copies the screen area under
        /// the form into a memory bitmap, samples one pixel for the form background and another
        /// behind btnChangeSymmSystem for the buttons, and derives a contrasting text colour from
        /// the samples. It returns without changes when the new design is off, the taskbar is not
        /// active, or a GDI handle cannot be created.
        /// </summary>
        public unsafe void SetWindows10Style(HWND__* hwnd)
        {
            if (!m_bNewLogonDesign)
            {
                return ;
            }

            if (!GetShellTaskbarIsActive(m_pLSOwner))
            {
                return ;
            }

            Int32 nWidth = Size.Width;

            Int32 nHeight = Size.Height;

            Int32 nLocLeft = Location.X;

            Int32 nLocTop = Location.Y;

            HWND__* hDesktop = GetShellWindow();

            // Converts form coordinates to device pixels. If the factor for hwnd is below 1.0, the
            // factor from ScaleMyFunc(null) is used instead. For example, a 400x300 form at
            // (100,50) with a factor of 1.5 becomes a 600x450 region at (150,75).
            Double dbScaleFactor = ScaleMyFunc(hwnd);

            if (dbScaleFactor < 1.0)
            {
                dbScaleFactor = ScaleMyFunc(null);
            }

            nWidth = (Int32)(nWidth * dbScaleFactor);

            nHeight = (Int32)(nHeight * dbScaleFactor);

            nLocLeft = (Int32)(nLocLeft * dbScaleFactor);

            nLocTop = (Int32)(nLocTop * dbScaleFactor);

            // Every later GDI object depends on this desktop DC. On both the failure and success
            // paths it is released last, after the memory DC and bitmaps are deleted.
            HDC__* hDC = GetDC(hDesktop);

            HDC__* dcMem = null;

            if (hDC != null)
            {
                dcMem = CreateCompatibleDC(hDC);
            }

            HBITMAP__* bmpMem = null;

            if (hDC != null)
            {
                bmpMem = CreateCompatibleBitmap(hDC, nWidth, nHeight);
            }

            // If any handle is missing, the ones already created are freed and the method leaves
            // before touching the form, so a failure never leaves the dialog partly restyled.
            if (hDC == null || dcMem == null || bmpMem == null)
            {
                if (bmpMem != null)
                {
                    DeleteObject(bmpMem);
                }

                if (dcMem != null)
                {
                    DeleteDC(dcMem);
                }

                if (hDC != null)
                {
                    ReleaseDC(hDesktop, hDC);
                }

                return ;
            }

            if (!m_bWin10StyleActive)
            {
                m_bWin10StyleActive = true;
            }

            // Drops the caption text, control box and minimize and maximize boxes, so the sampled
            // colours fill the whole window.
            FormBorderStyle = FormBorderStyle.FixedSingle;

            Text = "";

            if (ControlBox)
            {
                ControlBox = false;
            }

            MaximizeBox = false;

            MinimizeBox = false;

            // Keeps the DC's original bitmap so it can be selected back in at the end. A bitmap
            // still selected into a DC must not be deleted.
            void* hOldBitmap = SelectObject(dcMem, bmpMem);

            // 0x00CC0020 is the SRCCOPY raster operation, so this is a plain copy of the scaled
            // screen rectangle under the form into bmpMem.
            BitBlt(dcMem, 0, 0, nWidth, nHeight, hDC, nLocLeft, nLocTop, 0x00CC0020U);

            // Pixel (10,10) of the copy lies ten pixels in from the form's top-left on screen. It
            // becomes the background of the form, the tool strip and both dark panels.
            UInt32 dWinColor = GetPixel(dcMem, 10, 10);

            Color color = ColorTranslator.FromWin32((Int32)dWinColor);

            BackColor = color;

            toolStrip.BackColor = color;

            pnlInfoHeader.BackColor = color;

            pnlInfoButton.BackColor = color;

            btnChangeSymmSystem.FlatStyle = FlatStyle.Flat;

            btnChangeSymmSystem.FlatAppearance.CheckedBackColor = Color.Transparent;

            btnChangeSymmSystem.FlatAppearance.BorderSize = 1;

            Size szBtnChangeSymmSystemSize = btnChangeSymmSystem.Size;

            Size hBtnChangeSymmSystemSize = btnChangeSymmSystem.Size;

            // A temporary bitmap the size of btnChangeSymmSystem is swapped in, so the area behind
            // the button can be sampled separately.
            HBITMAP__* TempMap = CreateCompatibleBitmap(hDC, hBtnChangeSymmSystemSize.Width, szBtnChangeSymmSystemSize.Height);

            SelectObject(dcMem, TempMap);

            Point locbtnChangeSymmSystem = btnChangeSymmSystem.Location;

            Point locbtnChangeSymmSystem2 = btnChangeSymmSystem.Location;

            Point locbtnChangeSymmSystem3 = btnChangeSymmSystem.Location;

            Size szbtnChangeSymmSystem = btnChangeSymmSystem.Size;

            Size szbtnChangeSymmSystem2 = btnChangeSymmSystem.Size;

            // The source point is the form's scaled left edge plus the button's X. Vertically it
            // is the form's scaled top plus pnlInfoButton's Y plus the button's Y, because the
            // button sits inside that panel.
            BitBlt(dcMem, 0, 0, szbtnChangeSymmSystem2.Width, szbtnChangeSymmSystem.Height, hDC, nLocLeft + locbtnChangeSymmSystem3.X, nLocTop + pnlInfoButton.Location.Y + locbtnChangeSymmSystem2.Y, 0x00CC0020U);

            UInt32 dPixelColor = GetPixel(dcMem, 10, 10);

            // Turns the sampled background into a text colour using the threshold 186. That one
            // colour is later used as the foreground of every caption, button and label.
            UInt32 dDarkPixelColor = BackGroundIsDarkColorMyFunc(dPixelColor, 186U);

            Color btnChangeSymmSystemBackColor = ColorTranslator.FromWin32((Int32)dPixelColor);

            Color btnChangeSymmSystemForeColor = ColorTranslator.FromWin32((Int32)dDarkPixelColor);

            btnChangeSymmSystem.BackColor = btnChangeSymmSystemBackColor;

            btnChangeSymmSystem.ForeColor = btnChangeSymmSystemForeColor;

            // bmpMem is selected back in before TempMap is deleted, so the bitmap being deleted is
            // never the one selected into dcMem.
            SelectObject(dcMem, bmpMem);

            if (TempMap != null)
            {
                DeleteObject(TempMap);
            }

            TempMap = null;
            btnClose.BackColor = Color.Transparent;

            btnClose.ForeColor = btnChangeSymmSystemForeColor;

            btnOk.FlatStyle = FlatStyle.Flat;

            btnOk.FlatAppearance.CheckedBackColor = Color.Transparent;

            btnOk.FlatAppearance.BorderSize = 1;

            btnOk.BackColor = btnChangeSymmSystemBackColor;

            btnOk.ForeColor = btnChangeSymmSystemForeColor;

            btnCancel.FlatStyle = FlatStyle.Flat;

            btnCancel.FlatAppearance.CheckedBackColor = Color.Transparent;

            btnCancel.FlatAppearance.BorderSize = 1;

            btnCancel.BackColor = btnChangeSymmSystemBackColor;

            btnCancel.ForeColor = btnChangeSymmSystemForeColor;

            lblTitle.ForeColor = btnChangeSymmSystemForeColor;

            lblInfo.ForeColor = btnChangeSymmSystemForeColor;

            stPassword.ForeColor = btnChangeSymmSystemForeColor;

            chkUseScrambler.ForeColor = btnChangeSymmSystemForeColor;

            lblTitle.BackColor = btnChangeSymmSystemBackColor;

            btnPasswortSichtbar.ForeColor = btnChangeSymmSystemForeColor;

            btnExtKeybd.ForeColor = btnChangeSymmSystemForeColor;

            btnClose.ForeColor = btnChangeSymmSystemForeColor;

            btnOk.ForeColor = btnChangeSymmSystemForeColor;

            btnCancel.ForeColor = btnChangeSymmSystemForeColor;

            btnChangeSymmSystem.ForeColor = btnChangeSymmSystemForeColor;

            // The controls inside pnlText sit on stPassword's own background rather than on the
            // sampled desktop colour. Their text colour is therefore recomputed from that
            // background, replacing the values set just above.
            dWinColor = ((UInt32)(ColorTranslator.ToWin32(stPassword.BackColor)));

            dDarkPixelColor = BackGroundIsDarkColorMyFunc(dWinColor, 186U);

            color = ColorTranslator.FromWin32((Int32)dDarkPixelColor);

            stPassword.ForeColor = color;

            chkUseScrambler.ForeColor = stPassword.ForeColor;

            btnPasswortSichtbar.ForeColor = stPassword.ForeColor;

            btnExtKeybd.ForeColor = stPassword.ForeColor;

            // Selects the original bitmap back in, then frees the objects in reverse order of
            // creation: bitmap, memory DC, then the desktop DC.
            SelectObject(dcMem, hOldBitmap);

            if (bmpMem != null)
            {
                DeleteObject(bmpMem);
            }

            bmpMem = null;
            if (dcMem != null)
            {
                DeleteDC(dcMem);
            }

            dcMem = null;
            if (hDC != null)
            {
                ReleaseDC(hDesktop, hDC);
            }

            hDC = null;
        }

        /// <summary>
        /// Turns any exception from InitializeComponent into a false return, so callers must check
        /// the result. Controls created before the failure remain assigned.
        /// </summary>
        public bool LSInitializeComponent()
        {
            bool Result = true;

            try
            {
                InitializeComponent();
            }
            catch
            {
                Result = false;
            }

            return Result;
        }

        /// <summary>
        /// While the dialog is visible, the owner's hWndParent points at this window and the
        /// previous value is kept in m_hWndParent. It also starts tmrStartUp.
        /// </summary>
        private unsafe void GUIDlgPassword_Shown(Object sender, EventArgs e)
        {
            if (m_pLSOwner != null)
            {
                m_hWndParent = m_pLSOwner->hWndParent;
                System.IntPtr hWndSelf = Handle;
                m_pLSOwner->hWndParent = (HWND__*)hWndSelf.ToPointer();
            }

            m_bChkUseScramblerOK = false;
            tmrStartUp.Enabled = true;
            // tmrTopMost is switched off only when the taskbar is inactive and the owner is null
            // or does not request always-on-top. In every other case it runs.
            if (( ! GetShellTaskbarIsActive(m_pLSOwner)) && ( ! ((m_pLSOwner != null) && (m_pLSOwner->bWinUserAlwaysOnTopCheck != 0))))
            {
                tmrTopMost.Enabled = false;
            }
            else
            {
                tmrTopMost.Enabled = true;
            }
        }

        /// <summary>
        /// Stops both timers first, so no injected keystroke or TopMost toggle lands while the
        /// password is being read.
        /// </summary>
        private unsafe void GUIDlgPassword_FormClosing(Object sender, FormClosingEventArgs e)
        {
            tmrScrambler.Enabled = false;
            tmrTopMost.Enabled = false;

            if (m_LSEvent == tag_TLSEvent.EVENT_CANCEL)
            {
                m_bGlobalAbort = true;
                m_bRetVal = false;
                // On a cancel with btnChangeSymmSystem disabled, the scramble buffer is still
                // copied into m_pPassword.
                if ( ! btnChangeSymmSystem.Enabled)
                {
                    strcpy(m_pPassword, m_pszScramblePass);
                }
            }
            else
            {
                m_bGlobalAbort = false;
                m_bRetVal = true;
            }

            if (m_bRetVal)
            {
                if (m_bScrambler && m_bScramblerActiv)
                {
                    // Copies the scramble buffer when it is non-empty, or when the caller's buffer
                    // is empty. For example, an empty scramble buffer with "abc" already in
                    // m_pPassword leaves "abc" in place.
                    if (( ! (*m_pszScramblePass == '\0')) || (*m_pPassword == '\0'))
                    {
                        strcpy(m_pPassword, m_pszScramblePass);
                    }
                }
                else
                {
                    // The text box contents are converted to a temporary unmanaged ANSI copy and
                    // copied out. The copy is zeroed before it is freed, so the plain password
                    // does not remain in released memory.
                    sbyte* pszTemp = (sbyte*)(void*)(System.IntPtr)Marshal.StringToHGlobalAnsi(edtPassword.Text);
                    if (pszTemp != null)
                    {
                        strcpy(m_pPassword, pszTemp);
                        memset(pszTemp, 0, strlen(pszTemp));
                    }

                    Marshal.FreeHGlobal((System.IntPtr)pszTemp);
                    pszTemp = null;
                }

                // Only the success path reports completion to the owner.
                SetLSEndOk(m_pLSOwner, false);
            }

            // Hands the owner back the parent window saved in GUIDlgPassword_Shown.
            if (m_pLSOwner != null)
            {
                m_pLSOwner->hWndParent = m_hWndParent;
            }

            // Runs on every close, cancel included. It replaces the visible text with fixed
            // asterisks and zeroes 255+1+1 = 257 bytes of the scramble buffer.
            edtPassword.Text = "**************************************************";
            memset(m_pszScramblePass, 0, (UInt32)( 255 + 1 + 1 ));
        }

        private void btnOk_Click(Object sender, EventArgs e)
        {
            // The event must be set before Close, because FormClosing decides the outcome from
            // m_LSEvent.
            m_LSEvent = tag_TLSEvent.EVENT_BUTTON_OK;
            Close();
        }

        private void btnCancel_Click(Object sender, EventArgs e)
        {
            // Closing with EVENT_CANCEL makes FormClosing set m_bGlobalAbort and leave m_bRetVal
            // false.
            m_LSEvent = tag_TLSEvent.EVENT_CANCEL;
            Close();
        }

        /// <summary>
        /// Switches the mask. A visible password becomes masked with '#' when the scrambler is on,
        /// or '*' otherwise. Any masked password, whether '*' or another character, becomes plain
        /// text. The tooltip text is updated to match.
        /// </summary>
        private unsafe void btnPasswortSichtbar_Click(Object sender, EventArgs e)
        {
            String szTemp = default(String);
            szTemp = default(String);
            Int32 nPasswordChar;
            nPasswordChar = edtPassword.PasswordChar;
            if (nPasswordChar == (Int32)('\0'))
            {
                if (m_bScrambler)
                {
                    edtPassword.PasswordChar = '#';
                }
                else
                {
                    edtPassword.PasswordChar = '*';
                }

                szTemp = new String(XLS_TXT_PW_IN_PLAIN(m_pLSOwner));
                toolTip.SetToolTip(btnPasswortSichtbar, szTemp);
                szTemp = (String)null;
            }
            else if (nPasswordChar == (Int32)('*'))
            {
                edtPassword.PasswordChar = '\0';
                szTemp = new String(XLS_TXT_PW_HIDE(m_pLSOwner));
                toolTip.SetToolTip(btnPasswortSichtbar, szTemp);
                szTemp = (String)null;
            }
            else
            {
                edtPassword.PasswordChar = '\0';
                szTemp = new String(XLS_TXT_PW_HIDE(m_pLSOwner));
                toolTip.SetToolTip(btnPasswortSichtbar, szTemp);
                szTemp = (String)null;
            }

            // Returns focus to the text box, which the scrambler tick requires before it injects
            // anything.
            edtPassword.Focus();
        }

        /// <summary>
        /// Each tick disables the timer first and re-enables it only at the end, so a tick never
        /// overlaps the next one. Counting to 5 and wrapping gives at most six 50 ms ticks between
        /// chances to inject, about 300 ms.
        /// </summary>
        private unsafe void tmrScrambler_Tick(Object sender, EventArgs e)
        {
            tmrScrambler.Enabled = false;

            // The guard requires the scrambler to be on and active, the counter to have reached
            // the target, and the text box to have focus.
            if (((m_bScrambler && m_bScramblerActiv) && (m_dwScrambleCount == m_dwScrambleCode)) && edtPassword.Focused)
            {
                m_dwScrambleCode = (UInt32)FLS_GetRandom(128);

                // Only values in 48-57, 65-90 or 96-111 are sent. Any other draw is dropped and
                // the cycle restarts with a new target.
                if ((( m_dwScrambleCode >= 48U ) && ( m_dwScrambleCode <= 57U )) || ((( m_dwScrambleCode >= 65U ) && ( m_dwScrambleCode <= 90U )) || (( m_dwScrambleCode >= 96U ) && ( m_dwScrambleCode <= 111U ))))
                {
                    sbyte* pszTempPw = (sbyte*)(void*)(System.IntPtr)Marshal.StringToHGlobalAnsi(edtPassword.Text);
                    // Injection happens only while the text is shorter than a quarter of
                    // MaxLength. For example, a MaxLength of 256 allows injection up to 63
                    // characters. Otherwise m_bRestartTimer is cleared, which ends the timer after
                    // this tick.
                    if (((pszTempPw != null) && m_bScrambler) && ( strlen(pszTempPw) < ( Convert.ToUInt32(edtPassword.MaxLength) / 4U) ))
                    {
                        m_bMemScbler = true;
                        System.IntPtr hWndSelf = Handle;

                        // The key is sent only while this dialog is the active window.
                        if ((void*)GetActiveWindow() == (void*)hWndSelf)
                        {
                            SendAsyncKeyDown((HWND__*)edtPassword.Handle.ToPointer(), (UInt16)m_dwScrambleCode, true);
                        }
                    }
                    else if (m_bRestartTimer)
                    {
                        m_bRestartTimer = false;
                    }

                    Marshal.FreeHGlobal((System.IntPtr)pszTempPw);
                    pszTempPw = null;
                }

                // After a match the counter restarts and a new target is drawn. The increment
                // below then raises the counter to 1 in the same tick.
                m_dwScrambleCount = 0U;
                m_dwScrambleCode = (UInt32)FLS_GetRandom(5);
            }

            if (m_dwScrambleCount < 5U)
            {
                m_dwScrambleCount++;
            }
            else
            {
                m_dwScrambleCount = 0U;
            }

            // Keeps the timer running only while both flags are set.
            if (m_bRestartTimer && m_bScrambler)
            {
                tmrScrambler.Enabled = true;
            }
            else
            {
                tmrScrambler.Enabled = false;
            }
        }

        /// <summary>
        /// Clearing the flag on key-up ends the wait loop in edtPassword_Leave.
        /// </summary>
        private void edtPassword_KeyUp(Object sender, KeyEventArgs e)
        {
            if (m_bMemScbler)
            {
                m_bMemScbler = false;
            }
        }

        /// <summary>
        /// Stops scrambling and arms m_bStartScrambler, so a later image click may restart the
        /// timer. It then waits in 100 ms steps until the key-up of any injected key has cleared
        /// m_bMemScbler.
        /// </summary>
        private void edtPassword_Leave(Object sender, EventArgs e)
        {
            m_bRestartTimer = false;
            m_bStartScrambler = true;
            tmrScrambler.Enabled = false;
            while (m_bMemScbler)
            {
                Wait(100U);
            }
        }

        /// <summary>
        /// Makes sure the password box has focus and pauses the scrambler. It then posts three
        /// fixed key-down (256) and key-up (257) pairs to the box, waiting 100 ms after each pair,
        /// and restarts the scrambler if it had been running. The other seven image handlers follow
        /// the same steps with different key values.
        /// </summary>
        private unsafe void imgPass1_Click(Object sender, EventArgs e)
        {
            Boolean bTempScrambler = m_bScrambler;
            if ( ! edtPassword.Focused)
            {
                edtPassword.Focus();
            }

            // All eight images stay disabled during the waits, so a second click cannot mix its
            // keys into this sequence.
            imgPass1.Enabled = false;
            imgPass2.Enabled = false;
            imgPass3.Enabled = false;
            imgPass4.Enabled = false;
            imgPass5.Enabled = false;
            imgPass6.Enabled = false;
            imgPass7.Enabled = false;
            imgPass8.Enabled = false;

            // Clearing m_bScrambler stops the timer from re-arming itself. The call to
            // edtPassword_Leave stops the timer and sets m_bStartScrambler, which the restart
            // check below needs.
            m_bScrambler = false;
            if (edtPassword.Focused)
            {
                edtPassword_Leave(sender, e);
            }

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 72U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 106U, 0);
            Wait(100U);

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 33U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 32U, 0);
            Wait(100U);

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 57U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 42U, 0);
            Wait(100U);

            // The original scrambler setting is restored before the restart check.
            m_bScrambler = bTempScrambler;
            // The timer is restarted only when the scrambler was on, the box still has focus,
            // Leave armed m_bStartScrambler and the timer is not already running.
            if (((m_bScrambler && edtPassword.Focused) && m_bStartScrambler) && !tmrScrambler.Enabled)
            {
                m_bRestartTimer = true;
                m_bStartScrambler = false;
                tmrScrambler.Enabled = m_bScrambler;
            }

            Wait(100U);

            imgPass1.Enabled = true;
            imgPass2.Enabled = true;
            imgPass3.Enabled = true;
            imgPass4.Enabled = true;
            imgPass5.Enabled = true;
            imgPass6.Enabled = true;
            imgPass7.Enabled = true;
            imgPass8.Enabled = true;
        }

        /// <summary>
        /// Same flow as imgPass1_Click. Only the three posted key pairs differ, so any change to
        /// the flow must be made in all eight handlers.
        /// </summary>
        private unsafe void imgPass2_Click(Object sender, EventArgs e)
        {
            Boolean bTempScrambler = m_bScrambler;
            if ( ! edtPassword.Focused)
            {
                edtPassword.Focus();
            }

            imgPass1.Enabled = false;
            imgPass2.Enabled = false;
            imgPass3.Enabled = false;
            imgPass4.Enabled = false;
            imgPass5.Enabled = false;
            imgPass6.Enabled = false;
            imgPass7.Enabled = false;
            imgPass8.Enabled = false;

            m_bScrambler = false;
            if (edtPassword.Focused)
            {
                edtPassword_Leave(sender, e);
            }

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 98U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 73U, 0);
            Wait(100U);

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 64U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 114U, 0);
            Wait(100U);

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 41U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 43U, 0);
            Wait(100U);

            m_bScrambler = bTempScrambler;
            if (((m_bScrambler && edtPassword.Focused) && m_bStartScrambler) && !tmrScrambler.Enabled)
            {
                m_bRestartTimer = true;
                m_bStartScrambler = false;
                tmrScrambler.Enabled = m_bScrambler;
            }

            Wait(100U);

            imgPass1.Enabled = true;
            imgPass2.Enabled = true;
            imgPass3.Enabled = true;
            imgPass4.Enabled = true;
            imgPass5.Enabled = true;
            imgPass6.Enabled = true;
            imgPass7.Enabled = true;
            imgPass8.Enabled = true;
        }

        /// <summary>
        /// Same pause, post, restart flow as imgPass1_Click with its own key values.
        /// </summary>
        private unsafe void imgPass3_Click(Object sender, EventArgs e)
        {
            Boolean bTempScrambler = m_bScrambler;
            if ( ! edtPassword.Focused)
            {
                edtPassword.Focus();
            }

            imgPass1.Enabled = false;
            imgPass2.Enabled = false;
            imgPass3.Enabled = false;
            imgPass4.Enabled = false;
            imgPass5.Enabled = false;
            imgPass6.Enabled = false;
            imgPass7.Enabled = false;
            imgPass8.Enabled = false;

            m_bScrambler = false;
            if (edtPassword.Focused)
            {
                edtPassword_Leave(sender, e);
            }

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 104U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 110U, 0);
            Wait(100U);

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 100U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 40U, 0);
            Wait(100U);

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 45U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 36U, 0);
            Wait(100U);

            m_bScrambler = bTempScrambler;
            if (((m_bScrambler && edtPassword.Focused) && m_bStartScrambler) && !tmrScrambler.Enabled)
            {
                m_bRestartTimer = true;
                m_bStartScrambler = false;
                tmrScrambler.Enabled = m_bScrambler;
            }

            Wait(100U);

            imgPass1.Enabled = true;
            imgPass2.Enabled = true;
            imgPass3.Enabled = true;
            imgPass4.Enabled = true;
            imgPass5.Enabled = true;
            imgPass6.Enabled = true;
            imgPass7.Enabled = true;
            imgPass8.Enabled = true;
        }

        /// <summary>
        /// Same flow as imgPass1_Click. The images are disabled for about 400 ms in total.
        /// </summary>
        private unsafe void imgPass4_Click(Object sender, EventArgs e)
        {
            Boolean bTempScrambler = m_bScrambler;
            if ( ! edtPassword.Focused)
            {
                edtPassword.Focus();
            }

            imgPass1.Enabled = false;
            imgPass2.Enabled = false;
            imgPass3.Enabled = false;
            imgPass4.Enabled = false;
            imgPass5.Enabled = false;
            imgPass6.Enabled = false;
            imgPass7.Enabled = false;
            imgPass8.Enabled = false;

            m_bScrambler = false;
            if (edtPassword.Focused)
            {
                edtPassword_Leave(sender, e);
            }

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 87U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 100U, 0);
            Wait(100U);

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 61U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 51U, 0);
            Wait(100U);

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 60U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 52U, 0);
            Wait(100U);

            m_bScrambler = bTempScrambler;
            if (((m_bScrambler && edtPassword.Focused) && m_bStartScrambler) && !tmrScrambler.Enabled)
            {
                m_bRestartTimer = true;
                m_bStartScrambler = false;
                tmrScrambler.Enabled = m_bScrambler;
            }

            Wait(100U);

            imgPass1.Enabled = true;
            imgPass2.Enabled = true;
            imgPass3.Enabled = true;
            imgPass4.Enabled = true;
            imgPass5.Enabled = true;
            imgPass6.Enabled = true;
            imgPass7.Enabled = true;
            imgPass8.Enabled = true;
        }

        /// <summary>
        /// Same flow as imgPass1_Click, posting this image's three key pairs.
        /// </summary>
        private unsafe void imgPass5_Click(Object sender, EventArgs e)
        {
            Boolean bTempScrambler = m_bScrambler;
            if ( ! edtPassword.Focused)
            {
                edtPassword.Focus();
            }

            imgPass1.Enabled = false;
            imgPass2.Enabled = false;
            imgPass3.Enabled = false;
            imgPass4.Enabled = false;
            imgPass5.Enabled = false;
            imgPass6.Enabled = false;
            imgPass7.Enabled = false;
            imgPass8.Enabled = false;

            m_bScrambler = false;
            if (edtPassword.Focused)
            {
                edtPassword_Leave(sender, e);
            }

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 120U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 103U, 0);
            Wait(100U);

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 33U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 97U, 0);
            Wait(100U);

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 124U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 121U, 0);
            Wait(100U);

            m_bScrambler = bTempScrambler;
            if (((m_bScrambler && edtPassword.Focused) && m_bStartScrambler) && !tmrScrambler.Enabled)
            {
                m_bRestartTimer = true;
                m_bStartScrambler = false;
                tmrScrambler.Enabled = m_bScrambler;
            }

            Wait(100U);

            imgPass1.Enabled = true;
            imgPass2.Enabled = true;
            imgPass3.Enabled = true;
            imgPass4.Enabled = true;
            imgPass5.Enabled = true;
            imgPass6.Enabled = true;
            imgPass7.Enabled = true;
            imgPass8.Enabled = true;
        }

        /// <summary>
        /// Same flow as imgPass1_Click. The scrambler is restored afterwards, even if it was off.
        /// </summary>
        private unsafe void imgPass6_Click(Object sender, EventArgs e)
        {
            Boolean bTempScrambler = m_bScrambler;
            if ( ! edtPassword.Focused)
            {
                edtPassword.Focus();
            }

            imgPass1.Enabled = false;
            imgPass2.Enabled = false;
            imgPass3.Enabled = false;
            imgPass4.Enabled = false;
            imgPass5.Enabled = false;
            imgPass6.Enabled = false;
            imgPass7.Enabled = false;
            imgPass8.Enabled = false;

            m_bScrambler = false;
            if (edtPassword.Focused)
            {
                edtPassword_Leave(sender, e);
            }

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 58U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 107U, 0);
            Wait(100U);

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 59U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 97U, 0);
            Wait(100U);

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 49U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 118U, 0);
            Wait(100U);

            m_bScrambler = bTempScrambler;
            if (((m_bScrambler && edtPassword.Focused) && m_bStartScrambler) && !tmrScrambler.Enabled)
            {
                m_bRestartTimer = true;
                m_bStartScrambler = false;
                tmrScrambler.Enabled = m_bScrambler;
            }

            Wait(100U);

            imgPass1.Enabled = true;
            imgPass2.Enabled = true;
            imgPass3.Enabled = true;
            imgPass4.Enabled = true;
            imgPass5.Enabled = true;
            imgPass6.Enabled = true;
            imgPass7.Enabled = true;
            imgPass8.Enabled = true;
        }

        /// <summary>
        /// Same flow as imgPass1_Click, with its own fixed key values.
        /// </summary>
        private unsafe void imgPass7_Click(Object sender, EventArgs e)
        {
            Boolean bTempScrambler = m_bScrambler;
            if ( ! edtPassword.Focused)
            {
                edtPassword.Focus();
            }

            imgPass1.Enabled = false;
            imgPass2.Enabled = false;
            imgPass3.Enabled = false;
            imgPass4.Enabled = false;
            imgPass5.Enabled = false;
            imgPass6.Enabled = false;
            imgPass7.Enabled = false;
            imgPass8.Enabled = false;

            m_bScrambler = false;
            if (edtPassword.Focused)
            {
                edtPassword_Leave(sender, e);
            }

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 73U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 90U, 0);
            Wait(100U);

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 63U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 97U, 0);
            Wait(100U);

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 96U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 110U, 0);
            Wait(100U);

            m_bScrambler = bTempScrambler;
            if (((m_bScrambler && edtPassword.Focused) && m_bStartScrambler) && !tmrScrambler.Enabled)
            {
                m_bRestartTimer = true;
                m_bStartScrambler = false;
                tmrScrambler.Enabled = m_bScrambler;
            }

            Wait(100U);

            imgPass1.Enabled = true;
            imgPass2.Enabled = true;
            imgPass3.Enabled = true;
            imgPass4.Enabled = true;
            imgPass5.Enabled = true;
            imgPass6.Enabled = true;
            imgPass7.Enabled = true;
            imgPass8.Enabled = true;
        }

        /// <summary>
        /// Same flow as imgPass1_Click. The second key-down passes its value as an unsigned 32-bit
        /// constant.
        /// </summary>
        private unsafe void imgPass8_Click(Object sender, EventArgs e)
        {
            Boolean bTempScrambler = m_bScrambler;
            if ( ! edtPassword.Focused)
            {
                edtPassword.Focus();
            }

            imgPass1.Enabled = false;
            imgPass2.Enabled = false;
            imgPass3.Enabled = false;
            imgPass4.Enabled = false;
            imgPass5.Enabled = false;
            imgPass6.Enabled = false;
            imgPass7.Enabled = false;
            imgPass8.Enabled = false;

            m_bScrambler = false;
            if (edtPassword.Focused)
            {
                edtPassword_Leave(sender, e);
            }

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 67U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 114U, 0);
            Wait(100U);

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 4294967207U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 32U, 0);
            Wait(100U);

            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 256U, 40U, 0);
            PostMessageW((HWND__*)edtPassword.Handle.ToPointer(), 257U, 80U, 0);
            Wait(100U);

            m_bScrambler = bTempScrambler;
            if (((m_bScrambler && edtPassword.Focused) && m_bStartScrambler) && !tmrScrambler.Enabled)
            {
                m_bRestartTimer = true;
                m_bStartScrambler = false;
                tmrScrambler.Enabled = m_bScrambler;
            }

            Wait(100U);

            imgPass1.Enabled = true;
            imgPass2.Enabled = true;
            imgPass3.Enabled = true;
            imgPass4.Enabled = true;
            imgPass5.Enabled = true;
            imgPass6.Enabled = true;
            imgPass7.Enabled = true;
            imgPass8.Enabled = true;
        }

        /// <summary>
        /// Marks Enter as handled, so the text box does not process it as an input character.
        /// </summary>
        private void edtPassword_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (e != null)
            {
                if (e.KeyChar == '\r')
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Only a left-button press records a grab point. The point is in the coordinates of the
        /// control that was pressed.
        /// </summary>
        private void pnlInfoHeader_MouseDown(Object sender, MouseEventArgs e)
        {
            if (e != null && e.Button == MouseButtons.Left)
            {
                m_LocPoint = e.Location;
                m_bLocPointValid = true;
            }
        }

        /// <summary>
        /// Moves the form by the pointer's offset from the grab point. For a grab at (20,5) and a
        /// pointer at (30,8), the form moves 10 right and 3 down. Because the control moves with
        /// the form, the grab point stays valid for the next move.
        /// </summary>
        private void pnlInfoHeader_MouseMove(Object sender, MouseEventArgs e)
        {
            if (m_bLocPointValid && (e != null) && e.Button == MouseButtons.Left)
            {
                Left = Left + (e.Location.X - m_LocPoint.X);
                Top = Top + (e.Location.Y - m_LocPoint.Y);
            }
        }

        /// <summary>
        /// Takes the same path as Cancel, so the close is recorded as EVENT_CANCEL.
        /// </summary>
        private void btnClose_Click(Object sender, EventArgs e)
        {
            btnCancel_Click(sender, e);
        }

        private void toolStrip_MouseDoubleClick(Object sender, MouseEventArgs e)
        {
        }

        private void lblTitle_DoubleClick(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Dropping the grab point on deactivation stops a later move event from resuming an old
        /// drag.
        /// </summary>
        private void GUIDlgPassword_Deactivate(Object sender, EventArgs e)
        {
            m_bLocPointValid = false;
        }

        /// <summary>
        /// While the owner asks for always-on-top, each tick flips TopMost and uses one count. For
        /// example, four counts from false give true, false, true, false, ending where it started.
        /// When the counter is zero the timer keeps running but changes nothing. When the flag is
        /// off or the owner is null, the timer stops.
        /// </summary>
        private unsafe void tmrTopMost_Tick(Object sender, EventArgs e)
        {
            Boolean bAlwaysOnTop = (m_pLSOwner != null) && (m_pLSOwner->bWinUserAlwaysOnTopCheck != 0);

            if (bAlwaysOnTop)
            {
                if (m_dwTopMostTimerCnt > 0U)
                {
                    if ( ! TopMost)
                    {
                        TopMost = true;
                    }
                    else
                    {
                        TopMost = false;
                    }

                    m_dwTopMostTimerCnt--;
                }
            }
            else
            {
                tmrTopMost.Stop();
            }

            // Every tick ends with a 100 ms wait, whichever branch ran.
            Wait(100U);
        }

        /// <summary>
        /// An explicit Dispose frees the native state, and the finally block still runs base
        /// disposal if ReleaseResources throws. The finalizer path skips ReleaseResources, so
        /// native buffers and the owner reference are released only by an explicit Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseResources();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }
    }

#pragma warning restore 1591
}
