/*
 * Shows a resizable tool-window dialog with a sorted list of captions, each marked by a state
 * icon, plus a continue button, and uses a tool strip as its title bar for dragging, maximizing,
 * minimizing and closing. Callers add rows through DoAddEntry. When the form is shown it is
 * brought to the front and DoListCRLInfo runs. The continue button and the close icon both write
 * false through m_pAbort before closing. Disposing with disposing true releases the native handles
 * and buffers the form holds before the base form is disposed.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace SELVONOR
{
	public partial class GUIDlgCrlInfo : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.ListView lvCRLInfo;
		private System.Windows.Forms.ImageList ilCRLInfo;
		private System.Windows.Forms.Button btnWeiter;
		private System.Windows.Forms.Panel pnlInfoButton;
		private System.Windows.Forms.Label lblInfoHead;
		private System.Windows.Forms.ToolStrip toolStripTools;
		private System.Windows.Forms.ToolStripButton btnClose;
		private System.Windows.Forms.ToolStripButton btnMaximize;
		private System.Windows.Forms.ToolStripButton btnMinimize;
		private System.Windows.Forms.ToolStripSeparator tsSepSystem;
		private System.Windows.Forms.ToolStripLabel lblTitle;
		private System.ComponentModel.IContainer components;
		public unsafe sbyte* m_pSerialStr;
		public unsafe void* m_CryptHandle;
		public unsafe TLSCryptCert* m_pLSCryptCert;
		public uint m_dwCryptCert;
		public unsafe TCertInfoRec* m_pCertInfoRec;
		public unsafe TLSFile* m_pLSFile;
		public unsafe sbyte* m_pProductID;
		public unsafe sbyte* m_pUsrNam;
		public unsafe HWND__* m_hWndParent;
		public unsafe TLSUserConfig* m_pLSUserConfig;
		public unsafe TLSErrHandler* m_pLSErrHandler;
		public unsafe TLSOwner* m_pLSOwner;
		public unsafe TLSSkin* m_pLSSkin;
		/// <summary>
		/// When non-null, btnWeiter_Click writes m_bGlobalAbort through this pointer so the caller
		/// can read the outcome after the dialog closes.
		/// </summary>
		public unsafe bool* m_pAbort;
		public bool m_bGlobalAbort;
		/// <summary>
		/// Passed to ListViewItemComparer and then flipped on each accepted column click, so
		/// clicking the same column again reverses the order.
		/// </summary>
		public bool m_bOrderMode;
		public bool m_bLocPointValid;
		/// <summary>
		/// Mouse position at the last left-button press on the tool strip or title label, in that
		/// control's coordinates; it is only used while m_bLocPointValid is true.
		/// </summary>
		public Point m_LocPoint;
		public System.Windows.Forms.FormBorderStyle m_FormBorderStyle;

		/// <summary>
		/// The list is cleared first; each native pointer is then released and set to null, so a
		/// repeated call skips the frees guarded by null checks.
		/// </summary>
		private unsafe void ReleaseResources()
		{
			DoClearListView();
			Module1.FreeWCHandle(m_CryptHandle);
			m_CryptHandle = null;
			if(m_pProductID != null)
			{
				Module1.FreeMemory(m_pProductID);
			}
			m_pProductID = null;
			if(m_pUsrNam != null)
			{
				Module1.FreeMemory(m_pUsrNam);
			}
			m_pUsrNam = null;
			if(m_pLSOwner != null)
			{
				Module1.ReleaseOwnerReference(m_pLSOwner);
			}
			m_pLSOwner = null;
			if(m_pLSFile != null)
			{
				Module1.TLS_DelFile(m_pLSFile);
			}
			m_pLSFile = null;
			if(m_pLSUserConfig != null)
			{
				Module1.delete(m_pLSUserConfig);
			}
			m_pLSUserConfig = null;
			if(m_pLSSkin != null)
			{
				Module1.delete(m_pLSSkin);
			}
			m_pLSSkin = null;
			if(components != null)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
		}

		private void InitializeComponent()
		{
			System.Windows.Forms.ToolStripItem[] arrToolStrip = null;
			System.ComponentModel.ComponentResourceManager resources = null;
			arrToolStrip = null;
			this.components = new System.ComponentModel.Container();
			resources = (System.ComponentModel.ComponentResourceManager)(new System.ComponentModel.ComponentResourceManager(typeof(SELVONOR.GUIDlgCrlInfo)));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.lvCRLInfo = new System.Windows.Forms.ListView();
			this.ilCRLInfo = new System.Windows.Forms.ImageList(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.btnWeiter = new System.Windows.Forms.Button();
			this.pnlInfoButton = new System.Windows.Forms.Panel();
			this.lblInfoHead = new System.Windows.Forms.Label();
			this.toolStripTools = new System.Windows.Forms.ToolStrip();
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.btnMaximize = new System.Windows.Forms.ToolStripButton();
			this.btnMinimize = new System.Windows.Forms.ToolStripButton();
			this.tsSepSystem = new System.Windows.Forms.ToolStripSeparator();
			this.lblTitle = new System.Windows.Forms.ToolStripLabel();
			this.pnlMain.SuspendLayout();
			this.pnlInfoButton.SuspendLayout();
			this.toolStripTools.SuspendLayout();
			this.SuspendLayout();
			this.pnlMain.AutoScroll = true;
			this.pnlMain.Controls.Add(this.lvCRLInfo);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Location = new Point(0, 0);
			this.pnlMain.Name = "pnlMain";
			this.pnlMain.Size = new Size(684, 234);
			this.pnlMain.TabIndex = 12;
			this.lvCRLInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lvCRLInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lvCRLInfo.Location = new Point(0, 32);
			this.lvCRLInfo.Name = "lvCRLInfo";
			this.lvCRLInfo.Size = new Size(680, 197);
			this.lvCRLInfo.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.lvCRLInfo.StateImageList = this.ilCRLInfo;
			this.lvCRLInfo.TabIndex = 8;
			this.lvCRLInfo.UseCompatibleStateImageBehavior = false;
			this.lvCRLInfo.View = System.Windows.Forms.View.Details;
			this.lvCRLInfo.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvCRLInfo_ColumnClick);
			this.ilCRLInfo.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("ilCRLInfo.ImageStream");
			this.ilCRLInfo.TransparentColor = System.Drawing.Color.Transparent;
			this.ilCRLInfo.Images.SetKeyName(0, "Logging_ok.png");
			this.ilCRLInfo.Images.SetKeyName(1, "Logging_faild.png");
			this.btnWeiter.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.btnWeiter.AutoSize = true;
			this.btnWeiter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnWeiter.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.btnWeiter.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnWeiter.Location = new Point(555, 10);
			this.btnWeiter.Name = "btnWeiter";
			this.btnWeiter.Size = new Size(120, 50);
			this.btnWeiter.TabIndex = 2;
			this.btnWeiter.Text = "1Weiter";
			this.btnWeiter.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			this.btnWeiter.UseVisualStyleBackColor = true;
			this.btnWeiter.Click += new System.EventHandler(this.btnWeiter_Click);
			this.pnlInfoButton.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.pnlInfoButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pnlInfoButton.Controls.Add(this.lblInfoHead);
			this.pnlInfoButton.Controls.Add(this.btnWeiter);
			this.pnlInfoButton.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlInfoButton.Location = new Point(0, 234);
			this.pnlInfoButton.Name = "pnlInfoButton";
			this.pnlInfoButton.Size = new Size(684, 68);
			this.pnlInfoButton.TabIndex = 11;
			this.lblInfoHead.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.lblInfoHead.BackColor = System.Drawing.Color.Transparent;
			this.lblInfoHead.Font = new Font("Microsoft Sans Serif", 6.985075F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.lblInfoHead.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.lblInfoHead.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblInfoHead.Location = new Point(4, 6);
			this.lblInfoHead.Margin = new System.Windows.Forms.Padding(3, 3, 3, 3);
			this.lblInfoHead.Name = "lblInfoHead";
			this.lblInfoHead.Size = new Size(540, 57);
			this.lblInfoHead.TabIndex = 11;
			this.lblInfoHead.Text = "1lblInfoHead";
			this.toolStripTools.AutoSize = false;
			this.toolStripTools.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.toolStripTools.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.toolStripTools.GripMargin = new System.Windows.Forms.Padding(0);
			this.toolStripTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripTools.ImageScalingSize = new Size(32, 32);
			arrToolStrip = new System.Windows.Forms.ToolStripItem[5];
			arrToolStrip[0] = this.btnClose;
			arrToolStrip[1] = this.btnMaximize;
			arrToolStrip[2] = this.btnMinimize;
			arrToolStrip[3] = this.tsSepSystem;
			arrToolStrip[4] = this.lblTitle;
			this.toolStripTools.Items.AddRange(arrToolStrip);
			this.toolStripTools.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStripTools.Location = new Point(0, 0);
			this.toolStripTools.Name = "toolStripTools";
			this.toolStripTools.Size = new Size(684, 32);
			this.toolStripTools.TabIndex = 24;
			this.toolStripTools.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.toolStripTools_MouseDoubleClick);
			this.toolStripTools.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStripTools_MouseDown);
			this.toolStripTools.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripTools_MouseMove);
			this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnClose.AutoToolTip = false;
			this.btnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnClose.Font = new Font("Webdings", 9.134328F);
			this.btnClose.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.btnClose.Image = (Image)(resources.GetObject("btnClose.Image"));
			this.btnClose.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(25, 29);
			this.btnClose.Text = "r";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this.btnMaximize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnMaximize.AutoToolTip = false;
			this.btnMaximize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnMaximize.Font = new Font("Webdings", 9.134328F);
			this.btnMaximize.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.btnMaximize.Image = (Image)(resources.GetObject("btnMaximize.Image"));
			this.btnMaximize.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.btnMaximize.Name = "btnMaximize";
			this.btnMaximize.Size = new Size(25, 29);
			this.btnMaximize.Text = "1";
			this.btnMaximize.Click += new System.EventHandler(this.btnMaximize_Click);
			this.btnMinimize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnMinimize.AutoToolTip = false;
			this.btnMinimize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.btnMinimize.Font = new Font("Webdings", 9.134328F);
			this.btnMinimize.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.btnMinimize.Image = (Image)(resources.GetObject("btnMinimize.Image"));
			this.btnMinimize.ImageTransparentColor = System.Drawing.Color.Transparent;
			this.btnMinimize.Name = "btnMinimize";
			this.btnMinimize.Size = new Size(25, 29);
			this.btnMinimize.Text = "0";
			this.btnMinimize.Click += new System.EventHandler(this.btnMinimize_Click);
			this.tsSepSystem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tsSepSystem.AutoSize = false;
			this.tsSepSystem.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.tsSepSystem.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tsSepSystem.Name = "tsSepSystem";
			this.tsSepSystem.Size = new Size(20, 40);
			this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new Size(36, 29);
			this.lblTitle.Text = "1Title";
			this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripTools_MouseMove);
			this.lblTitle.DoubleClick += new System.EventHandler(this.lblTitle_DoubleClick);
			this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStripTools_MouseDown);
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new Size(684, 302);
			this.ControlBox = false;
			this.Controls.Add(this.toolStripTools);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlInfoButton);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.Icon = (Icon)(resources.GetObject("$this.Icon"));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GUIDlgCrlInfo";
			this.ShowIcon = false;
			this.Deactivate += new System.EventHandler(this.GUIDlgCrlInfo_Deactivate);
			this.Shown += new System.EventHandler(this.GUIDlgCrlInfo_Shown);
			this.Activated += new System.EventHandler(this.GUIDlgCrlInfo_Activated);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GUIDlgCrlInfo_FormClosing);
			this.Resize += new System.EventHandler(this.GUIDlgCrlInfo_Resize);
			this.pnlMain.ResumeLayout(false);
			this.pnlInfoButton.ResumeLayout(false);
			this.pnlInfoButton.PerformLayout();
			this.toolStripTools.ResumeLayout(false);
			this.toolStripTools.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Reports a failed designer setup as false instead of letting the exception escape.
		/// </summary>
		public bool LSInitializeComponent()
		{
			bool funcVal = false;
			funcVal = true;
			try
			{
				InitializeComponent();
			}
			catch
			{
				funcVal = false;
			}
			return funcVal;
		}

		/// <summary>
		/// Returns the first non-null selected item, or null when the list is null, has no items or
		/// has no selection.
		/// </summary>
		public ListViewItem GetFirstSelcted(ListView pLV)
		{
			ListViewItem funcVal = null;
			ListViewItem pLVI = null;
			IEnumerator pItEnum = null;
			bool bFound = false;
			funcVal = null;
			if(pLV != null && pLV.Items.Count > 0 && pLV.SelectedItems != null && pLV.SelectedItems.Count > 0)
			{
				pItEnum = pLV.SelectedItems.GetEnumerator();
				while(pItEnum.MoveNext() && !bFound)
				{
					pLVI = (ListViewItem)pItEnum.Current;
					if(pLVI != null)
					{
						return pLVI;
					}
				}
			}
			return null;
		}

		public bool DoClearListView()
		{
			bool funcVal = false;
			funcVal = true;
			lvCRLInfo.Items.Clear();
			return funcVal;
		}

		/// <summary>
		/// Returns false and adds nothing for a null caption; otherwise the caption is read as a
		/// null-terminated byte string. Icon index 1 matches the image keyed "Logging_faild.png"
		/// and gets red text; any other index, such as 0, gets the normal window text colour.
		/// </summary>
		public unsafe bool DoAddEntry(sbyte* pCaption, uint dwIconIndex)
		{
			bool funcVal = false;
			ListViewItem pLVI = null;
			String strCaption = null;
			funcVal = pCaption != null;
			if(funcVal)
			{
				strCaption = new String(pCaption);
				pLVI = lvCRLInfo.Items.Add(strCaption);
				strCaption = null;
				pLVI.StateImageIndex = (int)dwIconIndex;
				switch(dwIconIndex)
				{
					case 1:
						pLVI.ForeColor = System.Drawing.Color.Red;
						break;
					default:
						pLVI.ForeColor = System.Drawing.SystemColors.WindowText;
						break;
				}
			}
			return funcVal;
		}

		private void GUIDlgCrlInfo_Shown(Object sender, System.EventArgs e)
		{
			if(Visible)
			{
				// Setting TopMost and clearing it after a 50 ms wait pulls the window to the front
				// without keeping it always on top.
				TopMost = true;
				Module1.Wait(50u);
				TopMost = false;
				DoListCRLInfo();
			}
		}

		private unsafe void btnWeiter_Click(Object sender, System.EventArgs e)
		{
			m_bGlobalAbort = false;
			if(m_pAbort != null)
			{
				(*m_pAbort) = m_bGlobalAbort;
			}
			Close();
		}

		private void GUIDlgCrlInfo_FormClosing(Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			APMSaveWindowRect();
		}

		private void lvCRLInfo_ColumnClick(Object sender, ColumnClickEventArgs e)
		{
			// Sorting only happens with at least two items, because the count > 1 test also covers
			// count > 0.
			if(Visible && lvCRLInfo != null && lvCRLInfo.Items != null && lvCRLInfo.Items.Count > 0 && lvCRLInfo.Items.Count > 1)
			{
				lvCRLInfo.ListViewItemSorter = new ListViewItemComparer(e.Column, m_bOrderMode);
				if(m_bOrderMode)
				{
					m_bOrderMode = false;
				}
				else
				{
					m_bOrderMode = true;
				}
			}
		}

		private void btnMinimize_Click(Object sender, System.EventArgs e)
		{
			WindowState = System.Windows.Forms.FormWindowState.Minimized;
		}

		private void btnClose_Click(Object sender, System.EventArgs e)
		{
			// The close icon takes the same path as the continue button, so it also writes false
			// to m_pAbort.
			btnWeiter_Click(sender, e);
		}

		private void toolStripTools_MouseDown(Object sender, MouseEventArgs e)
		{
			if(e != null && e.Button == MouseButtons.Left)
			{
				m_LocPoint = e.Location;
				m_bLocPointValid = true;
			}
		}

		private void toolStripTools_MouseMove(Object sender, MouseEventArgs e)
		{
			if(m_bLocPointValid && e != null && e.Button == MouseButtons.Left)
			{
				// Moves the form by the pointer's offset from the press point. For example,
				// pressing at (10,5) and moving to (14,5) shifts Left by 4, which keeps the
				// grabbed spot under the pointer.
				Left = Left + (e.Location.X - m_LocPoint.X);
				Top = Top + (e.Location.Y - m_LocPoint.Y);
			}
		}

		private void toolStripTools_MouseDoubleClick(Object sender, MouseEventArgs e)
		{
			btnMaximize_Click(sender, e);
		}

		private void lblTitle_DoubleClick(Object sender, EventArgs e)
		{
			btnMaximize_Click(sender, e);
		}

		private void GUIDlgCrlInfo_Deactivate(Object sender, EventArgs e)
		{
			// Dropping the drag state here stops a later move event with the left button down from
			// moving a window that has lost focus.
			m_bLocPointValid = false;
		}

		private void GUIDlgCrlInfo_Resize(Object sender, EventArgs e)
		{
		}

		protected override void Dispose(bool disposing)
		{
			// Native resources are released only on the disposing path, and finally makes sure the
			// base form is disposed even if that release throws.
			if(disposing)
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
}
