namespace SELVONOR
{
    using System;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Drawing;
    using System.ComponentModel;

    public partial class GUIDlgCredProvider : System.Windows.Forms.Form
    {
        #region - Felder -

        private System.Windows.Forms.Timer tmrScrambler;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Panel pnlInfoHeader;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Panel pnlInfoButton;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Panel pnlMain;
        private System.Windows.Forms.Panel pnlDialog;
        private System.Windows.Forms.SplitContainer splitContainer;
        private System.Windows.Forms.ListView lvCred;
        private System.Windows.Forms.TabControl tabControlCredProv;
        private System.Windows.Forms.TabPage tsSymmPassword;
        private System.Windows.Forms.TabPage tsSymmToken;
        private System.Windows.Forms.TabPage tsHybridCert;
        private System.Windows.Forms.TabPage tsSymmPasswordChange;
        private System.Windows.Forms.Panel pnlSymmPassword;
        private System.Windows.Forms.Button btnSymmPasswordExtKeybd;
        private System.Windows.Forms.TextBox edtSymmPassword;
        private System.Windows.Forms.Button btnSymmPasswortSichtbar;
        private System.Windows.Forms.Label stSymmPassword;
        private System.Windows.Forms.Panel pnlSymmPasswordInput;
        private System.Windows.Forms.PictureBox imgSymmPass8;
        private System.Windows.Forms.PictureBox imgSymmPass5;
        private System.Windows.Forms.PictureBox imgSymmPass6;
        private System.Windows.Forms.PictureBox imgSymmPass7;
        private System.Windows.Forms.PictureBox imgSymmPass2;
        private System.Windows.Forms.PictureBox imgSymmPass3;
        private System.Windows.Forms.PictureBox imgSymmPass4;
        private System.Windows.Forms.PictureBox imgSymmPass1;
        private System.Windows.Forms.Panel pnlSymmPasswordChange;
        private System.Windows.Forms.Label lblQualiProzent;
        private System.Windows.Forms.TextBox edtSymmPasswordChange2;
        private System.Windows.Forms.Button btnSymmPasswordChangeExtKeybd;
        private System.Windows.Forms.TextBox edtSymmPasswordChange1;
        private System.Windows.Forms.Button btnSymmPasswortChangeSichtbar;
        private System.Windows.Forms.Panel pnlSymmPasswordChangeInput;
        private System.Windows.Forms.PictureBox imgSymmPassChange8;
        private System.Windows.Forms.PictureBox imgSymmPassChange5;
        private System.Windows.Forms.PictureBox imgSymmPassChange6;
        private System.Windows.Forms.PictureBox imgSymmPassChange7;
        private System.Windows.Forms.PictureBox imgSymmPassChange2;
        private System.Windows.Forms.PictureBox imgSymmPassChange3;
        private System.Windows.Forms.PictureBox imgSymmPassChange4;
        private System.Windows.Forms.PictureBox imgSymmPassChange1;
        private System.Windows.Forms.ProgressBar pbQuali;
        private System.Windows.Forms.Panel pnlSymmToken;
        private System.Windows.Forms.Label lblStart;
        private System.Windows.Forms.Label lblSymmTokenInfo;
        private System.Windows.Forms.Button btnSecureID;
        private System.Windows.Forms.Panel pnlHybridCert;
        private System.Windows.Forms.CheckBox chkSymmPasswordUseScrambler;
        private System.Windows.Forms.CheckBox chkSymmPasswordChangeUseScrambler;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Timer tmrFocus;
        private System.Windows.Forms.Timer tmrScrambler2;
        private System.Windows.Forms.Timer tmrScrambler1;
        private System.ComponentModel.BackgroundWorker backgroundWorker;
        private System.Windows.Forms.Timer tmrStartSymmToken;
        private System.Windows.Forms.Panel pnlSubHybridCertMain;
        private System.Windows.Forms.Panel pnlSubHybridCert;
        private System.Windows.Forms.ListView lvCert;
        private System.Windows.Forms.ToolStrip toolStripCheckCert;
        private System.Windows.Forms.ToolStripButton btnCertMgr;
        private System.Windows.Forms.ToolStripButton btnInfo;
        private System.Windows.Forms.ImageList ilCert;
        private System.Windows.Forms.Timer tmrStopSymmToken;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton btnClose;
        private System.Windows.Forms.ToolStripLabel lblTitle;
        private System.Windows.Forms.Timer tmrStartUp;
        private System.Windows.Forms.Label stSymmPasswordChange1;
        private System.Windows.Forms.Timer tmrTopMost;
        private System.Windows.Forms.ComboBox toolStripComboBoxPass;
        private System.Windows.Forms.ComboBox toolStripComboBoxToken;
        private System.Windows.Forms.ComboBox toolStripComboBoxHybrid;

        public ListViewItem m_pLastCredItem;
        public unsafe sbyte* m_plblInfo;
        public unsafe sbyte* m_plblStart;
        public unsafe sbyte* ImageName;
        public Boolean m_bUpdateThreadRun;
        public Boolean m_bNotifyCloseThread;
        public Boolean m_bUpdateVIAThread;
        public unsafe TRFIDPortConfig* m_pRFIDPortConfig;
        public UInt32 m_dwPasswordSizeIN;
        public unsafe TLSMemoryCard* m_pMemoryCard;
        public unsafe TLSSCard* m_pLSScard;
        public unsafe void* m_CryptHandle;
        public unsafe sbyte* m_pDefReaderName;
        public unsafe sbyte* m_pDevices;
        public unsafe sbyte* m_pMsgStr;
        public unsafe sbyte* m_psbInfoLogon;
        public unsafe sbyte* m_pSecureID;
        public Boolean m_bRegAccessHig;
        public Boolean m_bRegAccessAdm;
        public Boolean m_bWaitAVIVisible;
        public Boolean m_bAllowHybrid;
        public Boolean m_bAllowSymm;
        public Boolean m_bAllowMemory;
        public Boolean m_bAllowCDRom;
        public Boolean m_bAllowRFID;
        public Boolean m_bAllowBluetooth;
        public Boolean m_bAllowACOS;
        public Boolean m_bAllowMifare;
        public Boolean m_bAllowDesfire;
        public Boolean m_bSmartCardInit;
        public Boolean m_bValidECCard;
        public Boolean m_bValidKVCard;
        public Boolean m_bValidMEMCard;
        public Boolean m_bValidRFIDCard;
        public Boolean m_bSystemUser;
        public Boolean m_bLogonAviValid;
        public Boolean m_bWaitAviValid;
        public Boolean m_bValidKey;
        public Boolean m_bESCPress;
        public Boolean m_bSecureID;
        public Boolean m_bSecureIDValid;
        public Boolean m_bInitGauge;
        public Boolean m_bFirstCall;
        public Boolean m_bNoEvent;
        public Boolean m_bOnStartUp;
        public Boolean m_bPoolSymmToken;
        public Boolean m_bBreakSymmToken;
        public Boolean m_bLoopAgain;
        public Boolean m_ClassInitReady;
        public UInt32 m_dwAccessID;
        public unsafe TLSTools* m_pLSTools;
        public unsafe TLSReg* m_pLSReg;
        public unsafe TLSFile* m_pLSFile;
        public unsafe HWND__* m_hWndOldAltGauge;
        public unsafe sbyte* m_pszScramblePass1;
        public unsafe sbyte* m_pszScramblePass2;
        public unsafe sbyte* m_pszScramblePass;
        public UInt32 m_dwScrambleCount;
        public UInt32 m_dwScrambleCode;
        public UInt32 m_dwPassScramble;
        public Boolean m_bStartScrambler;
        public Boolean m_bRestartTimer;
        public Boolean m_bMemScbler;
        public Boolean m_bValidKey1;
        public Boolean m_bValidKey2;
        public Boolean m_bStartScrambler1;
        public Boolean m_bStartScrambler2;
        public Boolean m_bRestartTimer1;
        public Boolean m_bRestartTimer2;
        public Boolean m_bMemScbler1;
        public Boolean m_bMemScbler2;
        public Boolean m_bScrambler;
        public Boolean m_bChkUseScramblerOK;
        public Boolean m_bScramblerActiv;
        public Boolean m_bNoScrambler;
        public Boolean m_bStartUpTimer;
        public Boolean m_bOnMsgUpdate;
        public unsafe sbyte* m_pPassword;
        public unsafe sbyte* m_pProductID;
        public unsafe sbyte* m_pUsrNam;
        public unsafe UInt32* m_pdwCredType;
        public unsafe sbyte* m_pImageName;
        public unsafe sbyte* m_pAltInfo;
        public unsafe sbyte* m_pCaption;
        public UInt32 m_dwPasswordSize;
        public unsafe TLSSkin* m_pLSSkin;
        public tag_TLSEvent m_LSEvent;
        public unsafe HWND__* m_hWndParent;
        public unsafe TLSUserConfig* m_pLSUserConfig;
        public unsafe TLSErrHandler* m_pLSErrHandler;
        public unsafe TLSOwner* m_pLSOwner;
        public Boolean m_bReinitWithScrambler;
        public Boolean m_bRetVal;
        public Boolean m_bGlobalAbort;
        public Boolean m_bNewPass;
        public UInt32 m_dwTopMostTimerCnt;
        public unsafe TLSCryptCert* m_pLSCryptCert;
        public UInt32 m_dwCryptCert;
        public Boolean m_bCertNotExist;
        public unsafe sbyte* m_pEncAlgRegKey;
        public unsafe sbyte* m_pEncAlgRegNam;
        public Boolean m_bLocPointValid;
        public System.Drawing.Point m_LocPoint;
        public System.Windows.Forms.FormBorderStyle m_FormBorderStyle;

        #endregion

        #region - Eigenschaften -
        #endregion

        #region - Methoden -

        protected override void WndProc(ref Message m)
        {
            if (!OnMsgApp(m))
            {
                base.WndProc(ref m);
            }
        }

