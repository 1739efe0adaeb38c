/*
 * Runs a fixed tool-window dialog where the user types a registration key. Typing in edtKey
 * upper-cases letters and enables btnReg only while text is present; Enter or leaving the box
 * hands focus to btnReg. The header panel, link, title label and tool strip drag the window by
 * recording a press point and shifting the form on each move. Menu and button handlers pass
 * m_pLSOwner to Module1 calls, and disposing the form frees the native pointers it owns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SELVONOR
{
    public partial class GUIDlgInAppReg : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Panel pnlInfoButton;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSupport;
        private System.Windows.Forms.Button btnShop;
        private System.Windows.Forms.Button btnReg;
        private System.Windows.Forms.Panel pnlInfoHeader;
        private System.Windows.Forms.ToolStrip toolStripTools;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownMenu;
        private System.Windows.Forms.ToolStripMenuItem btnFacebook;
        private System.Windows.Forms.ToolStripMenuItem btnTwitter;
        private System.Windows.Forms.ToolStripMenuItem tbbtnSupport;
        private System.Windows.Forms.ToolStripMenuItem tbbtnAbout;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripSeparator tsSepSystem;
        private System.Windows.Forms.ToolStripLabel lblTitle;
        private System.Windows.Forms.ToolStripButton btnInfo;
        private System.Windows.Forms.LinkLabel linkHomepage;
        private System.Windows.Forms.TextBox edtKey;
        private System.Windows.Forms.Label lblRegKey;
        private System.Windows.Forms.ToolStripMenuItem tbbtnDSGVO;
        private System.ComponentModel.Container components;
        /// <summary>
        /// Native pointers set by whoever creates the form. ReleaseNativeResources frees
        /// m_pProductID and m_pUsrNam, deletes m_pLSFile, m_pLSUserConfig and m_pLSSkin, releases
        /// the reference on m_pLSOwner, and nulls each one.
        /// </summary>
        public unsafe TLSFile* m_pLSFile;
        public unsafe sbyte* m_pProductID;
        public unsafe sbyte* m_pUsrNam;
        public unsafe HWND__* m_hWndParent;
        public unsafe TLSUserConfig* m_pLSUserConfig;
        public unsafe TLSErrHandler* m_pLSErrHandler;
        public unsafe TLSOwner* m_pLSOwner;
        public unsafe TLSSkin* m_pLSSkin;
        public unsafe sbyte* m_pThisMod;
        public unsafe sbyte* m_pModID;
        /// <summary>
        /// Drag state: m_LocPoint is the press position in the pressed control's coordinates.
        /// m_bLocPointValid gates MouseMove until a left press has been recorded, and Deactivate
        /// clears it.
        /// </summary>
        public bool m_bLocPointValid;
        public Point m_LocPoint;
        public FormBorderStyle m_FormBorderStyle;

        /// <summary>
        /// Each pointer is released only if non-null and is then set to null, so a second call
        /// skips it. The owner goes through ReleaseOwnerReference rather than a delete call.
        /// </summary>
        private unsafe void ReleaseNativeResources()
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

            if (components != null)
            {
                this.components.Dispose();
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = null;

            resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIDlgInAppReg));
            this.pnlInfoButton = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSupport = new System.Windows.Forms.Button();
            this.btnShop = new System.Windows.Forms.Button();
            this.btnReg = new System.Windows.Forms.Button();
            this.pnlInfoHeader = new System.Windows.Forms.Panel();
            this.toolStripTools = new System.Windows.Forms.ToolStrip();
            this.toolStripDropDownMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.btnFacebook = new System.Windows.Forms.ToolStripMenuItem();
            this.btnTwitter = new System.Windows.Forms.ToolStripMenuItem();
            this.tbbtnSupport = new System.Windows.Forms.ToolStripMenuItem();
            this.tbbtnAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.tbbtnDSGVO = new System.Windows.Forms.ToolStripMenuItem();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.tsSepSystem = new System.Windows.Forms.ToolStripSeparator();
            this.lblTitle = new System.Windows.Forms.ToolStripLabel();
            this.btnInfo = new System.Windows.Forms.ToolStripButton();
            this.linkHomepage = new System.Windows.Forms.LinkLabel();
            this.edtKey = new System.Windows.Forms.TextBox();
            this.lblRegKey = new System.Windows.Forms.Label();
            this.pnlInfoButton.SuspendLayout();
            this.pnlInfoHeader.SuspendLayout();
            this.toolStripTools.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlInfoButton
            // 
            this.pnlInfoButton.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.pnlInfoButton, "pnlInfoButton");
            this.pnlInfoButton.Controls.Add(this.btnCancel);
            this.pnlInfoButton.Controls.Add(this.btnSupport);
            this.pnlInfoButton.Controls.Add(this.btnShop);
            this.pnlInfoButton.Controls.Add(this.btnReg);
            this.pnlInfoButton.Name = "pnlInfoButton";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSupport
            // 
            resources.ApplyResources(this.btnSupport, "btnSupport");
            this.btnSupport.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnSupport.Name = "btnSupport";
            this.btnSupport.UseVisualStyleBackColor = true;
            this.btnSupport.Click += new System.EventHandler(this.btnSupport_Click);
            // 
            // btnShop
            // 
            resources.ApplyResources(this.btnShop, "btnShop");
            this.btnShop.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnShop.Name = "btnShop";
            this.btnShop.UseVisualStyleBackColor = true;
            this.btnShop.Click += new System.EventHandler(this.btnShop_Click);
            // 
            // btnReg
            // 
            resources.ApplyResources(this.btnReg, "btnReg");
            this.btnReg.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnReg.Name = "btnReg";
            this.btnReg.UseVisualStyleBackColor = true;
            this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
            // 
            // pnlInfoHeader
            // 
            this.pnlInfoHeader.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.pnlInfoHeader, "pnlInfoHeader");
            this.pnlInfoHeader.Controls.Add(this.toolStripTools);
            this.pnlInfoHeader.Controls.Add(this.linkHomepage);
            this.pnlInfoHeader.Name = "pnlInfoHeader";
            this.pnlInfoHeader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseMove);
            this.pnlInfoHeader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseDown);
            // 
            // toolStripTools
            // 
            resources.ApplyResources(this.toolStripTools, "toolStripTools");
            this.toolStripTools.BackColor = System.Drawing.Color.Indigo;
            this.toolStripTools.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStripTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripTools.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripDropDownMenu,
            this.btnClose,
            this.tsSepSystem,
            this.lblTitle,
            this.btnInfo});
            this.toolStripTools.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStripTools.Name = "toolStripTools";
            this.toolStripTools.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStripTools_MouseDown);
            this.toolStripTools.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripTools_MouseMove);
            // 
            // toolStripDropDownMenu
            // 
            this.toolStripDropDownMenu.BackColor = System.Drawing.Color.Transparent;
            this.toolStripDropDownMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFacebook,
            this.btnTwitter,
            this.tbbtnSupport,
            this.tbbtnAbout,
            this.tbbtnDSGVO});
            resources.ApplyResources(this.toolStripDropDownMenu, "toolStripDropDownMenu");
            this.toolStripDropDownMenu.Name = "toolStripDropDownMenu";
            // 
            // btnFacebook
            // 
            resources.ApplyResources(this.btnFacebook, "btnFacebook");
            this.btnFacebook.Name = "btnFacebook";
            this.btnFacebook.Click += new System.EventHandler(this.btnFacebook_Click);
            // 
            // btnTwitter
            // 
            resources.ApplyResources(this.btnTwitter, "btnTwitter");
            this.btnTwitter.Name = "btnTwitter";
            this.btnTwitter.Click += new System.EventHandler(this.btnTwitter_Click);
            // 
            // tbbtnSupport
            // 
            resources.ApplyResources(this.tbbtnSupport, "tbbtnSupport");
            this.tbbtnSupport.Name = "tbbtnSupport";
            this.tbbtnSupport.Click += new System.EventHandler(this.tbbtnSupport_Click);
            // 
            // tbbtnAbout
            // 
            resources.ApplyResources(this.tbbtnAbout, "tbbtnAbout");
            this.tbbtnAbout.Name = "tbbtnAbout";
            this.tbbtnAbout.Click += new System.EventHandler(this.tbbtnAbout_Click);
            // 
            // tbbtnDSGVO
            // 
            resources.ApplyResources(this.tbbtnDSGVO, "tbbtnDSGVO");
            this.tbbtnDSGVO.Name = "tbbtnDSGVO";
            this.tbbtnDSGVO.Click += new System.EventHandler(this.tbbtnDSGVO_Click);
            // 
            // btnClose
            // 
            this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnClose.AutoToolTip = false;
            this.btnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnClose.Name = "btnClose";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tsSepSystem
            // 
            this.tsSepSystem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.tsSepSystem, "tsSepSystem");
            this.tsSepSystem.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.tsSepSystem.ForeColor = System.Drawing.SystemColors.ControlText;
            this.tsSepSystem.Name = "tsSepSystem";
            // 
            // lblTitle
            // 
            this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblTitle.Name = "lblTitle";
            resources.ApplyResources(this.lblTitle, "lblTitle");
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseMove);
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseDown);
            // 
            // btnInfo
            // 
            this.btnInfo.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.btnInfo, "btnInfo");
            this.btnInfo.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Click += new System.EventHandler(this.tbbtnAbout_Click);
            // 
            // linkHomepage
            // 
            resources.ApplyResources(this.linkHomepage, "linkHomepage");
            this.linkHomepage.BackColor = System.Drawing.Color.Transparent;
            this.linkHomepage.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.linkHomepage.LinkColor = System.Drawing.Color.White;
            this.linkHomepage.Name = "linkHomepage";
            this.linkHomepage.TabStop = true;
            this.linkHomepage.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseMove);
            this.linkHomepage.Click += new System.EventHandler(this.linkHomepage_Click);
            this.linkHomepage.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseDown);
            // 
            // edtKey
            // 
            resources.ApplyResources(this.edtKey, "edtKey");
            this.edtKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edtKey.Name = "edtKey";
            this.edtKey.TextChanged += new System.EventHandler(this.edtKey_TextChanged);
            this.edtKey.Leave += new System.EventHandler(this.edtKey_Leave);
            this.edtKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtKey_KeyPress);
            // 
            // lblRegKey
            // 
            resources.ApplyResources(this.lblRegKey, "lblRegKey");
            this.lblRegKey.Name = "lblRegKey";
            // 
            // GUIDlgInAppReg
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.edtKey);
            this.Controls.Add(this.lblRegKey);
            this.Controls.Add(this.pnlInfoButton);
            this.Controls.Add(this.pnlInfoHeader);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "GUIDlgInAppReg";
            this.ShowIcon = false;
            this.TopMost = true;
            this.Deactivate += new System.EventHandler(this.GUIDlgInAppReg_Deactivate);
            this.Shown += new System.EventHandler(this.GUIDlgInAppReg_Shown);
            this.Activated += new System.EventHandler(this.GUIDlgInAppReg_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GUIDlgInAppReg_FormClosing);
            this.pnlInfoButton.ResumeLayout(false);
            this.pnlInfoButton.PerformLayout();
            this.pnlInfoHeader.ResumeLayout(false);
            this.pnlInfoHeader.PerformLayout();
            this.toolStripTools.ResumeLayout(false);
            this.toolStripTools.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Wraps InitializeComponent so any exception becomes a false result instead of
        /// propagating. Controls built before the failure stay in a partly set-up state.
        /// </summary>
        public bool LSInitializeComponent()
        {
            bool Success = true;

            try
            {
                this.InitializeComponent();
            }
            catch
            {
                Success = false;
            }

            return Success;
        }

        private void toolStripTools_MouseDown(object sender, MouseEventArgs e)
        {
            if (e != null && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                m_LocPoint = e.Location;
                m_bLocPointValid = true;
            }
        }

        private void toolStripTools_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_bLocPointValid && e != null && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Shift the form by how far the cursor has moved from the anchor. Pressed at
                // (10,5) and moved to (14,7), the form moves 4 right and 2 down, which puts the
                // cursor back at (10,5) relative to the control, so each move applies only the new
                // delta.
                Left += (e.Location.X - m_LocPoint.X);
                Top += (e.Location.Y - m_LocPoint.Y);
            }
        }

        private void pnlInfoHeader_MouseDown(object sender, MouseEventArgs e)
        {
            if (e != null && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                m_LocPoint = e.Location;
                m_bLocPointValid = true;
            }
        }

        private void pnlInfoHeader_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_bLocPointValid && e != null && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // Same anchor-delta move as the tool strip handler; lblTitle and linkHomepage
                // events also route here.
                Left += (e.Location.X - m_LocPoint.X);
                Top += (e.Location.Y - m_LocPoint.Y);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // The toolbar close button reuses the Cancel path, so both end in Close and the
            // FormClosing handler.
            btnCancel_Click(sender, e);
        }

        private unsafe void btnFacebook_Click(object sender, EventArgs e)
        {
            Module1.OpenLink(m_pLSOwner, Module1.XLS_TXT_FACEBOOKLINK(m_pLSOwner), false);
        }

        private unsafe void btnTwitter_Click(object sender, EventArgs e)
        {
            Module1.OpenLink(m_pLSOwner, Module1.XLS_TXT_TWITTERLINK(m_pLSOwner), false);
        }

        private unsafe void tbbtnSupport_Click(object sender, EventArgs e)
        {
            Module1.OpenLink(m_pLSOwner, Module1.XLS_MAIL_Support(m_pLSOwner, null), false);
        }

        private unsafe void tbbtnAbout_Click(object sender, EventArgs e)
        {
            // Also wired to btnInfo's Click, so the info button and the About menu item open the
            // same about box.
            Module1.ShowAbout(m_pLSOwner, null, Module1.XLS_PROGRAM_NAME(m_pLSOwner, null, false), false);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private unsafe void btnSupport_Click(object sender, EventArgs e)
        {
            Module1.OpenLink(m_pLSOwner, Module1.XLS_MAIL_Support(m_pLSOwner, null), false);
        }

        private void GUIDlgInAppReg_Shown(object sender, EventArgs e)
        {
            if (Visible == true)
            {
                // InitializeComponent left TopMost on. Keep the window above others for about 50
                // ms, then turn TopMost off so it does not stay pinned, and put the caret in the
                // key box.
                TopMost = true;
                Module1.Wait(50);
                TopMost = false;
                edtKey.Focus();
            }
        }

        private void edtKey_Leave(object sender, EventArgs e)
        {
            // Re-evaluate btnReg from the text length, then move focus to it when enabled. With an
            // empty box, focus goes wherever the user sent it.
            if (edtKey.TextLength > 0)
            {
                btnReg.Enabled = true;
            }
            else
            {
                btnReg.Enabled = false;
            }

            if (btnReg.Enabled == true)
            {
                btnReg.Focus();
            }
        }

        private void edtKey_TextChanged(object sender, EventArgs e)
        {
            if (edtKey.TextLength > 0)
            {
                btnReg.Enabled = true;
            }
            else
            {
                btnReg.Enabled = false;
            }
        }

        private void edtKey_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e != null && e.KeyChar == '\r')
            {
                // Mark Enter as handled so the text box does not process it. Enter only moves
                // focus to btnReg; it does not click it.
                e.Handled = true;

                if (btnReg.Enabled == true)
                {
                    btnReg.Focus();
                }
            }
        }

        private void GUIDlgInAppReg_Deactivate(object sender, EventArgs e)
        {
            // Drop the drag anchor when the window loses activation, so a later move cannot use a
            // stale press point.
            m_bLocPointValid = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Native release runs only on explicit disposal. The finally keeps base.Dispose
                // running if a release call throws.
                try
                {
                    ReleaseNativeResources();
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
}
