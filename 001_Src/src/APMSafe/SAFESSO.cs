using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
namespace APMSafe
{
	public partial class TfrmDoCaller : System.Windows.Forms.Form
	{
		
		#region "Windows Form Designer generated code "

        private System.Windows.Forms.NotifyIcon CallerTraySafeSSO;
		
		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.
		//Do not modify it using the code editor.
		private System.Windows.Forms.Timer tmrSingleSignOnCardInsert;
		private System.Windows.Forms.Timer tmrchkSSO;
		private System.Windows.Forms.ImageList imgLstTrayIcon;
		private System.Windows.Forms.ContextMenuStrip contextMenuStripSSO;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemPause;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemReset;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSettings;
		private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
		private System.Windows.Forms.Timer tmrStartUp;
		public System.Drawing.Image pImageCertOnline;
		public System.Drawing.Image pImageCardOnline;
		public System.Drawing.Image pImagePause;
		public System.Drawing.Image pImageOffline1;
		public System.Drawing.Image pImageOffline2;
        public System.Drawing.Icon pIconCertOnline;
        public System.Drawing.Icon pIconCardOnline;
        public System.Drawing.Icon pIconPause;
        public System.Drawing.Icon pIconOffline1;
        public System.Drawing.Icon pIconOffline2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClose;
        private System.Windows.Forms.Timer tmrClose;
        private System.Windows.Forms.Timer tmrUpdate;
        private System.Windows.Forms.Label lblLoading;
        private System.Windows.Forms.Timer tmrResetMasterCache;
        public System.Drawing.Color m_BackColor = new System.Drawing.Color();
        public System.Drawing.Brush m_BrushColor = null;

        public unsafe TLSUserConfig *m_pLSUserConfig = null;
        public unsafe TLSTools* m_pLSTools = null;
        public unsafe TZenritorTools* m_pZenritorTools = null;
        public unsafe TLSSafeGUI *m_pLSSafeGUI = null;
        public unsafe _SYSTEMTIME *m_pCurrentTime = null;
        public unsafe sbyte *m_pSSOGUIUser = null;
        public unsafe sbyte *m_pSSOCaption = null;
        public unsafe TLSStringList *pLSArgList = null;
        public bool m_bInitSSOTray = false;
        public bool m_bUserCloseSSO = false;
        public bool m_bNotifyTrayOK = false;
        public uint m_dwAccessID = 0;
        public uint m_dwNoCard = 0;
        public uint m_dwUpdateTray = 0;
        public bool m_bOnMainSSOTimer = false;
        public bool m_bStartUpTimer = false;
        public bool m_bFreeOLE = false;
        public bool m_bRegAccessHig = false;
        public bool m_bRegAccessAdm = false;
        public unsafe HWND__ *m_hWndParent = null;
        public bool m_bSingleSignOnAskEvent = false;
        public unsafe TLSStringList *m_pLSArgList = null;
        public bool m_bGlobalAbort = false;
        