        #region - Designer Method - InitializeComponent -
        public Boolean LSInitializeComponent()
        {
            Boolean bRet = true;

            try
            {
                InitializeComponent();
            }
            catch
            {
                bRet = false;
            }

            return bRet;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIDlgCredProvider));
            this.pnlDialog = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.splitContainer = new System.Windows.Forms.SplitContainer();
            this.lvCred = new System.Windows.Forms.ListView();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.tabControlCredProv = new System.Windows.Forms.TabControl();
            this.tsSymmPassword = new System.Windows.Forms.TabPage();
            this.pnlSymmPassword = new System.Windows.Forms.Panel();
            this.chkSymmPasswordUseScrambler = new System.Windows.Forms.CheckBox();
            this.btnSymmPasswordExtKeybd = new System.Windows.Forms.Button();
            this.edtSymmPassword = new System.Windows.Forms.TextBox();
            this.btnSymmPasswortSichtbar = new System.Windows.Forms.Button();
            this.stSymmPassword = new System.Windows.Forms.Label();
            this.pnlSymmPasswordInput = new System.Windows.Forms.Panel();
            this.imgSymmPass8 = new System.Windows.Forms.PictureBox();
            this.imgSymmPass5 = new System.Windows.Forms.PictureBox();
            this.imgSymmPass6 = new System.Windows.Forms.PictureBox();
            this.imgSymmPass7 = new System.Windows.Forms.PictureBox();
            this.imgSymmPass2 = new System.Windows.Forms.PictureBox();
            this.imgSymmPass3 = new System.Windows.Forms.PictureBox();
            this.imgSymmPass4 = new System.Windows.Forms.PictureBox();
            this.imgSymmPass1 = new System.Windows.Forms.PictureBox();
            this.tsSymmPasswordChange = new System.Windows.Forms.TabPage();
            this.pnlSymmPasswordChange = new System.Windows.Forms.Panel();
            this.toolStripComboBoxPass = new System.Windows.Forms.ComboBox();
            this.stSymmPasswordChange1 = new System.Windows.Forms.Label();
            this.chkSymmPasswordChangeUseScrambler = new System.Windows.Forms.CheckBox();
            this.pbQuali = new System.Windows.Forms.ProgressBar();
            this.lblQualiProzent = new System.Windows.Forms.Label();
            this.edtSymmPasswordChange2 = new System.Windows.Forms.TextBox();
            this.btnSymmPasswordChangeExtKeybd = new System.Windows.Forms.Button();
            this.edtSymmPasswordChange1 = new System.Windows.Forms.TextBox();
            this.btnSymmPasswortChangeSichtbar = new System.Windows.Forms.Button();
            this.pnlSymmPasswordChangeInput = new System.Windows.Forms.Panel();
            this.imgSymmPassChange8 = new System.Windows.Forms.PictureBox();
            this.imgSymmPassChange5 = new System.Windows.Forms.PictureBox();
            this.imgSymmPassChange6 = new System.Windows.Forms.PictureBox();
            this.imgSymmPassChange7 = new System.Windows.Forms.PictureBox();
            this.imgSymmPassChange2 = new System.Windows.Forms.PictureBox();
            this.imgSymmPassChange3 = new System.Windows.Forms.PictureBox();
            this.imgSymmPassChange4 = new System.Windows.Forms.PictureBox();
            this.imgSymmPassChange1 = new System.Windows.Forms.PictureBox();
            this.tsSymmToken = new System.Windows.Forms.TabPage();
            this.pnlSymmToken = new System.Windows.Forms.Panel();
            this.toolStripComboBoxToken = new System.Windows.Forms.ComboBox();
            this.lblStart = new System.Windows.Forms.Label();
            this.lblSymmTokenInfo = new System.Windows.Forms.Label();
            this.btnSecureID = new System.Windows.Forms.Button();
            this.tsHybridCert = new System.Windows.Forms.TabPage();
            this.pnlHybridCert = new System.Windows.Forms.Panel();
            this.pnlSubHybridCertMain = new System.Windows.Forms.Panel();
            this.pnlSubHybridCert = new System.Windows.Forms.Panel();
            this.lvCert = new System.Windows.Forms.ListView();
            this.ilCert = new System.Windows.Forms.ImageList(this.components);
            this.toolStripCheckCert = new System.Windows.Forms.ToolStrip();
            this.btnCertMgr = new System.Windows.Forms.ToolStripButton();
            this.btnInfo = new System.Windows.Forms.ToolStripButton();
            this.toolStripComboBoxHybrid = new System.Windows.Forms.ComboBox();
            this.pnlInfoButton = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.pnlInfoHeader = new System.Windows.Forms.Panel();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.lblTitle = new System.Windows.Forms.ToolStripLabel();
            this.lblInfo = new System.Windows.Forms.Label();
            this.tmrScrambler = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tmrFocus = new System.Windows.Forms.Timer(this.components);
            this.tmrScrambler2 = new System.Windows.Forms.Timer(this.components);
            this.tmrScrambler1 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.tmrStartSymmToken = new System.Windows.Forms.Timer(this.components);
            this.tmrStopSymmToken = new System.Windows.Forms.Timer(this.components);
            this.tmrStartUp = new System.Windows.Forms.Timer(this.components);
            this.tmrTopMost = new System.Windows.Forms.Timer(this.components);
            this.pnlDialog.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            this.tabControlCredProv.SuspendLayout();
            this.tsSymmPassword.SuspendLayout();
            this.pnlSymmPassword.SuspendLayout();
            this.pnlSymmPasswordInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPass8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPass5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPass6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPass7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPass2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPass3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPass4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPass1)).BeginInit();
            this.tsSymmPasswordChange.SuspendLayout();
            this.pnlSymmPasswordChange.SuspendLayout();
            this.pnlSymmPasswordChangeInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPassChange8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPassChange5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPassChange6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPassChange7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPassChange2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPassChange3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPassChange4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPassChange1)).BeginInit();
            this.tsSymmToken.SuspendLayout();
            this.pnlSymmToken.SuspendLayout();
            this.tsHybridCert.SuspendLayout();
            this.pnlHybridCert.SuspendLayout();
            this.pnlSubHybridCertMain.SuspendLayout();
            this.pnlSubHybridCert.SuspendLayout();
            this.toolStripCheckCert.SuspendLayout();
            this.pnlInfoButton.SuspendLayout();
            this.pnlInfoHeader.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlDialog
            // 
            this.pnlDialog.BackColor = System.Drawing.SystemColors.Control;
            this.pnlDialog.Controls.Add(this.pnlMain);
            this.pnlDialog.Controls.Add(this.pnlInfoButton);
            this.pnlDialog.Controls.Add(this.pnlInfoHeader);
            resources.ApplyResources(this.pnlDialog, "pnlDialog");
            this.pnlDialog.Name = "pnlDialog";
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.SystemColors.Control;
            this.pnlMain.Controls.Add(this.splitContainer);
            resources.ApplyResources(this.pnlMain, "pnlMain");
            this.pnlMain.Name = "pnlMain";
            // 
            // splitContainer
            // 
            resources.ApplyResources(this.splitContainer, "splitContainer");
            this.splitContainer.Name = "splitContainer";
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.lvCred);
            // 
            // splitContainer.Panel2
            // 
            this.splitContainer.Panel2.Controls.Add(this.tabControlCredProv);
            // 
            // lvCred
            // 
            this.lvCred.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lvCred, "lvCred");
            this.lvCred.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvCred.Name = "lvCred";
            this.lvCred.SmallImageList = this.imageList;
            this.lvCred.UseCompatibleStateImageBehavior = false;
            this.lvCred.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvCred_ItemSelectionChanged);
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "User_scharf.png");
            this.imageList.Images.SetKeyName(1, "User-gruen_scharf.png");
            this.imageList.Images.SetKeyName(2, "Chipkarte_scharf.png");
            this.imageList.Images.SetKeyName(3, "Zertifikatifikatsmanager_scharf.png");
            // 
            // tabControlCredProv
            // 
            this.tabControlCredProv.Controls.Add(this.tsSymmPassword);
            this.tabControlCredProv.Controls.Add(this.tsSymmPasswordChange);
            this.tabControlCredProv.Controls.Add(this.tsSymmToken);
            this.tabControlCredProv.Controls.Add(this.tsHybridCert);
            resources.ApplyResources(this.tabControlCredProv, "tabControlCredProv");
            this.tabControlCredProv.HotTrack = true;
            this.tabControlCredProv.Name = "tabControlCredProv";
            this.tabControlCredProv.SelectedIndex = 0;
            this.tabControlCredProv.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControlCredProv_Selected);
            // 
            // tsSymmPassword
            // 
            resources.ApplyResources(this.tsSymmPassword, "tsSymmPassword");
            this.tsSymmPassword.BackColor = System.Drawing.SystemColors.Control;
            this.tsSymmPassword.Controls.Add(this.pnlSymmPassword);
            this.tsSymmPassword.Name = "tsSymmPassword";
            // 
            // pnlSymmPassword
            // 
            this.pnlSymmPassword.BackColor = System.Drawing.Color.Transparent;
            this.pnlSymmPassword.Controls.Add(this.chkSymmPasswordUseScrambler);
            this.pnlSymmPassword.Controls.Add(this.btnSymmPasswordExtKeybd);
            this.pnlSymmPassword.Controls.Add(this.edtSymmPassword);
            this.pnlSymmPassword.Controls.Add(this.btnSymmPasswortSichtbar);
            this.pnlSymmPassword.Controls.Add(this.stSymmPassword);
            this.pnlSymmPassword.Controls.Add(this.pnlSymmPasswordInput);
            resources.ApplyResources(this.pnlSymmPassword, "pnlSymmPassword");
            this.pnlSymmPassword.Name = "pnlSymmPassword";
            // 
            // chkSymmPasswordUseScrambler
            // 
            resources.ApplyResources(this.chkSymmPasswordUseScrambler, "chkSymmPasswordUseScrambler");
            this.chkSymmPasswordUseScrambler.BackColor = System.Drawing.Color.Transparent;
            this.chkSymmPasswordUseScrambler.Name = "chkSymmPasswordUseScrambler";
            this.chkSymmPasswordUseScrambler.UseVisualStyleBackColor = false;
            this.chkSymmPasswordUseScrambler.Click += new System.EventHandler(this.chkSymmPasswordUseScrambler_Click);
            // 
            // btnSymmPasswordExtKeybd
            // 
            resources.ApplyResources(this.btnSymmPasswordExtKeybd, "btnSymmPasswordExtKeybd");
            this.btnSymmPasswordExtKeybd.BackColor = System.Drawing.Color.Transparent;
            this.btnSymmPasswordExtKeybd.Name = "btnSymmPasswordExtKeybd";
            this.btnSymmPasswordExtKeybd.UseVisualStyleBackColor = false;
            this.btnSymmPasswordExtKeybd.Click += new System.EventHandler(this.btnSymmPasswordExtKeybd_Click);
            // 
            // edtSymmPassword
            // 
            this.edtSymmPassword.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.edtSymmPassword, "edtSymmPassword");
            this.edtSymmPassword.Name = "edtSymmPassword";
            this.edtSymmPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtSymmPassword_KeyDown);
            this.edtSymmPassword.Leave += new System.EventHandler(this.edtSymmPassword_Leave);
            this.edtSymmPassword.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtSymmPassword_KeyUp);
            this.edtSymmPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtSymmPassword_KeyPress);
            // 
            // btnSymmPasswortSichtbar
            // 
            resources.ApplyResources(this.btnSymmPasswortSichtbar, "btnSymmPasswortSichtbar");
            this.btnSymmPasswortSichtbar.Name = "btnSymmPasswortSichtbar";
            this.btnSymmPasswortSichtbar.UseVisualStyleBackColor = true;
            this.btnSymmPasswortSichtbar.Click += new System.EventHandler(this.btnSymmPasswortSichtbar_Click);
            // 
            // stSymmPassword
            // 
            resources.ApplyResources(this.stSymmPassword, "stSymmPassword");
            this.stSymmPassword.Name = "stSymmPassword";
            // 
            // pnlSymmPasswordInput
            // 
            resources.ApplyResources(this.pnlSymmPasswordInput, "pnlSymmPasswordInput");
            this.pnlSymmPasswordInput.Controls.Add(this.imgSymmPass8);
            this.pnlSymmPasswordInput.Controls.Add(this.imgSymmPass5);
            this.pnlSymmPasswordInput.Controls.Add(this.imgSymmPass6);
            this.pnlSymmPasswordInput.Controls.Add(this.imgSymmPass7);
            this.pnlSymmPasswordInput.Controls.Add(this.imgSymmPass2);
            this.pnlSymmPasswordInput.Controls.Add(this.imgSymmPass3);
            this.pnlSymmPasswordInput.Controls.Add(this.imgSymmPass4);
            this.pnlSymmPasswordInput.Controls.Add(this.imgSymmPass1);
            this.pnlSymmPasswordInput.Name = "pnlSymmPasswordInput";
            // 
            // imgSymmPass8
            // 
            this.imgSymmPass8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgSymmPass8, "imgSymmPass8");
            this.imgSymmPass8.Name = "imgSymmPass8";
            this.imgSymmPass8.TabStop = false;
            this.imgSymmPass8.Click += new System.EventHandler(this.imgSymmPass8_Click);
            // 
            // imgSymmPass5
            // 
            this.imgSymmPass5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgSymmPass5, "imgSymmPass5");
            this.imgSymmPass5.Name = "imgSymmPass5";
            this.imgSymmPass5.TabStop = false;
            this.imgSymmPass5.Click += new System.EventHandler(this.imgSymmPass5_Click);
            // 
            // imgSymmPass6
            // 
            this.imgSymmPass6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgSymmPass6, "imgSymmPass6");
            this.imgSymmPass6.Name = "imgSymmPass6";
            this.imgSymmPass6.TabStop = false;
            this.imgSymmPass6.Click += new System.EventHandler(this.imgSymmPass6_Click);
            // 
            // imgSymmPass7
            // 
            this.imgSymmPass7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgSymmPass7, "imgSymmPass7");
            this.imgSymmPass7.Name = "imgSymmPass7";
            this.imgSymmPass7.TabStop = false;
            this.imgSymmPass7.Click += new System.EventHandler(this.imgSymmPass7_Click);
            // 
            // imgSymmPass2
            // 
            this.imgSymmPass2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgSymmPass2, "imgSymmPass2");
            this.imgSymmPass2.Name = "imgSymmPass2";
            this.imgSymmPass2.TabStop = false;
            this.imgSymmPass2.Click += new System.EventHandler(this.imgSymmPass2_Click);
            // 
            // imgSymmPass3
            // 
            this.imgSymmPass3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgSymmPass3, "imgSymmPass3");
            this.imgSymmPass3.Name = "imgSymmPass3";
            this.imgSymmPass3.TabStop = false;
            this.imgSymmPass3.Click += new System.EventHandler(this.imgSymmPass3_Click);
            // 
            // imgSymmPass4
            // 
            this.imgSymmPass4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgSymmPass4, "imgSymmPass4");
            this.imgSymmPass4.Name = "imgSymmPass4";
            this.imgSymmPass4.TabStop = false;
            this.imgSymmPass4.Click += new System.EventHandler(this.imgSymmPass4_Click);
            // 
            // imgSymmPass1
            // 
            this.imgSymmPass1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgSymmPass1, "imgSymmPass1");
            this.imgSymmPass1.Name = "imgSymmPass1";
            this.imgSymmPass1.TabStop = false;
            this.imgSymmPass1.Click += new System.EventHandler(this.imgSymmPass1_Click);
            // 
            // tsSymmPasswordChange
            // 
            resources.ApplyResources(this.tsSymmPasswordChange, "tsSymmPasswordChange");
            this.tsSymmPasswordChange.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tsSymmPasswordChange.Controls.Add(this.pnlSymmPasswordChange);
            this.tsSymmPasswordChange.Name = "tsSymmPasswordChange";
            // 
            // pnlSymmPasswordChange
            // 
            this.pnlSymmPasswordChange.BackColor = System.Drawing.SystemColors.Control;
            this.pnlSymmPasswordChange.Controls.Add(this.toolStripComboBoxPass);
            this.pnlSymmPasswordChange.Controls.Add(this.stSymmPasswordChange1);
            this.pnlSymmPasswordChange.Controls.Add(this.chkSymmPasswordChangeUseScrambler);
            this.pnlSymmPasswordChange.Controls.Add(this.pbQuali);
            this.pnlSymmPasswordChange.Controls.Add(this.lblQualiProzent);
            this.pnlSymmPasswordChange.Controls.Add(this.edtSymmPasswordChange2);
            this.pnlSymmPasswordChange.Controls.Add(this.btnSymmPasswordChangeExtKeybd);
            this.pnlSymmPasswordChange.Controls.Add(this.edtSymmPasswordChange1);
            this.pnlSymmPasswordChange.Controls.Add(this.btnSymmPasswortChangeSichtbar);
            this.pnlSymmPasswordChange.Controls.Add(this.pnlSymmPasswordChangeInput);
            resources.ApplyResources(this.pnlSymmPasswordChange, "pnlSymmPasswordChange");
            this.pnlSymmPasswordChange.Name = "pnlSymmPasswordChange";
            // 
            // toolStripComboBoxPass
            // 
            resources.ApplyResources(this.toolStripComboBoxPass, "toolStripComboBoxPass");
            this.toolStripComboBoxPass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxPass.FormattingEnabled = true;
            this.toolStripComboBoxPass.Name = "toolStripComboBoxPass";
            this.toolStripComboBoxPass.Sorted = true;
            this.toolStripComboBoxPass.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxPass_SelectedIndexChanged);
            // 
            // stSymmPasswordChange1
            // 
            resources.ApplyResources(this.stSymmPasswordChange1, "stSymmPasswordChange1");
            this.stSymmPasswordChange1.Name = "stSymmPasswordChange1";
            // 
            // chkSymmPasswordChangeUseScrambler
            // 
            resources.ApplyResources(this.chkSymmPasswordChangeUseScrambler, "chkSymmPasswordChangeUseScrambler");
            this.chkSymmPasswordChangeUseScrambler.BackColor = System.Drawing.Color.Transparent;
            this.chkSymmPasswordChangeUseScrambler.Name = "chkSymmPasswordChangeUseScrambler";
            this.chkSymmPasswordChangeUseScrambler.UseVisualStyleBackColor = false;
            this.chkSymmPasswordChangeUseScrambler.Click += new System.EventHandler(this.chkSymmPasswordChangeUseScrambler_Click);
            // 
            // pbQuali
            // 
            resources.ApplyResources(this.pbQuali, "pbQuali");
            this.pbQuali.Name = "pbQuali";
            this.pbQuali.Value = 50;
            // 
            // lblQualiProzent
            // 
            resources.ApplyResources(this.lblQualiProzent, "lblQualiProzent");
            this.lblQualiProzent.ForeColor = System.Drawing.Color.Green;
            this.lblQualiProzent.Name = "lblQualiProzent";
            // 
            // edtSymmPasswordChange2
            // 
            resources.ApplyResources(this.edtSymmPasswordChange2, "edtSymmPasswordChange2");
            this.edtSymmPasswordChange2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtSymmPasswordChange2.Name = "edtSymmPasswordChange2";
            this.edtSymmPasswordChange2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtSymmPasswordChange2_KeyDown);
            this.edtSymmPasswordChange2.Leave += new System.EventHandler(this.edtSymmPasswordChange2_Leave);
            this.edtSymmPasswordChange2.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtSymmPasswordChange2_KeyUp);
            this.edtSymmPasswordChange2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtSymmPasswordChange2_KeyPress);
            // 
            // btnSymmPasswordChangeExtKeybd
            // 
            resources.ApplyResources(this.btnSymmPasswordChangeExtKeybd, "btnSymmPasswordChangeExtKeybd");
            this.btnSymmPasswordChangeExtKeybd.BackColor = System.Drawing.Color.Transparent;
            this.btnSymmPasswordChangeExtKeybd.Name = "btnSymmPasswordChangeExtKeybd";
            this.btnSymmPasswordChangeExtKeybd.UseVisualStyleBackColor = false;
            this.btnSymmPasswordChangeExtKeybd.Click += new System.EventHandler(this.btnSymmPasswordExtKeybd_Click);
            // 
            // edtSymmPasswordChange1
            // 
            resources.ApplyResources(this.edtSymmPasswordChange1, "edtSymmPasswordChange1");
            this.edtSymmPasswordChange1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.edtSymmPasswordChange1.Name = "edtSymmPasswordChange1";
            this.edtSymmPasswordChange1.TextChanged += new System.EventHandler(this.edtSymmPasswordChange1_TextChanged);
            this.edtSymmPasswordChange1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtSymmPasswordChange1_KeyDown);
            this.edtSymmPasswordChange1.Leave += new System.EventHandler(this.edtSymmPasswordChange1_Leave);
            this.edtSymmPasswordChange1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.edtSymmPasswordChange1_KeyUp);
            this.edtSymmPasswordChange1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edtSymmPasswordChange1_KeyPress);
            // 
            // btnSymmPasswortChangeSichtbar
            // 
            resources.ApplyResources(this.btnSymmPasswortChangeSichtbar, "btnSymmPasswortChangeSichtbar");
            this.btnSymmPasswortChangeSichtbar.Name = "btnSymmPasswortChangeSichtbar";
            this.btnSymmPasswortChangeSichtbar.UseVisualStyleBackColor = true;
            this.btnSymmPasswortChangeSichtbar.Click += new System.EventHandler(this.btnSymmPasswortSichtbar_Click);
            // 
            // pnlSymmPasswordChangeInput
            // 
            resources.ApplyResources(this.pnlSymmPasswordChangeInput, "pnlSymmPasswordChangeInput");
            this.pnlSymmPasswordChangeInput.Controls.Add(this.imgSymmPassChange8);
            this.pnlSymmPasswordChangeInput.Controls.Add(this.imgSymmPassChange5);
            this.pnlSymmPasswordChangeInput.Controls.Add(this.imgSymmPassChange6);
            this.pnlSymmPasswordChangeInput.Controls.Add(this.imgSymmPassChange7);
            this.pnlSymmPasswordChangeInput.Controls.Add(this.imgSymmPassChange2);
            this.pnlSymmPasswordChangeInput.Controls.Add(this.imgSymmPassChange3);
            this.pnlSymmPasswordChangeInput.Controls.Add(this.imgSymmPassChange4);
            this.pnlSymmPasswordChangeInput.Controls.Add(this.imgSymmPassChange1);
            this.pnlSymmPasswordChangeInput.Name = "pnlSymmPasswordChangeInput";
            // 
            // imgSymmPassChange8
            // 
            this.imgSymmPassChange8.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgSymmPassChange8, "imgSymmPassChange8");
            this.imgSymmPassChange8.Name = "imgSymmPassChange8";
            this.imgSymmPassChange8.TabStop = false;
            this.imgSymmPassChange8.Click += new System.EventHandler(this.imgSymmPass8_Click);
            // 
            // imgSymmPassChange5
            // 
            this.imgSymmPassChange5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgSymmPassChange5, "imgSymmPassChange5");
            this.imgSymmPassChange5.Name = "imgSymmPassChange5";
            this.imgSymmPassChange5.TabStop = false;
            this.imgSymmPassChange5.Click += new System.EventHandler(this.imgSymmPass5_Click);
            // 
            // imgSymmPassChange6
            // 
            this.imgSymmPassChange6.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgSymmPassChange6, "imgSymmPassChange6");
            this.imgSymmPassChange6.Name = "imgSymmPassChange6";
            this.imgSymmPassChange6.TabStop = false;
            this.imgSymmPassChange6.Click += new System.EventHandler(this.imgSymmPass6_Click);
            // 
            // imgSymmPassChange7
            // 
            this.imgSymmPassChange7.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgSymmPassChange7, "imgSymmPassChange7");
            this.imgSymmPassChange7.Name = "imgSymmPassChange7";
            this.imgSymmPassChange7.TabStop = false;
            this.imgSymmPassChange7.Click += new System.EventHandler(this.imgSymmPass7_Click);
            // 
            // imgSymmPassChange2
            // 
            this.imgSymmPassChange2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgSymmPassChange2, "imgSymmPassChange2");
            this.imgSymmPassChange2.Name = "imgSymmPassChange2";
            this.imgSymmPassChange2.TabStop = false;
            this.imgSymmPassChange2.Click += new System.EventHandler(this.imgSymmPass2_Click);
            // 
            // imgSymmPassChange3
            // 
            this.imgSymmPassChange3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgSymmPassChange3, "imgSymmPassChange3");
            this.imgSymmPassChange3.Name = "imgSymmPassChange3";
            this.imgSymmPassChange3.TabStop = false;
            this.imgSymmPassChange3.Click += new System.EventHandler(this.imgSymmPass3_Click);
            // 
            // imgSymmPassChange4
            // 
            this.imgSymmPassChange4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgSymmPassChange4, "imgSymmPassChange4");
            this.imgSymmPassChange4.Name = "imgSymmPassChange4";
            this.imgSymmPassChange4.TabStop = false;
            this.imgSymmPassChange4.Click += new System.EventHandler(this.imgSymmPass4_Click);
            // 
            // imgSymmPassChange1
            // 
            this.imgSymmPassChange1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imgSymmPassChange1, "imgSymmPassChange1");
            this.imgSymmPassChange1.Name = "imgSymmPassChange1";
            this.imgSymmPassChange1.TabStop = false;
            this.imgSymmPassChange1.Click += new System.EventHandler(this.imgSymmPass1_Click);
            // 
            // tsSymmToken
            // 
            resources.ApplyResources(this.tsSymmToken, "tsSymmToken");
            this.tsSymmToken.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tsSymmToken.Controls.Add(this.pnlSymmToken);
            this.tsSymmToken.Name = "tsSymmToken";
            // 
            // pnlSymmToken
            // 
            this.pnlSymmToken.BackColor = System.Drawing.SystemColors.Control;
            this.pnlSymmToken.Controls.Add(this.toolStripComboBoxToken);
            this.pnlSymmToken.Controls.Add(this.lblStart);
            this.pnlSymmToken.Controls.Add(this.lblSymmTokenInfo);
            this.pnlSymmToken.Controls.Add(this.btnSecureID);
            resources.ApplyResources(this.pnlSymmToken, "pnlSymmToken");
            this.pnlSymmToken.Name = "pnlSymmToken";
            // 
            // toolStripComboBoxToken
            // 
            resources.ApplyResources(this.toolStripComboBoxToken, "toolStripComboBoxToken");
            this.toolStripComboBoxToken.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxToken.FormattingEnabled = true;
            this.toolStripComboBoxToken.Name = "toolStripComboBoxToken";
            this.toolStripComboBoxToken.Sorted = true;
            this.toolStripComboBoxToken.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxPass_SelectedIndexChanged);
            // 
            // lblStart
            // 
            resources.ApplyResources(this.lblStart, "lblStart");
            this.lblStart.BackColor = System.Drawing.Color.Transparent;
            this.lblStart.Name = "lblStart";
            // 
            // lblSymmTokenInfo
            // 
            resources.ApplyResources(this.lblSymmTokenInfo, "lblSymmTokenInfo");
            this.lblSymmTokenInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblSymmTokenInfo.Name = "lblSymmTokenInfo";
            // 
            // btnSecureID
            // 
            resources.ApplyResources(this.btnSecureID, "btnSecureID");
            this.btnSecureID.Name = "btnSecureID";
            this.btnSecureID.UseVisualStyleBackColor = true;
            this.btnSecureID.Click += new System.EventHandler(this.btnSecureID_Click);
            // 
            // tsHybridCert
            // 
            resources.ApplyResources(this.tsHybridCert, "tsHybridCert");
            this.tsHybridCert.BackColor = System.Drawing.SystemColors.ControlLight;
            this.tsHybridCert.Controls.Add(this.pnlHybridCert);
            this.tsHybridCert.Name = "tsHybridCert";
            // 
            // pnlHybridCert
            // 
            this.pnlHybridCert.BackColor = System.Drawing.Color.Transparent;
            this.pnlHybridCert.Controls.Add(this.pnlSubHybridCertMain);
            resources.ApplyResources(this.pnlHybridCert, "pnlHybridCert");
            this.pnlHybridCert.Name = "pnlHybridCert";
            // 
            // pnlSubHybridCertMain
            // 
            resources.ApplyResources(this.pnlSubHybridCertMain, "pnlSubHybridCertMain");
            this.pnlSubHybridCertMain.Controls.Add(this.pnlSubHybridCert);
            this.pnlSubHybridCertMain.Name = "pnlSubHybridCertMain";
            // 
            // pnlSubHybridCert
            // 
            resources.ApplyResources(this.pnlSubHybridCert, "pnlSubHybridCert");
            this.pnlSubHybridCert.Controls.Add(this.toolStripComboBoxHybrid);
            this.pnlSubHybridCert.Controls.Add(this.lvCert);
            this.pnlSubHybridCert.Controls.Add(this.toolStripCheckCert);
            this.pnlSubHybridCert.Name = "pnlSubHybridCert";
            // 
            // lvCert
            // 
            this.lvCert.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.lvCert, "lvCert");
            this.lvCert.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvCert.Name = "lvCert";
            this.lvCert.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvCert.StateImageList = this.ilCert;
            this.lvCert.UseCompatibleStateImageBehavior = false;
            this.lvCert.View = System.Windows.Forms.View.Details;
            this.lvCert.DoubleClick += new System.EventHandler(this.lvCert_DoubleClick);
            this.lvCert.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvCert_ItemSelectionChanged);
            this.lvCert.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvCert_KeyDown);
            // 
            // ilCert
            // 
            this.ilCert.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilCert.ImageStream")));
            this.ilCert.TransparentColor = System.Drawing.Color.Magenta;
            this.ilCert.Images.SetKeyName(0, "a.bmp");
            this.ilCert.Images.SetKeyName(1, "b.bmp");
            this.ilCert.Images.SetKeyName(2, "c.bmp");
            this.ilCert.Images.SetKeyName(3, "d.bmp");
            this.ilCert.Images.SetKeyName(4, "e.bmp");
            this.ilCert.Images.SetKeyName(5, "f.bmp");
            this.ilCert.Images.SetKeyName(6, "g.bmp");
            // 
            // toolStripCheckCert
            // 
            this.toolStripCheckCert.BackColor = System.Drawing.Color.Transparent;
            this.toolStripCheckCert.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripCheckCert.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripCheckCert.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCertMgr,
            this.btnInfo});
            resources.ApplyResources(this.toolStripCheckCert, "toolStripCheckCert");
            this.toolStripCheckCert.Name = "toolStripCheckCert";
            // 
            // btnCertMgr
            // 
            resources.ApplyResources(this.btnCertMgr, "btnCertMgr");
            this.btnCertMgr.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.btnCertMgr.Name = "btnCertMgr";
            this.btnCertMgr.Click += new System.EventHandler(this.btnCertMgr_Click);
            // 
            // btnInfo
            // 
            resources.ApplyResources(this.btnInfo, "btnInfo");
            this.btnInfo.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
            this.btnInfo.Name = "btnInfo";
            this.btnInfo.Click += new System.EventHandler(this.btnInfo_Click);
            // 
            // toolStripComboBoxHybrid
            // 
            resources.ApplyResources(this.toolStripComboBoxHybrid, "toolStripComboBoxHybrid");
            this.toolStripComboBoxHybrid.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxHybrid.FormattingEnabled = true;
            this.toolStripComboBoxHybrid.Name = "toolStripComboBoxHybrid";
            this.toolStripComboBoxHybrid.Sorted = true;
            this.toolStripComboBoxHybrid.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxPass_SelectedIndexChanged);
            // 
            // pnlInfoButton
            // 
            this.pnlInfoButton.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            resources.ApplyResources(this.pnlInfoButton, "pnlInfoButton");
            this.pnlInfoButton.Controls.Add(this.btnCancel);
            this.pnlInfoButton.Controls.Add(this.btnOk);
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
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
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
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlInfoHeader_MouseDown);
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblInfo.Name = "lblInfo";
            // 
            // tmrScrambler
            // 
            this.tmrScrambler.Interval = 50;
            this.tmrScrambler.Tick += new System.EventHandler(this.tmrScrambler_Tick);
            // 
            // tmrFocus
            // 
            this.tmrFocus.Tick += new System.EventHandler(this.tmrFocus_Tick);
            // 
            // tmrScrambler2
            // 
            this.tmrScrambler2.Interval = 50;
            this.tmrScrambler2.Tick += new System.EventHandler(this.tmrScrambler2_Tick);
            // 
            // tmrScrambler1
            // 
            this.tmrScrambler1.Interval = 50;
            this.tmrScrambler1.Tick += new System.EventHandler(this.tmrScrambler1_Tick);
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            // 
            // tmrStartSymmToken
            // 
            this.tmrStartSymmToken.Tick += new System.EventHandler(this.tmrStartSymmToken_Tick);
            // 
            // tmrStopSymmToken
            // 
            this.tmrStopSymmToken.Tick += new System.EventHandler(this.tmrStopSymmToken_Tick);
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
            // GUIDlgCredProvider
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.ControlBox = false;
            this.Controls.Add(this.pnlDialog);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "GUIDlgCredProvider";
            this.Deactivate += new System.EventHandler(this.GUIDlgCredProvider_Deactivate);
            this.Load += new System.EventHandler(this.GUIDlgCredProvider_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.GUIDlgCredProvider_Paint);
            this.Shown += new System.EventHandler(this.GUIDlgCredProvider_Shown);
            this.Activated += new System.EventHandler(this.GUIDlgCredProvider_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GUIDlgCredProvider_FormClosing);
            this.pnlDialog.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            this.tabControlCredProv.ResumeLayout(false);
            this.tsSymmPassword.ResumeLayout(false);
            this.pnlSymmPassword.ResumeLayout(false);
            this.pnlSymmPassword.PerformLayout();
            this.pnlSymmPasswordInput.ResumeLayout(false);
            this.pnlSymmPasswordInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPass8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPass5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPass6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPass7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPass2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPass3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPass4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPass1)).EndInit();
            this.tsSymmPasswordChange.ResumeLayout(false);
            this.pnlSymmPasswordChange.ResumeLayout(false);
            this.pnlSymmPasswordChange.PerformLayout();
            this.pnlSymmPasswordChangeInput.ResumeLayout(false);
            this.pnlSymmPasswordChangeInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPassChange8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPassChange5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPassChange6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPassChange7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPassChange2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPassChange3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPassChange4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgSymmPassChange1)).EndInit();
            this.tsSymmToken.ResumeLayout(false);
            this.pnlSymmToken.ResumeLayout(false);
            this.pnlSymmToken.PerformLayout();
            this.tsHybridCert.ResumeLayout(false);
            this.pnlHybridCert.ResumeLayout(false);
            this.pnlSubHybridCertMain.ResumeLayout(false);
            this.pnlSubHybridCert.ResumeLayout(false);
            this.pnlSubHybridCert.PerformLayout();
            this.toolStripCheckCert.ResumeLayout(false);
            this.toolStripCheckCert.PerformLayout();
            this.pnlInfoButton.ResumeLayout(false);
            this.pnlInfoButton.PerformLayout();
            this.pnlInfoHeader.ResumeLayout(false);
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        public ListViewItem GetFirstSelcted(ListView pLV)
        {
            ListViewItem pRetVal = null;
            System.Collections.IEnumerator pEnum = null;

            pRetVal = null;

            if ((pLV != null) && (pLV.Items.Count > 0) && (pLV.SelectedItems != null) &&
                (pLV.SelectedItems.Count > 0))
            {
                pEnum = pLV.SelectedItems.GetEnumerator();

                while (pEnum.MoveNext())
                {
                    pRetVal = (ListViewItem)pEnum.Current;

                    if(pRetVal != null)
                    {
                        return(pRetVal);
                    }
                }
            }

            return(null);
        }

        public ListViewItem GetLiestviewFromTab(ListView pLV, TabPage pThisTab)
        {
            ListViewItem pRetVal = null;
            System.Collections.IEnumerator pEnum = null;

            pRetVal = null;

            if ((pLV != null) && (pLV.Items.Count > 0) && (pThisTab != null))
            {
                pEnum = pLV.Items.GetEnumerator();

                while (pEnum.MoveNext())
                {
                    pRetVal = (ListViewItem)pEnum.Current;

                    if((pRetVal != null) && (pRetVal.Tag != null) && 
                        (pRetVal.Tag == pThisTab))
                    {
                        return(pRetVal);
                    }
                }
            }

            return(null);
        }

        public Boolean DoSaveTabToReg(TabPage pTabPage)
        {
            Boolean bRetVal = true;

            if (pTabPage != null)
            {
                bRetVal = true;
            }
            else
            {
                bRetVal = false;
            }

            if (bRetVal && (this.Visible == true))
            {
                m_bNoEvent = true;

                if (pTabPage == tsSymmPassword)
                {
                    DoSaveTabSymmPassword(pTabPage);
                }
                else if (pTabPage == tsSymmPasswordChange)
                {
                    DoSaveTabSymmPasswordChange(pTabPage);
                }
                else if (pTabPage == tsSymmToken)
                {
                    DoSaveTabSymmToken(pTabPage);
                }
                else if (pTabPage == tsHybridCert)
                {
                    DoSaveTabHybridCert(pTabPage);
                }

                m_bNoEvent = false;
            }

            return(bRetVal);
        }

        public unsafe Boolean DoSaveTabSymmPassword(TabPage pTabPage)
        {
            sbyte* pReadPass;
            Boolean bRetVal = true;

            String strLog = null;
            
            pReadPass = (sbyte*)Module1.AllocateMemory(0x1002);
    
            strLog = null;

            if (pTabPage != null)
            {
                bRetVal = true;
            }
            else
            {
                bRetVal = false;
            }


            if (pReadPass != null)
            {
                Module1.FreeMemory(pReadPass);
            }

            pReadPass = null;

            return(bRetVal);
        }

        public unsafe Boolean DoSaveTabSymmPasswordChange(TabPage pTabPage)
        {
            sbyte* pReadPass;
            Boolean bRetVal = true;

            String strLog = null;
    
            pReadPass = (sbyte*)Module1.AllocateMemory(0x1002);
    
            strLog = null;

            if (pTabPage != null)
            {
                bRetVal = true;
            }
            else
            {
                bRetVal = false;
            }

            if (pReadPass != null)
            {
                Module1.FreeMemory(pReadPass);
            }

            pReadPass = null;

            return(bRetVal);
        }

        public Boolean DoSaveTabSymmToken(TabPage pTabPage)
        {
            Boolean bRetVal = true;

            if (pTabPage != null)
            {
                bRetVal = true;
            }
            else
            {
                bRetVal = false;
            }

            if (bRetVal && (pTabPage == tsSymmToken))
            {
                tmrStopSymmToken_Tick(null, null);
            }

            return(bRetVal);
        }

        public unsafe Boolean DoSaveTabHybridCert(TabPage pTabPage)
        {
            Boolean bRetVal = true;
            sbyte* pReadPass = null;
            String strLog = null;

            bRetVal = true;

            pReadPass = (sbyte*)Module1.AllocateMemory(0x1002);

            strLog = null;

            if (pTabPage != null)
            {
                bRetVal = true;
            }
            else
            {
                bRetVal = false;
            }

            if (bRetVal && (pTabPage == tsHybridCert))
            {
                if (m_pLSCryptCert != null)
                {
                    Module1.FreeMemory(m_pLSCryptCert);
                }

                m_pLSCryptCert = null;
                m_dwCryptCert = 0;
                m_bCertNotExist = false;
            }

            if (pReadPass != null)
            {
                Module1.FreeMemory(pReadPass);
            }

            pReadPass = null;

            return(bRetVal);
        }

        public unsafe Boolean ClearCheckCertList()
        {
            String strBtnOK = null;
            UInt32 i;
            TAPMLSCheckCertItem pCheckCertItem = null;
            Boolean bRetVal = true;

            pCheckCertItem = null;
            strBtnOK = null;

            // Alle Itemswerden vom Speicher entfernt
            for (i = 0; i < Convert.ToInt32(lvCert.Items.Count); i++)
            {
                if (lvCert.Items[(Int32)i].Tag != null)
                {
                    pCheckCertItem = (TAPMLSCheckCertItem)lvCert.Items[(Int32)i].Tag;

                    if (pCheckCertItem != null)
                    {
                        pCheckCertItem.Dispose();
                        pCheckCertItem = null;
                    }
                }
            }

            // UI - Items zuürücksetzen
            lvCert.Items.Clear();

            // Zertifikat existiert nicht
            m_bCertNotExist = true;

            if (m_bCertNotExist == true)
            {
                strBtnOK = new String(Module1.XLS_BTN_ERSTELLEN(m_pLSOwner));

                btnOk.Text = strBtnOK;

                strBtnOK = null;
            }
            else
            {
                strBtnOK = new String(Module1.XLS_BTN_OK(m_pLSOwner));

                btnOk.Text = strBtnOK;

                strBtnOK = null;
            }

            return(bRetVal);
        }

        public unsafe Boolean DoSmartCardStartGUI()     
        {
            Boolean bRetVal = true;
        
            Boolean bEditFocus = false;
            Boolean bButtonFocus = false;
        
            bButtonFocus = false;
            bEditFocus = false;

            bRetVal = m_ClassInitReady;

            m_bGlobalAbort = false;

            if (bRetVal && !m_bGlobalAbort && !m_bPoolSymmToken &&
                (m_bUpdateVIAThread == true) && (m_bUpdateThreadRun == false) &&
                (backgroundWorker.IsBusy == false))
            {
                m_bNotifyCloseThread = false;
                backgroundWorker.RunWorkerAsync();
            }

            return(bRetVal);
        }

        public unsafe Boolean DoSmartCardUpdateGUI()
        {
            String strBtnOK = null;
            Boolean bRetVal = true;

            strBtnOK = null;

            if (tabControlCredProv.SelectedTab == tsSymmToken)
            {
                btnSecureID.Visible = m_bSecureID;

                btnCancel.Visible = true;
                btnOk.Visible = false;

                strBtnOK = new String(Module1.XLS_BTN_OK(m_pLSOwner));

                btnOk.Text = strBtnOK;

                strBtnOK = null;
        
                strBtnOK = new String(m_plblInfo);

                lblSymmTokenInfo.Text = strBtnOK;
        
                strBtnOK = null;

                strBtnOK = new String(m_plblStart);

                lblStart.Text = strBtnOK;
                lblInfo.Text = strBtnOK;
        
                strBtnOK = null;


                if (m_bPoolSymmToken == false)
                {
                    m_bNotifyCloseThread = false;
                    m_bPoolSymmToken = true;
                    m_bBreakSymmToken = false;
                    tmrStartSymmToken.Enabled = true;
                }
            }

            return(bRetVal);
        }

        private unsafe void GUIDlgCredProvider_Shown(object sender, System.EventArgs e)
        {
            tmrStartUp.Enabled = true;
            m_bChkUseScramblerOK = false;

            tmrTopMost.Enabled = Module1.GetShellTaskbarIsActive(m_pLSOwner) ||
                ((m_pLSOwner != null) && (m_pLSOwner->bWinUserAlwaysOnTopCheck != 0));
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            btnCancel.Enabled = false;
            m_bESCPress = true;

            m_bNotifyCloseThread = true;

            UInt32 maxCountdown = 10;

            while (backgroundWorker.IsBusy == true && maxCountdown > 0)
            {
                if (backgroundWorker.IsBusy == true)
                {
                    backgroundWorker.CancelAsync();
                }

                Module1.Wait(100);

                if (maxCountdown > 0)
                {
                    maxCountdown--;
                }
            }

            if (backgroundWorker.IsBusy == true)
            {
                backgroundWorker.CancelAsync();
            }

            m_LSEvent = tag_TLSEvent.LS_EVENT_ABORT_IN_PROGRESS;

            Close();
        }

        private void lvCred_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if ((e != null) && e.IsSelected && (m_bGlobalAbort == false))
            {

                if ((m_pLastCredItem != null) && (m_pLastCredItem.Tag != null) && (e != null) &&
                    (e.Item != null) && (e.Item.Tag != m_pLastCredItem.Tag) && (this.Visible == true))
                {
                    m_bBreakSymmToken = true;

                    if (m_bFirstCall == false)
                    {
                        DoSaveTabToReg((TabPage)m_pLastCredItem.Tag);
                    }
                }

                if ((e != null) && (e.Item != null) && (e.Item.Tag != null))
                {
                    tmrStartUp.Enabled = true;
                    tabControlCredProv.TabPages.Clear();
                    DoReadTabFromReg((TabPage)e.Item.Tag);
                    tabControlCredProv.TabPages.Add((TabPage)e.Item.Tag);
                    m_pLastCredItem = e.Item;
                }
            }
            else
            {
                Module1.Wait(50);
            }
        }

        private void tmrFocus_Tick(object sender, EventArgs e)
        {
            ListViewItem pRetVal = null;

            tmrFocus.Enabled = false;

            if ((this.Visible == true) && (this.Enabled == true))
            {
                pRetVal = GetFirstSelcted(lvCred);

                if ((pRetVal != null) && (pRetVal.Tag != null))
                {
                    if ((TabPage)pRetVal.Tag == tsSymmPassword)
                    {
                        edtSymmPassword.Focus();
                    }
                    else if ((TabPage)pRetVal.Tag == tsSymmPasswordChange)
                    {
                        edtSymmPasswordChange1.Focus();
                    }
                    else if ((TabPage)pRetVal.Tag == tsSymmToken)
                    {
                        btnOk.Focus();
                    }
                    else if ((TabPage)pRetVal.Tag == tsHybridCert)
                    {
                        btnOk.Focus();
                    }
                }
            }
        }

        private unsafe void btnSymmPasswortSichtbar_Click(object sender, EventArgs e)
        {
            String strLog = null;

            strLog = null;

            if ((sender == edtSymmPassword) || (sender == btnSymmPasswortSichtbar))
            {
                switch (edtSymmPassword.PasswordChar)
                {
                    case (char)0x0000:
                        if (m_bScrambler == true)
                        {
                            edtSymmPassword.PasswordChar = Convert.ToChar(0x23);
                        }
                        else
                        {
                            edtSymmPassword.PasswordChar = Convert.ToChar(0x2A);
                        }

                        strLog = new String(Module1.XLS_TXT_PW_IN_PLAIN(m_pLSOwner));
                        toolTip.SetToolTip(btnSymmPasswortSichtbar, strLog);

                        strLog = null;
                
                        break;

                    case (char)0x002A:
                        edtSymmPassword.PasswordChar = Convert.ToChar(0x0000);

                        strLog = new String(Module1.XLS_TXT_PW_HIDE(m_pLSOwner));
                        toolTip.SetToolTip(btnSymmPasswortSichtbar, strLog);

                        strLog = null;

                        break;

                    default:
                        edtSymmPassword.PasswordChar = Convert.ToChar(0x0000);

                        strLog = new String(Module1.XLS_TXT_PW_HIDE(m_pLSOwner));
                        toolTip.SetToolTip(btnSymmPasswortSichtbar, strLog);

                        strLog = null;

                        break;
                }

                // Autofocus regeln
                edtSymmPassword.Focus();
            }
            else
            {
                switch (edtSymmPasswordChange1.PasswordChar)
                {
                    case (char)0x0000:
                        if (m_bScrambler == true)
                        {
                            edtSymmPasswordChange1.PasswordChar = Convert.ToChar(0x23);
                        }
                        else
                        {
                            edtSymmPasswordChange1.PasswordChar = Convert.ToChar(0x2A);
                        }

                        strLog = new String(Module1.XLS_TXT_PW_IN_PLAIN(m_pLSOwner));
                        toolTip.SetToolTip(btnSymmPasswortChangeSichtbar, strLog);

                        strLog = null;
                
                        break;

                    case (char)0x002A:
                        edtSymmPasswordChange1.PasswordChar = Convert.ToChar(0x0000);

                        strLog = new String(Module1.XLS_TXT_PW_HIDE(m_pLSOwner));
                        toolTip.SetToolTip(btnSymmPasswortChangeSichtbar, strLog);

                        strLog = null;

                        break;

                    default:
                        edtSymmPasswordChange1.PasswordChar = Convert.ToChar(0x0000);

                        strLog = new String(Module1.XLS_TXT_PW_HIDE(m_pLSOwner));
                        toolTip.SetToolTip(btnSymmPasswortChangeSichtbar, strLog);

                        strLog = null;

                        break;
                }

                // Neues Passwort
                edtSymmPasswordChange2.PasswordChar = edtSymmPasswordChange1.PasswordChar;

                // Autofocus regeln
                edtSymmPasswordChange1.Focus();
            }
        }

        private void edtSymmPassword_Leave(object sender, System.EventArgs e)
        {
            m_bRestartTimer = false;

            m_bStartScrambler = true;
    
            tmrScrambler.Enabled = false;
            while (m_bMemScbler == true)
            {
                Module1.Wait(100);
            }

        }


        private void edtSymmPassword_KeyUp(object sender, KeyEventArgs e)
        {
            if (m_bMemScbler == true)
            {
                m_bMemScbler = false;
            }
        }
    
        private unsafe void imgSymmPass1_Click(object sender, EventArgs e)
        {
            TextBox pFocusEdit = null;
            PictureBox pImg = null;
            PictureBox pImg1 = null;
            PictureBox pImg2 = null;
            PictureBox pImg3 = null;
            PictureBox pImg4 = null;
            PictureBox pImg5 = null;
            PictureBox pImg6 = null;
            PictureBox pImg7 = null;
            
            pImg1 = null;
            pImg2 = null;
            pImg3 = null;
            pImg4 = null;
            pImg5 = null;
            pImg6 = null;
            pImg7 = null;
            
            Boolean bScramblerOrg = m_bScrambler;
        
            pFocusEdit = edtSymmPassword;

            pImg = imgSymmPass1;
            pImg1 = imgSymmPass2;
            pImg2 = imgSymmPass3;
            pImg3 = imgSymmPass4;
            pImg4 = imgSymmPass5;
            pImg5 = imgSymmPass6;
            pImg6 = imgSymmPass7;
            pImg7 = imgSymmPass8;

            if (sender == imgSymmPassChange1 || sender == imgSymmPassChange2 || sender == imgSymmPassChange3 || sender == imgSymmPassChange4 ||
                sender == imgSymmPassChange5 || sender == imgSymmPassChange6 || sender == imgSymmPassChange7 || sender == imgSymmPassChange8)
            {
                if(edtSymmPasswordChange2.Focused)
                {
                    pFocusEdit = edtSymmPasswordChange2;
                }
                else
                {
                    pFocusEdit = edtSymmPasswordChange1;
                }


                pImg = imgSymmPassChange1;
                pImg1 = imgSymmPassChange2;
                pImg2 = imgSymmPassChange3;
                pImg3 = imgSymmPassChange4;
                pImg4 = imgSymmPassChange5;
                pImg5 = imgSymmPassChange6;
                pImg6 = imgSymmPassChange7;
                pImg7 = imgSymmPassChange8;
            }

            if (pFocusEdit.Focused == false)
            {
                pFocusEdit.Focus();
            }

            pImg.Enabled = false;
            pImg1.Enabled = false;
            pImg2.Enabled = false;
            pImg3.Enabled = false;
            pImg4.Enabled = false;
            pImg5.Enabled = false;
            pImg6.Enabled = false;
            pImg7.Enabled = false;

            m_bScrambler = false;

            if ((pFocusEdit == edtSymmPassword) && (edtSymmPassword.Focused == true))
            {
                edtSymmPassword_Leave(sender, e);
            }
            else if ((pFocusEdit == edtSymmPasswordChange1) && (edtSymmPasswordChange1.Focused == true))
            {
                edtSymmPasswordChange1_Leave(sender, e);
            }
            else if ((pFocusEdit == edtSymmPasswordChange2) && (edtSymmPasswordChange2.Focused == true))
            {
                edtSymmPasswordChange2_Leave(sender, e);
            }

            if (sender == pImg)
            {
                // H press
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, (uint)'H', 0);
                // j restore
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)'j', 0);
                Module1.Wait(100);

                // ! press
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, (uint)'!', 0);
                // Space leave
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)' ', 0);
                Module1.Wait(100);

                // 9 press
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, (uint)'9', 0);
                // * leave
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)'*', 0);
                Module1.Wait(100);
            }
            else if (sender == pImg1)
            {
                // b press
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, (uint)'b', 0);
                // I restore
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)'I', 0);
                Module1.Wait(100);

                // @ press	
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, (uint)'@', 0);
                // r restore
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)'r', 0);
                Module1.Wait(100);

                // ) press	
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, (uint)')', 0);
                // + leave
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)'+', 0);
                Module1.Wait(100);
            }
            else if(sender == pImg2)
            {
                // h press
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, (uint)'h', 0);
                // n restore
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)'n', 0);
                Module1.Wait(100);

                // d press
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, (uint)'d', 0);
                // ( leave
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)'(', 0);
                Module1.Wait(100);

                // - press	
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, (uint)'-', 0);
                // $ leave
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)'$', 0);
                Module1.Wait(100);
            }
            else if(sender == pImg3)
            {
                // W press
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, (uint)'W', 0);
                // d restore
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)'d', 0);
                Module1.Wait(100);

                // = press
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, (uint)'=', 0);
                // 3 leave
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)'3', 0);
                Module1.Wait(100);

                // < press	
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, (uint)'<', 0);
                // 4 leave
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)'4', 0);
                Module1.Wait(100);
            }
            else if(sender == pImg4)
            {
                // x press
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, (uint)'x', 0);
                // g restore
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)'g', 0);
                Module1.Wait(100);

                // ! press
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, (uint)'!', 0);
                // a leave
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)'a', 0);
                Module1.Wait(100);

                // | press	
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, (uint)'|', 0);
                // y leave
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)'y', 0);
                Module1.Wait(100);
            }
            else if(sender == pImg5)
            {
                // : press
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, (uint)':', 0);
                // k restore
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)'k', 0);
                Module1.Wait(100);

                // ; press
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, (uint)';', 0);
                // a leave
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)'a', 0);
                Module1.Wait(100);

                // 1 press	
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, (uint)'1', 0);
                // v leave
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)'v', 0);
                Module1.Wait(100);
            }
            else if(sender == pImg6)
            {
                // I press
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, (uint)'I', 0);
                // Z restore
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)'Z', 0);
                Module1.Wait(100);

                // ? press
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, (uint)'?', 0);
                // a leave
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)'a', 0);
                Module1.Wait(100);

                // ` press	
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, (uint)'`', 0);
                // n leave
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)'n', 0);
                Module1.Wait(100);
            }
            else if(sender == pImg7)
            {
                // C press
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, (uint)'C', 0);
                // r restore
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)'r', 0);
                Module1.Wait(100);
                // § press
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, 0xFFFFFFA7, 0);
                // Space leave
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)' ', 0);
                Module1.Wait(100);
                // ( press	
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x100, (uint)'(', 0);
                // P leave
                Module1.PostMessageW((HWND__*)pFocusEdit.Handle.ToPointer(), 0x101, (uint)'P', 0);
                Module1.Wait(100);
            }


            m_bScrambler = bScramblerOrg;
    
            if (m_bScrambler && pFocusEdit.Focused && m_bStartScrambler && (tmrScrambler.Enabled == false))
            {    
                m_bRestartTimer = true;
                m_bStartScrambler = false;
                tmrScrambler.Enabled = m_bScrambler;
            }

            Module1.Wait(100);

            pImg.Enabled = true;
            pImg1.Enabled = true;
            pImg2.Enabled = true;
            pImg3.Enabled = true;
            pImg4.Enabled = true;
            pImg5.Enabled = true;
            pImg6.Enabled = true;
            pImg7.Enabled = true;
        }

        private void imgSymmPass2_Click(object sender, EventArgs e)
        {
            imgSymmPass1_Click(sender, e);
        }

        private void imgSymmPass3_Click(object sender, EventArgs e)
        {
            imgSymmPass1_Click(sender, e);
        }

        private void imgSymmPass4_Click(object sender, EventArgs e)
        {
            imgSymmPass1_Click(sender, e);
        }

        private void imgSymmPass5_Click(object sender, EventArgs e)
        {
            imgSymmPass1_Click(sender, e);
        }

        private void imgSymmPass6_Click(object sender, EventArgs e)
        {
            imgSymmPass1_Click(sender, e);
        }

        private void imgSymmPass7_Click(object sender, EventArgs e)
        {
            imgSymmPass1_Click(sender, e);
        }

        private void imgSymmPass8_Click(object sender, EventArgs e)
        {
            imgSymmPass1_Click(sender, e);
        }

        private void edtSymmPasswordChange1_Leave(object sender, System.EventArgs e)
        {
            m_bRestartTimer1 = false;

            m_bStartScrambler1 = true;
    
            tmrScrambler1.Enabled = false;
            while (m_bMemScbler1 == true)
            {
                Module1.Wait(100);
            }
        }

        private unsafe void edtSymmPasswordChange1_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e != null) && (m_bValidKey1 == true))
            {
            switch (e.KeyValue)
            {
                case (Int32)System.Windows.Forms.Keys.Enter:
                    {
                        tmrScrambler1.Enabled = false;

                        if (sender == edtSymmPasswordChange1)
                        {
                            Module1.FocusDlgItem((HWND__*)edtSymmPasswordChange2.Handle.ToPointer(), (HWND__*)Handle.ToPointer());
                        }
                        else if (sender == edtSymmPasswordChange2)
                        {
                            btnOk_Click(sender, e);
                        }
                    }
                    break;

                default:
                    if (m_bMemScbler1 == true)
                    {
                        m_bMemScbler1 = false;
                    }
                    break;
                }
            }

            m_bValidKey1 = false;
        }

        private void edtSymmPasswordChange2_Leave(object sender, System.EventArgs e)
        {
            m_bRestartTimer2 = false;

            m_bStartScrambler2 = true;
    
            tmrScrambler2.Enabled = false;
            while (m_bMemScbler2 == true)
            {
                Module1.Wait(100);
            }
        }

        private unsafe void edtSymmPasswordChange2_KeyUp(object sender, KeyEventArgs e)
        {
            if ((e != null) && (m_bValidKey2 == true))
            {
            switch (e.KeyValue)
            {
                case (Int32)System.Windows.Forms.Keys.Enter:
                    {
                        tmrScrambler2.Enabled = false;

                        if (sender == edtSymmPasswordChange1)
                        {
                            Module1.FocusDlgItem((HWND__*)edtSymmPasswordChange2.Handle.ToPointer(), (HWND__*)Handle.ToPointer());
                        }
                        else if (sender == edtSymmPasswordChange2)
                        {
                            btnOk_Click(sender, e);
                        }
                    }
                    break;

                default:
                    if (m_bMemScbler2 == true)
                    {
                        m_bMemScbler2 = false;
                    }
                    break;
            }
            }

            m_bValidKey2 = false;
        }

        private unsafe void tmrScrambler2_Tick(object sender, System.EventArgs e)
        {
            TextBox pScrambleEdit = null;
        
            pScrambleEdit = null;
            tmrScrambler2.Enabled = false;

            if (edtSymmPasswordChange1.Focused)
            {
                pScrambleEdit = edtSymmPasswordChange1;
            }

            if (edtSymmPasswordChange2.Focused)
            {
                pScrambleEdit = edtSymmPasswordChange2;
            }

            if (m_bScrambler && m_bScramblerActiv && (m_dwScrambleCount == m_dwScrambleCode) && (pScrambleEdit != null))
            {
                m_dwScrambleCode = (UInt32)Module1.FLS_GetRandom(0x80);
                if ((m_dwScrambleCode >= 0x30 && m_dwScrambleCode <= 0x39) ||
                    (m_dwScrambleCode >= 0x41 && m_dwScrambleCode <= 0x5A) ||
                    (m_dwScrambleCode >= 0x60 && m_dwScrambleCode <= 0x6F))
                {
                    sbyte* pAktPass = null;

                    pAktPass = (sbyte*)Marshal.StringToHGlobalAnsi(pScrambleEdit.Text).ToPointer();

                    if (m_bScrambler && (pAktPass != null) &&
                        (Module1.strlen(pAktPass) < (Convert.ToInt32(pScrambleEdit.MaxLength) / 4)))
                    {
                        m_bMemScbler2 = true;
                        
                        if (Module1.GetActiveWindow() == Handle.ToPointer())
                        {
                            Module1.SendAsyncKeyDown((HWND__*)pScrambleEdit.Handle.ToPointer(), (UInt16)m_dwScrambleCode, true);
                        }
                    }
                    else if (m_bRestartTimer2)
                    {
                        m_bRestartTimer2 = false;
                    }

                    Marshal.FreeHGlobal((IntPtr)pAktPass);
                    pAktPass = null;
                }

                m_dwScrambleCount = 0;
                m_dwScrambleCode = (UInt32)Module1.FLS_GetRandom(5);
            }

            if (m_dwScrambleCount < 5)
            {
                m_dwScrambleCount++;
            }
            else
            {
                m_dwScrambleCount = 0;
            }

            tmrScrambler2.Enabled = m_bRestartTimer2;
        }

        private unsafe void tmrScrambler1_Tick(object sender, System.EventArgs e)
        {
            TextBox pScrambleEdit = null;
        
            pScrambleEdit = null;
            tmrScrambler1.Enabled = false;

            if (edtSymmPasswordChange1.Focused)
            {
                pScrambleEdit = edtSymmPasswordChange1;
            }

            if (edtSymmPasswordChange2.Focused)
            {
                pScrambleEdit = edtSymmPasswordChange2;
            }

            if (m_bScrambler && m_bScramblerActiv && (m_dwScrambleCount == m_dwScrambleCode) && (pScrambleEdit != null))
            {
                m_dwScrambleCode = (UInt32)Module1.FLS_GetRandom(0x80);
                if ((m_dwScrambleCode >= 0x30 && m_dwScrambleCode <= 0x39) ||
                    (m_dwScrambleCode >= 0x41 && m_dwScrambleCode <= 0x5A) ||
                    (m_dwScrambleCode >= 0x60 && m_dwScrambleCode <= 0x6F))
                {
                    sbyte* pAktPass = null;

                    pAktPass = (sbyte*)Marshal.StringToHGlobalAnsi(pScrambleEdit.Text).ToPointer();

                    if (m_bScrambler && (pAktPass != null) &&
                        (Module1.strlen(pAktPass) < (Convert.ToInt32(pScrambleEdit.MaxLength) / 4)))
                    {
                        m_bMemScbler1 = true;
                        
                        if (Module1.GetActiveWindow() == Handle.ToPointer())
                        {
                            Module1.SendAsyncKeyDown((HWND__*)pScrambleEdit.Handle.ToPointer(), (UInt16)m_dwScrambleCode, true);
                        }
                    }
                    else if (m_bRestartTimer1)
                    {
                        m_bRestartTimer1 = false;
                    }

                    Marshal.FreeHGlobal((IntPtr)pAktPass);
                    pAktPass = null;
                }

                m_dwScrambleCount = 0;
                m_dwScrambleCode = (UInt32)Module1.FLS_GetRandom(5);
            }

            if (m_dwScrambleCount < 5)
            {
                m_dwScrambleCount++;
            }
            else
            {
                m_dwScrambleCount = 0;
            }

            tmrScrambler1.Enabled = m_bRestartTimer1;
        }

        private unsafe void tmrScrambler_Tick(object sender, System.EventArgs e)
        {
            tmrScrambler.Enabled = false;

            if (m_bScrambler && m_bScramblerActiv && (m_dwScrambleCount == m_dwScrambleCode) && edtSymmPassword.Focused)
            {
                m_dwScrambleCode = (UInt32)Module1.FLS_GetRandom(0x80);
                if ((m_dwScrambleCode >= 0x30 && m_dwScrambleCode <= 0x39) ||
                    (m_dwScrambleCode >= 0x41 && m_dwScrambleCode <= 0x5A) ||
                    (m_dwScrambleCode >= 0x60 && m_dwScrambleCode <= 0x6F))
                {
                    sbyte* pAktPass = null;

                    pAktPass = (sbyte*)Marshal.StringToHGlobalAnsi(edtSymmPassword.Text).ToPointer();

                    if ((pAktPass != null) && m_bScrambler &&
                        (Module1.strlen(pAktPass) < (Convert.ToInt32(edtSymmPassword.MaxLength) / 4)))
                    {
                        m_bMemScbler = true;
                        
                        if (Module1.GetActiveWindow() == Handle.ToPointer())
                        {
                            Module1.SendAsyncKeyDown((HWND__*)edtSymmPassword.Handle.ToPointer(), (UInt16)m_dwScrambleCode, true);
                        }
                    }
                    else if (m_bRestartTimer)
                    {
                        m_bRestartTimer = false;
                    }

                    Marshal.FreeHGlobal((IntPtr)pAktPass);
                    pAktPass = null;
                }

                m_dwScrambleCount = 0;
                m_dwScrambleCode = (UInt32)Module1.FLS_GetRandom(5);
            }

            if (m_dwScrambleCount < 5)
            {
                m_dwScrambleCount++;
            }
            else
            {
                m_dwScrambleCount = 0;
            }

            tmrScrambler.Enabled = m_bRestartTimer;
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            m_bUpdateThreadRun = true;

            while ((m_bUpdateThreadRun == true) && (m_bNotifyCloseThread == false))
            {
                backgroundWorker.ReportProgress(0);

                Module1.Wait(100);
            }

            m_bUpdateThreadRun = false;
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            DoSmartCardUpdateGUI();
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            m_bUpdateThreadRun = false;
            m_bNotifyCloseThread = true;
        }

        private void tmrStopSymmToken_Tick(object sender, System.EventArgs e)
        {
            tmrStopSymmToken.Enabled = false;

            m_bNotifyCloseThread = true;

            UInt32 maxCountdown = 10;

            while (backgroundWorker.IsBusy == true && maxCountdown > 0)
            {
                if (backgroundWorker.IsBusy == true)
                {
                    backgroundWorker.CancelAsync();
                }

                Module1.Wait(100);

                if (maxCountdown > 0)
                {
                    maxCountdown--;
                }
            }

            if (backgroundWorker.IsBusy == true)
            {
                backgroundWorker.CancelAsync();

                // Waiting for Thread to stop
                while (m_bUpdateThreadRun == true)
                {
                    Module1.Wait(50);
                }
            }

            m_bUpdateThreadRun = false;
            m_bNotifyCloseThread = false;
            m_bUpdateVIAThread = true;
            m_bPoolSymmToken = false;
        }

        private void lvCert_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if ((e != null) && e.IsSelected)
            {
                btnInfo.Enabled = true;
            }
            else
            {
                btnInfo.Enabled = false;
            }
        }

        private void lvCert_DoubleClick(object sender, EventArgs e)
        {
            btnInfo_Click(sender, e);
        }

        private void btnCertMgr_Click(System.Object sender, System.EventArgs e)
        {
            btnCertMgr.Enabled = false;

            DoCertMgr();

            btnCertMgr.Enabled = true;
        }

        private void btnInfo_Click(System.Object sender, System.EventArgs e)
        {
            btnInfo.Enabled = false;

            DoShowCertInfo();

            btnInfo.Enabled = true;
        }

        private void lvCert_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyValue)
            {
                case (Int32)System.Windows.Forms.Keys.Enter:
                    if (btnInfo.Enabled == true)
                    {
                        btnInfo_Click(sender, e);
                    }

                    e.Handled = true;
                    break;

                case (Int32)System.Windows.Forms.Keys.Escape:
                    if (btnCancel.Enabled == true)
                    {
                        btnCancel_Click(sender, e);
                    }

                    e.Handled = true;
                    break;

                default:
                    break;
            }
        }


        private void edtSymmPasswordChange1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e != null)
            {
            if (e.KeyChar == (Char)(13))
            {
                e.Handled = true;
            }
            }
        }

        private void edtSymmPasswordChange2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e != null)
            {
            if (e.KeyChar == (Char)(13))
            {
                e.Handled = true;
            }
            }
        }

        private void edtSymmPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e != null)
            {
            if (e.KeyChar == (Char)(13))
            {
                e.Handled = true;
            }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            btnCancel_Click(sender, e);
        }

        private void pnlInfoHeader_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if ((e != null) && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                m_LocPoint = e.Location;
                m_bLocPointValid = true;
            }
        }

        private void pnlInfoHeader_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (m_bLocPointValid && (e != null) && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                this.Left = this.Left + (e.Location.X - m_LocPoint.X);
                this.Top = this.Top + (e.Location.Y - m_LocPoint.Y);
            }
        }

        private void GUIDlgCredProvider_Deactivate(object sender, EventArgs e)
        {
            m_bLocPointValid = false;
        }

        private unsafe void toolStripComboBoxPass_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            if ((m_bGlobalAbort == false) &&
                (this.Visible == true) &&
                (toolStripComboBoxPass.Visible || toolStripComboBoxToken.Visible || toolStripComboBoxHybrid.Visible))
            {
                if (tabControlCredProv.SelectedTab == tsSymmPassword)
                {
                    (*(UInt32*)(m_pdwCredType)) = (UInt32)(0x00000001);
                }
                else if (tabControlCredProv.SelectedTab == tsSymmPasswordChange)
                {
                    (*(UInt32*)(m_pdwCredType)) = (UInt32)(0x00000001);

                    DoSaveEncAlg(m_bNoEvent, toolStripComboBoxPass);
                }
                else if (tabControlCredProv.SelectedTab == tsSymmToken)
                {
                    (*(UInt32*)(m_pdwCredType)) = (UInt32)(0x00000002);

                    DoSaveEncAlg(m_bNoEvent, toolStripComboBoxToken);
                }
                else if (tabControlCredProv.SelectedTab == tsHybridCert)
                {
                    (*(UInt32*)(m_pdwCredType)) = (UInt32)(0x00000003);

                    DoSaveEncAlg(m_bNoEvent, toolStripComboBoxHybrid);
                }
            }
        }

        private void tabControlCredProv_Selected(object sender, TabControlEventArgs e)
        {
        }

        private unsafe void tmrTopMost_Tick(object sender, System.EventArgs e)
        {
            if ((m_pLSOwner != null) && (m_pLSOwner->bWinUserAlwaysOnTopCheck != 0))
            {
                if (m_dwTopMostTimerCnt > 0)
                {
                    if (this.TopMost == false)
                    {
                        this.TopMost = true;
                    }
                    else
                    {
                        this.TopMost = false;
                    }

                    m_dwTopMostTimerCnt--;
                }
            }
            else
            {
                tmrTopMost.Stop();
            }

            Module1.Wait(100);
        }

        private void GUIDlgCredProvider_Paint(object sender, PaintEventArgs e)
        {

        }

        #region - Dispose  -
        protected override void Dispose(Boolean disposing)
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
        #endregion
        #endregion

        #region - Designer generierter Code -
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion
    }

}
