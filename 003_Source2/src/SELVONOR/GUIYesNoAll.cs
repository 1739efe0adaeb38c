/*
 * A borderless-style dialog asking Yes, No, Yes to all, No to all or Cancel, which writes the
 * choice back through native pointers the caller supplies. Each choice button stores its event in
 * m_AskYesNoAll, copies it into the error-info block, sets the shared abort flag, and closes the
 * form. Closing then records the "show next" checkbox state and restores the owner's parent window
 * handle. The header strip lets the user drag the window, and Dispose frees the native buffers and
 * objects.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SELVONOR
{
    public partial class GUIYesNoAll : Form
    {
        private System.ComponentModel.Container components;
        private Panel pnlText;
        private RichTextBox redtMsg;
        private Panel pnlInfoButton;
        private CheckBox chkbShowNext;
        private Button btnNein;
        private Button btnAbbruch;
        private Button btnJa;
        private Button btnJaAlle;
        private Panel pnlInfoHeader;
        private Label lblInfo;
        private ToolStrip toolStrip;
        private ToolStripButton btnClose;
        private ToolStripLabel lblTitle;
        private Button btnNeinAlle;

        /// <summary>
        /// Native buffers and objects referenced by the form; SE_GUIYesNoAllKill releases each one
        /// that is non-null when the form is disposed.
        /// </summary>
        unsafe public sbyte* m_pProductID;
        unsafe public sbyte* m_pUsrNam;
        unsafe public sbyte* m_pTmpStr;
        public bool m_bGlobalAbort;

        /// <summary>
        /// Caller-owned flag: the four answer buttons write false, Cancel and the close button
        /// write true; left untouched when null.
        /// </summary>
        unsafe public bool* m_pbAbort;
        public int m_iDiffHeight;

        unsafe public TLSErrorInf* m_pLSErrorInf;
        unsafe public TLSFile* m_pLSFile;
        unsafe public HWND__* m_hWndParent;
        unsafe public TLSUserConfig* m_pLSUserConfig;
        unsafe public TLSErrHandler* m_pLSErrHandler;
        unsafe public TLSOwner* m_pLSOwner;
        unsafe public TLSSkin* m_pLSSkin;

        /// <summary>
        /// The button chosen last; its integer value is also copied to m_pLSErrorInf-&gt;LSEvent.
        /// </summary>
        public tag_TLSEvent m_AskYesNoAll;

        /// <summary>
        /// Drag state: set on a left mouse-down in the header, cleared when the form deactivates,
        /// so a stale grab point is never reused.
        /// </summary>
        public bool m_bLocPointValid;
        public Point m_LocPoint;
        public FormBorderStyle m_FormBorderStyle;

        /// <summary>
        /// Releases each native resource with its matching routine and nulls the pointer
        /// afterwards, so a repeated call finds nothing to free.
        /// </summary>
        unsafe private void SE_GUIYesNoAllKill()
        {
            if (m_pProductID != null)
            {
                Module1.FreeMemory(m_pProductID);
            }
            m_pProductID = null;
            if (m_pUsrNam != null)
            {
                Module1.FreeMemory(m_pUsrNam);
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
                Module1.delete(m_pLSUserConfig);
            }
            m_pLSUserConfig = null;
            if (m_pLSSkin != null)
            {
                Module1.delete(m_pLSSkin);
            }
            m_pLSSkin = null;
            if (this.components != null)
            {
                IDisposable disposable = this.components;
                if (disposable != null)
                {
                    disposable.Dispose();
                }
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SELVONOR.GUIYesNoAll));
            this.pnlText = new Panel();
            this.redtMsg = new RichTextBox();
            this.pnlInfoButton = new Panel();
            this.btnNeinAlle = new Button();
            this.chkbShowNext = new CheckBox();
            this.btnNein = new Button();
            this.btnAbbruch = new Button();
            this.btnJa = new Button();
            this.btnJaAlle = new Button();
            this.pnlInfoHeader = new Panel();
            this.toolStrip = new ToolStrip();
            this.btnClose = new ToolStripButton();
            this.lblTitle = new ToolStripLabel();
            this.lblInfo = new Label();
            this.pnlText.SuspendLayout();
            this.pnlInfoButton.SuspendLayout();
            this.pnlInfoHeader.SuspendLayout();
            this.toolStrip.SuspendLayout();
            base.SuspendLayout();
            resources.ApplyResources(this.pnlText, "pnlText");
            this.pnlText.BackColor = SystemColors.Control;
            this.pnlText.Controls.Add(this.redtMsg);
            this.pnlText.Name = "pnlText";
            resources.ApplyResources(this.redtMsg, "redtMsg");
            this.redtMsg.BackColor = SystemColors.Control;
            this.redtMsg.BorderStyle = BorderStyle.None;
            this.redtMsg.Name = "redtMsg";
            this.redtMsg.ReadOnly = true;
            this.pnlInfoButton.BackColor = SystemColors.ControlDarkDark;
            resources.ApplyResources(this.pnlInfoButton, "pnlInfoButton");
            this.pnlInfoButton.Controls.Add(this.btnNeinAlle);
            this.pnlInfoButton.Controls.Add(this.chkbShowNext);
            this.pnlInfoButton.Controls.Add(this.btnNein);
            this.pnlInfoButton.Controls.Add(this.btnAbbruch);
            this.pnlInfoButton.Controls.Add(this.btnJa);
            this.pnlInfoButton.Controls.Add(this.btnJaAlle);
            this.pnlInfoButton.Name = "pnlInfoButton";
            resources.ApplyResources(this.btnNeinAlle, "btnNeinAlle");
            this.btnNeinAlle.ForeColor = SystemColors.ControlLight;
            this.btnNeinAlle.Name = "btnNeinAlle";
            this.btnNeinAlle.UseVisualStyleBackColor = true;
            this.btnNeinAlle.Click += new EventHandler(this.btnNeinAlle_Click);
            resources.ApplyResources(this.chkbShowNext, "chkbShowNext");
            this.chkbShowNext.BackColor = Color.Transparent;
            this.chkbShowNext.ForeColor = SystemColors.ControlLight;
            this.chkbShowNext.Name = "chkbShowNext";
            this.chkbShowNext.UseVisualStyleBackColor = false;
            resources.ApplyResources(this.btnNein, "btnNein");
            this.btnNein.ForeColor = SystemColors.ControlLight;
            this.btnNein.Name = "btnNein";
            this.btnNein.UseVisualStyleBackColor = true;
            this.btnNein.Click += new EventHandler(this.btnNein_Click);
            resources.ApplyResources(this.btnAbbruch, "btnAbbruch");
            this.btnAbbruch.ForeColor = SystemColors.ControlLight;
            this.btnAbbruch.Name = "btnAbbruch";
            this.btnAbbruch.UseVisualStyleBackColor = true;
            this.btnAbbruch.Click += new EventHandler(this.btnAbbruch_Click);
            resources.ApplyResources(this.btnJa, "btnJa");
            this.btnJa.ForeColor = SystemColors.ControlLight;
            this.btnJa.Name = "btnJa";
            this.btnJa.UseVisualStyleBackColor = true;
            this.btnJa.Click += new EventHandler(this.btnJa_Click);
            resources.ApplyResources(this.btnJaAlle, "btnJaAlle");
            this.btnJaAlle.ForeColor = SystemColors.ControlLight;
            this.btnJaAlle.Name = "btnJaAlle";
            this.btnJaAlle.UseVisualStyleBackColor = true;
            this.btnJaAlle.Click += new EventHandler(this.btnJaAlle_Click);
            this.pnlInfoHeader.BackColor = SystemColors.ControlDarkDark;
            resources.ApplyResources(this.pnlInfoHeader, "pnlInfoHeader");
            this.pnlInfoHeader.Controls.Add(this.toolStrip);
            this.pnlInfoHeader.Controls.Add(this.lblInfo);
            this.pnlInfoHeader.Name = "pnlInfoHeader";
            this.pnlInfoHeader.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
            this.pnlInfoHeader.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.BackColor = Color.Indigo;
            Padding gripMargin = new Padding(0);
            this.toolStrip.GripMargin = gripMargin;
            this.toolStrip.GripStyle = ToolStripGripStyle.Hidden;
            Size imageScalingSize = new Size(32, 32);
            this.toolStrip.ImageScalingSize = imageScalingSize;
            this.toolStrip.Items.AddRange(new ToolStripItem[]
            {
                this.btnClose,
                this.lblTitle
            });
            this.toolStrip.LayoutStyle = ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip.Name = "toolStrip";
            this.toolStrip.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
            this.toolStrip.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
            this.btnClose.Alignment = ToolStripItemAlignment.Right;
            this.btnClose.AutoToolTip = false;
            this.btnClose.BackColor = Color.Transparent;
            this.btnClose.DisplayStyle = ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnClose, "btnClose");
            Color foreColor = SystemColors.ControlLight;
            this.btnClose.ForeColor = foreColor;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            Color foreColor2 = SystemColors.ControlLight;
            this.lblTitle.ForeColor = foreColor2;
            this.lblTitle.Name = "lblTitle";
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.MouseMove += new MouseEventHandler(this.pnlInfoHeader_MouseMove);
            this.lblTitle.MouseDown += new MouseEventHandler(this.pnlInfoHeader_MouseDown);
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.BackColor = Color.Transparent;
            this.lblInfo.ForeColor = SystemColors.ControlLight;
            this.lblInfo.Name = "lblInfo";
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ControlBox = false;
            base.Controls.Add(this.pnlText);
            base.Controls.Add(this.pnlInfoButton);
            base.Controls.Add(this.pnlInfoHeader);
            base.DoubleBuffered = true;
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "GUIYesNoAll";
            base.Deactivate += new EventHandler(this.GUIYesNoAll_Deactivate);
            base.Shown += new EventHandler(this.GUIYesNoAll_Shown);
            base.Activated += new EventHandler(this.GUIYesNoAll_Activated);
            base.FormClosing += new FormClosingEventHandler(this.GUIYesNoAll_FormClosing);
            this.pnlText.ResumeLayout(false);
            this.pnlInfoButton.ResumeLayout(false);
            this.pnlInfoButton.PerformLayout();
            this.pnlInfoHeader.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Wraps InitializeComponent so any exception during control setup becomes a false return
        /// instead of propagating.
        /// </summary>
        public bool LSInitializeComponent()
        {
            bool result = true;
            try
            {
                this.InitializeComponent();
            }
            catch
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Each answer handler follows the same order: store the event, publish it, set the abort
        /// flag, then Close, which raises FormClosing after the result is already written.
        /// </summary>
        unsafe private void btnJa_Click(object sender, EventArgs e)
        {
            this.m_AskYesNoAll = tag_TLSEvent.evYes;
            if (this.m_pLSErrorInf != null)
            {
                this.m_pLSErrorInf->LSEvent = (int)this.m_AskYesNoAll;
            }
            if (this.m_pbAbort != null)
            {
                *this.m_pbAbort = false;
            }
            base.Close();
        }

        unsafe private void btnNein_Click(object sender, EventArgs e)
        {
            this.m_AskYesNoAll = tag_TLSEvent.evNo;
            if (this.m_pLSErrorInf != null)
            {
                this.m_pLSErrorInf->LSEvent = (int)this.m_AskYesNoAll;
            }
            if (this.m_pbAbort != null)
            {
                *this.m_pbAbort = false;
            }
            base.Close();
        }

        unsafe private void btnNeinAlle_Click(object sender, EventArgs e)
        {
            this.m_AskYesNoAll = tag_TLSEvent.evNoAll;
            if (this.m_pLSErrorInf != null)
            {
                this.m_pLSErrorInf->LSEvent = (int)this.m_AskYesNoAll;
            }
            if (this.m_pbAbort != null)
            {
                *this.m_pbAbort = false;
            }
            base.Close();
        }

        unsafe private void btnJaAlle_Click(object sender, EventArgs e)
        {
            this.m_AskYesNoAll = tag_TLSEvent.evYesAll;
            if (this.m_pLSErrorInf != null)
            {
                this.m_pLSErrorInf->LSEvent = (int)this.m_AskYesNoAll;
            }
            if (this.m_pbAbort != null)
            {
                *this.m_pbAbort = false;
            }
            base.Close();
        }

        /// <summary>
        /// The only button that sets the abort flag to true.
        /// </summary>
        unsafe private void btnAbbruch_Click(object sender, EventArgs e)
        {
            this.m_AskYesNoAll = tag_TLSEvent.evCancel;
            if (this.m_pLSErrorInf != null)
            {
                this.m_pLSErrorInf->LSEvent = (int)this.m_AskYesNoAll;
            }
            if (this.m_pbAbort != null)
            {
                *this.m_pbAbort = true;
            }
            base.Close();
        }

        unsafe private void GUIYesNoAll_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Nothing is recorded unless an error-info block exists and its registry value string
            // is non-empty.
            if (this.m_pLSErrorInf != null && this.m_pLSErrorInf->szRegValue[0] != 0)
            {
                if (this.m_pLSErrorInf->bUseHistList != 0)
                {
                    // With the history list in use, the checkbox state is stored under the block's
                    // registry key and value.
                    Module1.KN_AddBlockToHistList(this.m_pLSOwner, this.chkbShowNext.Checked, this.m_pLSErrorInf->szRegKey, this.m_pLSErrorInf->szRegValue, 2u, -2147483647, false);
                }
                else
                {
                    // Otherwise the flag field is reused to carry the inverted checkbox: unchecked
                    // gives 1, checked gives 0.
                    this.m_pLSErrorInf->bUseHistList = (sbyte)((!this.chkbShowNext.Checked) ? 1 : 0);
                }
            }
            if (this.m_pLSOwner != null)
            {
                // Hands the saved parent window handle back to the owner, whether or not a choice
                // was recorded.
                this.m_pLSOwner->hWndParent = this.m_hWndParent;
            }
        }

        private void GUIYesNoAll_Shown(object sender, EventArgs e)
        {
            if (base.Visible)
            {
                // Briefly making the form topmost for 50 ms brings it to the front without leaving
                // it permanently above other windows.
                base.TopMost = true;
                Module1.Wait(50u);
                base.TopMost = false;
                this.btnClose.Text = "r";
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
            // The grab point is relative to the header, which moves with the form, so each event
            // shifts by the offset: grab at (10,5), mouse at (30,8), the form moves 20 right and 3
            // down.
            if (this.m_bLocPointValid && e != null && e.Button == MouseButtons.Left)
            {
                base.Left += e.Location.X - this.m_LocPoint.X;
                base.Top += e.Location.Y - this.m_LocPoint.Y;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Closing from the title bar counts as Cancel, so the abort flag is set to true.
            this.btnAbbruch_Click(sender, e);
        }

        private void GUIYesNoAll_Deactivate(object sender, EventArgs e)
        {
            this.m_bLocPointValid = false;
        }

        unsafe protected override void Dispose(bool disposing)
        {
            // Native cleanup runs only on the managed dispose path; the finally block makes sure
            // the base dispose still runs if the cleanup throws.
            if (disposing)
            {
                try
                {
                    this.SE_GUIYesNoAllKill();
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