        public unsafe TLSErrHandler *m_pLSErrHandler = null;
        public unsafe TLSOwner *m_pLSOwner = null;
		
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TfrmDoCaller));
            this.CallerTraySafeSSO = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStripSSO = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItemPause = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemReset = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrSingleSignOnCardInsert = new System.Windows.Forms.Timer(this.components);
            this.tmrchkSSO = new System.Windows.Forms.Timer(this.components);
            this.imgLstTrayIcon = new System.Windows.Forms.ImageList(this.components);
            this.tmrStartUp = new System.Windows.Forms.Timer(this.components);
            this.tmrClose = new System.Windows.Forms.Timer(this.components);
            this.tmrResetMasterCache = new System.Windows.Forms.Timer(this.components);
            this.tmrUpdate = new System.Windows.Forms.Timer(this.components);
            this.lblLoading = new System.Windows.Forms.Label();
            this.contextMenuStripSSO.SuspendLayout();
            this.SuspendLayout();
            // 
            // CallerTraySafeSSO
            // 
            this.CallerTraySafeSSO.ContextMenuStrip = this.contextMenuStripSSO;
            resources.ApplyResources(this.CallerTraySafeSSO, "CallerTraySafeSSO");
            this.CallerTraySafeSSO.DoubleClick += new System.EventHandler(this.CallerTray_DoubleClick);
            // 
            // contextMenuStripSSO
            // 
            this.contextMenuStripSSO.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItemPause,
            this.toolStripMenuItemReset,
            this.toolStripMenuItemSettings,
            this.toolStripMenuItem2,
            this.toolStripMenuItemClose});
            this.contextMenuStripSSO.Name = "contextMenuStrip";
            resources.ApplyResources(this.contextMenuStripSSO, "contextMenuStripSSO");
            this.contextMenuStripSSO.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip_ItemClicked);
            this.contextMenuStripSSO.MouseLeave += new System.EventHandler(this.contextMenuStrip_MouseLeave);
            // 
            // toolStripMenuItemPause
            // 
            this.toolStripMenuItemPause.Name = "toolStripMenuItemPause";
            resources.ApplyResources(this.toolStripMenuItemPause, "toolStripMenuItemPause");
            // 
            // toolStripMenuItemReset
            // 
            this.toolStripMenuItemReset.Name = "toolStripMenuItemReset";
            resources.ApplyResources(this.toolStripMenuItemReset, "toolStripMenuItemReset");
            // 
            // toolStripMenuItemSettings
            // 
            this.toolStripMenuItemSettings.Name = "toolStripMenuItemSettings";
            resources.ApplyResources(this.toolStripMenuItemSettings, "toolStripMenuItemSettings");
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            // 
            // toolStripMenuItemClose
            // 
            this.toolStripMenuItemClose.Name = "toolStripMenuItemClose";
            resources.ApplyResources(this.toolStripMenuItemClose, "toolStripMenuItemClose");
            // 
            // tmrSingleSignOnCardInsert
            // 
            this.tmrSingleSignOnCardInsert.Interval = 1000;
            this.tmrSingleSignOnCardInsert.Tick += new System.EventHandler(this.tmrSingleSignOnCardInsert_Tick);
            // 
            // tmrchkSSO
            // 
            this.tmrchkSSO.Interval = 200;
            this.tmrchkSSO.Tick += new System.EventHandler(this.tmrchkSSO_Tick);
            // 
            // imgLstTrayIcon
            // 
            this.imgLstTrayIcon.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLstTrayIcon.ImageStream")));
            this.imgLstTrayIcon.TransparentColor = System.Drawing.Color.Magenta;
            this.imgLstTrayIcon.Images.SetKeyName(0, "A");
            this.imgLstTrayIcon.Images.SetKeyName(1, "B");
            this.imgLstTrayIcon.Images.SetKeyName(2, "C");
            this.imgLstTrayIcon.Images.SetKeyName(3, "D");
            this.imgLstTrayIcon.Images.SetKeyName(4, "E");
            this.imgLstTrayIcon.Images.SetKeyName(5, "F");
            this.imgLstTrayIcon.Images.SetKeyName(6, "G");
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
            // tmrResetMasterCache
            // 
            this.tmrResetMasterCache.Interval = 5000;
            this.tmrResetMasterCache.Tick += new System.EventHandler(this.tmrResetMasterCache_Tick);
            // 
            // tmrUpdate
            // 
            this.tmrUpdate.Interval = 50;
            this.tmrUpdate.Tick += new System.EventHandler(this.tmrUpdate_Tick);
            // 
            // lblLoading
            // 
            this.lblLoading.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lblLoading, "lblLoading");
            this.lblLoading.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblLoading.Name = "lblLoading";
            // 
            // TfrmDoCaller
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.lblLoading);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "TfrmDoCaller";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.TfrmDoCaller_Load);
            this.Shown += new System.EventHandler(this.TfrmDoCaller_Shown);
            this.VisibleChanged += new System.EventHandler(this.TfrmDoCaller_VisibleChanged);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TfrmDoCaller_FormClosing);
            this.contextMenuStripSSO.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion "Windows Form Designer generated code "
	
		protected override void WndProc(ref System.Windows.Forms.Message m)
		{
			if (!OnMsgApp(m))
			{
				base.WndProc(ref m);
			}
		}
		
		public bool DoShowNormal()
		{
			if (CallerTraySafeSSO.Visible){
				CallerTray_DoubleClick(null, null);
			}
			return true;
		}
		
		protected override System.Windows.Forms.CreateParams CreateParams
		{
			get
			{
                return base.CreateParams;
			}
		}
		
		public bool LSSetTrayIcon(uint dwIconID)
		{
            Icon pIconLoad =  null;
			bool bImageLoad = false;
			
			switch (dwIconID) {
				// not cert online, but card inserted
				case 1:
					m_dwNoCard = uint.MaxValue;
					pIconLoad = pIconCardOnline;
					break;
					
					// PAUSE
				case 2:
					m_dwNoCard = uint.MaxValue;
					pIconLoad = pIconPause;
					break;
					
					// NO CARD 1
				case 3:
					pIconLoad = pIconOffline1;
					break;
					
					// NO CARD 2
				case 4:
					pIconLoad = pIconOffline2;
					break;
					
					// cert online
				case 5:
					m_dwNoCard = uint.MaxValue;
					pIconLoad = pIconCertOnline;
					break;
					
			}
			
			if (pIconLoad != null) {
				bImageLoad = true;
			} else {
				bImageLoad = false;
			}
			
			if (bImageLoad) {
				try {
					CallerTraySafeSSO.Icon = pIconLoad;
					Module1.Wait(100);
				} catch {
					bImageLoad = false;
				}
			}
			return bImageLoad;
		}
		
		unsafe public string LSSetTextWithLen(sbyte *pStr, int iMaxLen)
		{
			sbyte *pCmdText;
			string sCmdText = null;
			
			if (pStr == null || iMaxLen == 0) {
				return null;
			}
			
			pCmdText = (sbyte*)Module1.AllocateMemory(Module1.strlen(pStr) + 1);
			if (pCmdText != null) {
				Module1.strcpy(pCmdText, pStr);
				if (Module1.strlen(pCmdText) > iMaxLen) {
					pCmdText[iMaxLen] = (sbyte) '\0';
				}
				sCmdText = new string(pCmdText);
				Module1.FreeMemory(pCmdText);
				pCmdText = null;

			}
			return sCmdText;
		}
		unsafe public string LSSetTextWithLen(string pStr, int iMaxLen)
		{
			sbyte *pCmdText;
			string sCmdText = null;
			
			if (pStr == null || iMaxLen == 0) {
				return null;
			}
					
			pCmdText = (sbyte*)Marshal.StringToHGlobalAnsi(pStr).ToPointer();
			if (pCmdText != null) {
				if (Module1.strlen(pCmdText) > iMaxLen) {
					pCmdText[iMaxLen] = (sbyte) '\0';
				}
				sCmdText = new string(pCmdText);
			}
			Marshal.FreeHGlobal((IntPtr)pCmdText);
			pCmdText = null;
			
			return sCmdText;
		}
		
		public bool LSInitializeComponent()
		{
			bool fresult = true;

            try
            {
                InitializeComponent();
            }
            catch
            {
                fresult = false;
            }
            return fresult;
		}

        unsafe public bool DoSSOPause()
		{
			toolStripMenuItemPause.Enabled = false;
			if (Module1.g_bSSOPause) {
				Module1.g_bSSOPause = false;
				toolStripMenuItemPause.Text = new string(Module1.XLS_BTN_PAUSE(m_pLSOwner));
				Text = "BACKGROUND SAFE-SSO SERVICE";
				m_dwNoCard = uint.MaxValue;
				LSSetTrayIcon(1);
			} else {
				Module1.g_bSSOPause = true;
				toolStripMenuItemPause.Text = new string(Module1.XLS_BTN_FORTFAHREN(m_pLSOwner));
				Text = "BACKGROUND SAFE-SSO SERVICE";
				m_dwNoCard = uint.MaxValue;
				LSSetTrayIcon(2);
			}
			toolStripMenuItemPause.Enabled = true;
			return true;
		}
		
		private void contextMenuStrip_ItemClicked(System.Object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
		{
			contextMenuStripSSO.Close();
			Module1.Wait(100);
			if (e!=null && e.ClickedItem!=null && e.ClickedItem.Text == toolStripMenuItemPause.Text) {
				DoSSOPause();
			} else if (e!=null && e.ClickedItem!=null && e.ClickedItem.Text == toolStripMenuItemReset.Text) {
				DoSSOReset();
			}
			else if (e!=null && e.ClickedItem!=null && e.ClickedItem.Text == toolStripMenuItemSettings.Text)
			{
				DoSSOEinstellungen();
			}
			else if (e!=null && e.ClickedItem!=null && e.ClickedItem.Text == toolStripMenuItemClose.Text)
			{//SSO schließen
				
				m_bUserCloseSSO = true;
				Module1.g_bCloseSingleSignOn = true;
			}
		}
		
		private void TfrmDoCaller_Shown(System.Object sender, System.EventArgs e)
		{
			Opacity = 0;
			tmrStartUp.Enabled = true;
			tmrUpdate.Enabled = false;
		}
		
		private void tmrchkSSO_Tick(System.Object sender, System.EventArgs e)
		{
			tmrchkSSO.Enabled = false;
			if (m_bOnMainSSOTimer == false) {
				if (m_dwUpdateTray > 0) {
					m_dwUpdateTray = m_dwUpdateTray - 1;
				}
				if (m_dwNoCard != uint.MaxValue && m_dwUpdateTray == 0 && CallerTraySafeSSO.Visible == true && m_bInitSSOTray == false) {
					m_dwUpdateTray = 5;
					if (m_dwNoCard == 3) {
						m_dwNoCard = 4;
					} else {
						m_dwNoCard = 3;
					}
					Text = "BACKGROUND SAFE-SSO (NOCARD)";
					LSSetTrayIcon(m_dwNoCard);
				}
				tmrSingleSignOnCardInsert.Enabled = Module1.g_btmrSingleSignOnCardInsert;
			}
			tmrchkSSO.Enabled = true;
		}
		
		private unsafe void tmrStartUp_Tick(System.Object sender, System.EventArgs e)
		{
			uint dwUDCMode = 1;
			bool bAutoAskPin = true;
			
			tmrStartUp.Enabled = false;
			Visible = false;
			
			tmrchkSSO.Enabled = true;
			m_bNotifyTrayOK = true;
			TfrmDoCaller_VisibleChanged(this, null);
			
			if (m_pLSOwner != null) {
                m_pLSOwner->pCallerWnd = Handle.ToPointer ();
			}
			
			Module1.RunSingleSignOn(m_pLSOwner, (HWND__*)Handle.ToPointer(), m_pLSArgList, dwUDCMode, m_bRegAccessAdm, bAutoAskPin, 0u, 0u, 0u, m_pLSSafeGUI, 0u);
			DoSSOClose(true);
		}
        private void CallerTray_DoubleClick(object sender, System.EventArgs e)
        {
            DoOpenKeySafe();
        }

        private void tmrClose_Tick(object sender, System.EventArgs e)
        {
            tmrClose.Stop();
            Close();
        }

        private void TfrmDoCaller_Load(object sender, System.EventArgs e)
        {
            BackColor = m_BackColor;
            TransparencyKey = BackColor;
        }

        private void contextMenuStrip_MouseLeave(object sender, System.EventArgs e)
        {
            contextMenuStripSSO.Close();
            Module1.Wait(100);
        }

        private void tmrUpdate_Tick(object sender, System.EventArgs e)
        {
            tmrUpdate.Stop();
        }


        unsafe private void TfrmDoCaller_VisibleChanged(System.Object sender, System.EventArgs e)
		{
			string sCaption = null;
			string sMsg = null;
			
			if (m_bNotifyTrayOK) {
				if (ShowInTaskbar == false) {
					if (Module1.FLS_IS_SAFESSO(m_pLSOwner) == true) {
						m_bNotifyTrayOK = false;
						sCaption = new string(Module1.XLS_TXT_BZN_SAFE(m_pLSOwner));
						sMsg = new string(Module1.XLS_TXT_BALLOONTIP_TEXT(m_pLSOwner));
						CallerTraySafeSSO.Visible = true;
						CallerTraySafeSSO.ShowBalloonTip(3000, sCaption, sMsg, ToolTipIcon.Info);
					}
				}
			}
		}
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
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

    public class LSPreMessage : IMessageFilter, IDisposable
    {
        private unsafe TLSOwner *m_pLSOwner;
        private TfrmDoCaller m_pOwner;
        public unsafe LSPreMessage(TLSOwner *pLSOwner, TfrmDoCaller pOwner)
        {

            m_pLSOwner = pLSOwner;
            if (m_pLSOwner != null)
            {
                Module1.AddOwnerReference(m_pLSOwner);
            }
            m_pOwner = pOwner;
        }

        private unsafe void ReleaseOwner()
        {
            if (m_pLSOwner != null)
            {
                Module1.ReleaseOwnerReference(m_pLSOwner);
            }
            m_pLSOwner = null;
        }



        public virtual bool PreFilterMessage(ref Message m)
        {
            if (m.Msg == 2035)
            {
                m_pOwner.DoShowNormal();
                return true;
            }
            return false;
        }
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ReleaseOwner();
            }
        }
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
