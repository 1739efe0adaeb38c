namespace SELVONOR
{
	partial class GUIDlgCryptProp
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStrip toolStrip;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownMenu;
		private System.Windows.Forms.ToolStripButton btnClose;
		private System.Windows.Forms.ToolStripButton btnMaximize;
		private System.Windows.Forms.ToolStripButton btnMinimize;
		private System.Windows.Forms.ToolStripButton tbbtnRunAsAdmin;
		private System.Windows.Forms.ToolStripButton tbbtnUpdate;
		private System.Windows.Forms.ToolStripButton tbbtnReg;
		private System.Windows.Forms.ToolStripLabel lblTitle;
		private System.Windows.Forms.ToolStripMenuItem btnFacebook;
		private System.Windows.Forms.ToolStripMenuItem btnTwitter;
		private System.Windows.Forms.ToolStripMenuItem btnNews;
		private System.Windows.Forms.ToolStripMenuItem btnShop;
		private System.Windows.Forms.ToolStripMenuItem tbbtnSupport;
		private System.Windows.Forms.ToolStripMenuItem tbbtnHelp;
		private System.Windows.Forms.ToolStripMenuItem tbbtnAbout;
		private System.Windows.Forms.ToolStripMenuItem tbbtnDonate;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem tbbtnChkUpdate;
		private System.Windows.Forms.Panel pnlLeft;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.TreeView tvProp;
		private System.Windows.Forms.TabControl tabSettings;
		private System.Windows.Forms.ImageList imageListTree;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Timer tmrOperationUpdate;
		private System.Windows.Forms.TabPage tabAllgemein;
		private System.Windows.Forms.Label lblAllgemein;
		private System.Windows.Forms.Button btntabAllgmeinExtended;
		private System.Windows.Forms.TabPage tabAllgemein1;
		private System.Windows.Forms.ToolStrip toolStripAllgemein1;
		private System.Windows.Forms.ToolStripButton tbResetMessages;
		private System.Windows.Forms.ToolStripButton tbSearchCT32;
		private System.Windows.Forms.ToolStripButton tbResetCT32;
		private System.Windows.Forms.Label lblRmvLevel;
		private System.Windows.Forms.TrackBar tbRmvLevel;
		private System.Windows.Forms.Label lblLevelInfo;
		private System.Windows.Forms.Label lblCT32DLLCaption;
		private System.Windows.Forms.Label lblCT32DLL;
		private System.Windows.Forms.Button btnSelectCT32DLL;
		private System.Windows.Forms.TabPage tabOLE;
		private System.Windows.Forms.ToolStrip toolStripOLE;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBoxOLEEnc;
		private System.Windows.Forms.Label lblOLE;
		private System.Windows.Forms.Button btntabOLEExtended;
		private System.Windows.Forms.TabPage tabOLE1;
		private System.Windows.Forms.Label lblOLE1;
		private System.Windows.Forms.TabPage tabManager;
		private System.Windows.Forms.RichTextBox reManagerPlugIn;
		private System.Windows.Forms.TabPage tabSharedDrive;
		private System.Windows.Forms.ToolStrip toolStripSharedDrive;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBoxSharedDriveEnc;
		private System.Windows.Forms.ToolStripButton tbSharedDriveModify;
		private System.Windows.Forms.ToolStripButton tbSharedDriveRemove;
		private System.Windows.Forms.ListView lvSharedDrive;
		private System.Windows.Forms.Button btntabSharedDriveExtended;
		private System.Windows.Forms.TabPage tabSharedDrive1;
		private System.Windows.Forms.RichTextBox reSharedDrivePlugIn2;
		private System.Windows.Forms.PictureBox pbSharedDriveInactive2;
		private System.Windows.Forms.TabPage tabCryptDrive;
		private System.Windows.Forms.ToolStrip toolStripCryptDrive;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBoxCryptDriveEnc;
		private System.Windows.Forms.ToolStripButton tbCryptDriveModify;
		private System.Windows.Forms.ToolStripButton tbCryptDriveRemove;
		private System.Windows.Forms.ToolStripButton tbCryptDriveCheck;
		private System.Windows.Forms.ToolStripButton tbCryptDriveShortCut;
		private System.Windows.Forms.ToolStripButton tbCryptDriveOpen;
		private System.Windows.Forms.ToolStripButton tbCryptDriveClose;
		private System.Windows.Forms.ListView lvCryptDrive;
		private System.Windows.Forms.Button btntabCryptDriveExtended;
		private System.Windows.Forms.TabPage tabCryptDrive1;
		private System.Windows.Forms.Label lblCryptDrive1;
		private System.Windows.Forms.TabPage tabLogon;
		private System.Windows.Forms.ToolStrip toolStripLogon1;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBoxLogonEnc;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBoxLogonReader;
		private System.Windows.Forms.Button btntabLogonAccounts;
		private System.Windows.Forms.Button btntabLogonExtended;
		private System.Windows.Forms.TabPage tabLogon1;
		private System.Windows.Forms.ToolStrip toolStripLogon2;
		private System.Windows.Forms.ToolStripButton tbLogonRmvAccount;
		private System.Windows.Forms.ToolStripButton tbLogonRmvCard;
		private System.Windows.Forms.TreeView tvLogonAccounts;
		private System.Windows.Forms.Panel pnlLogonAccountProp;
		private System.Windows.Forms.TextBox edtLogonAccountUser;
		private System.Windows.Forms.Label lblLogonAccountUser;
		private System.Windows.Forms.TextBox edtLogonAccountAlias;
		private System.Windows.Forms.Label lblLogonAccountAlias;
		private System.Windows.Forms.TextBox edtLogonAccountPass;
		private System.Windows.Forms.Label lblLogonAccountPass;
		private System.Windows.Forms.Button btnLogonAccountPass;
		private System.Windows.Forms.TextBox edtLogonAccountDomain;
		private System.Windows.Forms.Label lblLogonAccountDomain;
		private System.Windows.Forms.TextBox edtLogonAccountEncAlg;
		private System.Windows.Forms.Label lblLogonAccountEncAlg;
		private System.Windows.Forms.TextBox edtLogonAccountEncFile;
		private System.Windows.Forms.Label lblLogonAccountEncFile;
		private System.Windows.Forms.TabPage tabLogon2;
		private System.Windows.Forms.Label lblLogon2;
		private System.Windows.Forms.TabPage tabSSO;
		private System.Windows.Forms.ToolStrip toolStripSSO1;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBoxSSOEnc;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBoxSSOReader;
		private System.Windows.Forms.ToolStripButton tbSSOReset;
		private System.Windows.Forms.Button btntabSSOAccounts;
		private System.Windows.Forms.Button btntabSSOExtended;
		private System.Windows.Forms.Button btntabSSOReset;
		private System.Windows.Forms.TabPage tabSSO1;
		private System.Windows.Forms.ToolStrip toolStripSSO2;
		private System.Windows.Forms.ToolStripButton tbSSOAppRmv;
		private System.Windows.Forms.ListView lvSSOApplications;
		private System.Windows.Forms.TextBox edtSSOApplication;
		private System.Windows.Forms.Label lblSSOApplication;
		private System.Windows.Forms.TabPage tabSSO2;
		private System.Windows.Forms.ToolStrip toolStripSSO3;
		private System.Windows.Forms.ToolStripButton tbSSONewUser;
		private System.Windows.Forms.ToolStripButton tbSSORmvUser;
		private System.Windows.Forms.ToolStripButton tbSSOCpyUser;
		private System.Windows.Forms.ToolStripButton tbSSONewApplication;
		private System.Windows.Forms.ToolStripButton tbSSORmvApplication;
		private System.Windows.Forms.TreeView tvSSOAccounts;
		private System.Windows.Forms.TextBox edtSSOUser;
		private System.Windows.Forms.Label lblSSOUser;
		private System.Windows.Forms.TextBox edtSSOKeyNumber;
		private System.Windows.Forms.Label lblSSOKeyNumber;
		private System.Windows.Forms.TextBox edtSSOCreate;
		private System.Windows.Forms.Label lblSSOCreate;
		private System.Windows.Forms.TextBox edtSSOAny;
		private System.Windows.Forms.Label lblSSOAny;
		private System.Windows.Forms.TextBox edtSSOAny2;
		private System.Windows.Forms.Label lblSSOAny2;
		private System.Windows.Forms.Button btnSSOOpenOnLogon;
		private System.Windows.Forms.RadioButton rbSSOUserActive;
		private System.Windows.Forms.RadioButton rbSSOUserInActive;
		private System.Windows.Forms.RadioButton rbSSOUserLocked;
		private System.Windows.Forms.Panel pnlSSOLogonData;
		private System.Windows.Forms.TextBox edtSSOLogonUser;
		private System.Windows.Forms.Label lblSSOLogonUser;
		private System.Windows.Forms.TextBox edtSSOLogonPass;
		private System.Windows.Forms.Label lblSSOLogonPass;
		private System.Windows.Forms.Button btnSSOPasswortSichtbar;
		private System.Windows.Forms.TextBox edtSSOLogonRunAppSrv;
		private System.Windows.Forms.Label lblSSOLogonRunAppSrv;
		private System.Windows.Forms.TabPage tabSSO3;
		private System.Windows.Forms.ToolStrip toolStripSSO4;
		private System.Windows.Forms.ToolStripButton tbSSOCardChgCard;
		private System.Windows.Forms.ToolStripButton tbSSOCardRmvCard;
		private System.Windows.Forms.ToolStripButton tbSSOCardAddUser;
		private System.Windows.Forms.ToolStripButton tbSSOCardCpyUser;
		private System.Windows.Forms.ToolStripButton tbSSOCardRmvUser;
		private System.Windows.Forms.ToolStripButton tbSSOCardAddApp;
		private System.Windows.Forms.ToolStripButton tbSSOCardRmvApp;
		private System.Windows.Forms.ToolStripButton tbSSOReset4;
		private System.Windows.Forms.TreeView tvSSOCards;
		private System.Windows.Forms.RadioButton rbSSOCardActive;
		private System.Windows.Forms.RadioButton rbSSOCardInActive;
		private System.Windows.Forms.RadioButton rbSSOCardLocked;
		private System.Windows.Forms.Button btnSSOCardDefineAdmCard;
		private System.Windows.Forms.TabPage tabSSO4;
		private System.Windows.Forms.Label lblSSO4;
		private System.Windows.Forms.TabPage tabCryptMail;
		private System.Windows.Forms.ToolStrip toolStripCryptMail;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBoxCryptMailEnc;
		private System.Windows.Forms.ToolStripButton tbCryptMailMapi;
		private System.Windows.Forms.ToolStripButton tbCryptMailReset;
		private System.Windows.Forms.Label lblCryptMailText;
		private System.Windows.Forms.RichTextBox reCryptMailText;
		private System.Windows.Forms.Button btntabCryptMailExtended;
		private System.Windows.Forms.TabPage tabCryptMail1;
		private System.Windows.Forms.RichTextBox reCryptMailMapi;
		private System.Windows.Forms.TabPage tabKeySafe;
		private System.Windows.Forms.ToolStrip toolStripKeySafe;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBoxKeySafeEnc;
		private System.Windows.Forms.ToolStripButton tbKeySafeOpen;
		private System.Windows.Forms.ToolStripButton tbKeySafeModify;
		private System.Windows.Forms.ToolStripButton tbKeySafeRemove;
		private System.Windows.Forms.ToolStripButton tbKeySafeDefault;
		private System.Windows.Forms.ListView lvKeySafe;
		private System.Windows.Forms.Button btntabKeySafeExtended;
		private System.Windows.Forms.TabPage tabKeySafe1;
		private System.Windows.Forms.Label lblKeySafe1;
		private System.Windows.Forms.TabPage tabKeyMgmt;
		private System.Windows.Forms.ToolStrip toolStripKeyMgmt1;
		private System.Windows.Forms.ToolStripComboBox toolStripComboBoxSymmReader;
		private System.Windows.Forms.ToolStripButton tbKeyMgmtSecureID;
		private System.Windows.Forms.Button btntabKeyMgmtSymm;
		private System.Windows.Forms.Button btntabKeyMgmtHybrid;
		private System.Windows.Forms.RichTextBox reKeyMgmtBackup;
		private System.Windows.Forms.TabPage tabKeyMgmt1;
		private System.Windows.Forms.RadioButton rbSymmKeyPassword;
		private System.Windows.Forms.RadioButton rbSymmKeySmartcard;
		private System.Windows.Forms.RadioButton rbSymmKeyBoth;
		private System.Windows.Forms.TreeView tvSymmProp;
		private System.Windows.Forms.TabPage tabKeyMgmt2;
		private System.Windows.Forms.ToolStrip toolStripKeyMgmt2;
		private System.Windows.Forms.ToolStripButton tbKeyMgmt2CertMgrAsSystem;
		private System.Windows.Forms.ToolStripButton tbKeyMgmt2CSPTest;
		private System.Windows.Forms.Label lblAllPKIStores;
		private System.Windows.Forms.ListView lvAllPKIStores;
		private System.Windows.Forms.Button btnAddPKIStore;
		private System.Windows.Forms.Button btnRmvPKIStore;
		private System.Windows.Forms.Label lblSelPKIStores;
		private System.Windows.Forms.ListView lvSelPKIStores;
		private System.Windows.Forms.TextBox tbTextBoxSmallPKI;
		private System.Windows.Forms.TabPage tabAdmin;
		private System.Windows.Forms.RichTextBox reAdminUpdate;
		private System.Windows.Forms.Button btntabAdminExtended;
		private System.Windows.Forms.TabPage tabAdmin1;
		private System.Windows.Forms.ToolStrip toolStripAdmin1;
		private System.Windows.Forms.ToolStripButton tbAdminUpdate;
		private System.Windows.Forms.ToolStripButton tbStartService;
		private System.Windows.Forms.ToolStripButton tbStopService;
		private System.Windows.Forms.ToolStripButton tbRestartService;
		private System.Windows.Forms.ToolStripButton tbUSBInstall;
		private System.Windows.Forms.Label lblUSBAvaible;
		private System.Windows.Forms.TabPage tsExecuteAsAdmin;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolStrip = new System.Windows.Forms.ToolStrip();
			this.toolStripDropDownMenu = new System.Windows.Forms.ToolStripDropDownButton();
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.btnMaximize = new System.Windows.Forms.ToolStripButton();
			this.btnMinimize = new System.Windows.Forms.ToolStripButton();
			this.tbbtnRunAsAdmin = new System.Windows.Forms.ToolStripButton();
			this.tbbtnUpdate = new System.Windows.Forms.ToolStripButton();
			this.tbbtnReg = new System.Windows.Forms.ToolStripButton();
			this.lblTitle = new System.Windows.Forms.ToolStripLabel();
			this.btnFacebook = new System.Windows.Forms.ToolStripMenuItem();
			this.btnTwitter = new System.Windows.Forms.ToolStripMenuItem();
			this.btnNews = new System.Windows.Forms.ToolStripMenuItem();
			this.btnShop = new System.Windows.Forms.ToolStripMenuItem();
			this.tbbtnSupport = new System.Windows.Forms.ToolStripMenuItem();
			this.tbbtnHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.tbbtnAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.tbbtnDonate = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.tbbtnChkUpdate = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlLeft = new System.Windows.Forms.Panel();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.tvProp = new System.Windows.Forms.TreeView();
			this.tabSettings = new System.Windows.Forms.TabControl();
			this.tabAllgemein = new System.Windows.Forms.TabPage();
			this.lblAllgemein = new System.Windows.Forms.Label();
			this.btntabAllgmeinExtended = new System.Windows.Forms.Button();
			this.tabAllgemein1 = new System.Windows.Forms.TabPage();
			this.toolStripAllgemein1 = new System.Windows.Forms.ToolStrip();
			this.tbResetMessages = new System.Windows.Forms.ToolStripButton();
			this.tbSearchCT32 = new System.Windows.Forms.ToolStripButton();
			this.tbResetCT32 = new System.Windows.Forms.ToolStripButton();
			this.lblRmvLevel = new System.Windows.Forms.Label();
			this.tbRmvLevel = new System.Windows.Forms.TrackBar();
			this.lblLevelInfo = new System.Windows.Forms.Label();
			this.lblCT32DLLCaption = new System.Windows.Forms.Label();
			this.lblCT32DLL = new System.Windows.Forms.Label();
			this.btnSelectCT32DLL = new System.Windows.Forms.Button();
			this.tabOLE = new System.Windows.Forms.TabPage();
			this.toolStripOLE = new System.Windows.Forms.ToolStrip();
			this.toolStripComboBoxOLEEnc = new System.Windows.Forms.ToolStripComboBox();
			this.lblOLE = new System.Windows.Forms.Label();
			this.btntabOLEExtended = new System.Windows.Forms.Button();
			this.tabOLE1 = new System.Windows.Forms.TabPage();
			this.lblOLE1 = new System.Windows.Forms.Label();
			this.tabManager = new System.Windows.Forms.TabPage();
			this.reManagerPlugIn = new System.Windows.Forms.RichTextBox();
			this.tabSharedDrive = new System.Windows.Forms.TabPage();
			this.toolStripSharedDrive = new System.Windows.Forms.ToolStrip();
			this.toolStripComboBoxSharedDriveEnc = new System.Windows.Forms.ToolStripComboBox();
			this.tbSharedDriveModify = new System.Windows.Forms.ToolStripButton();
			this.tbSharedDriveRemove = new System.Windows.Forms.ToolStripButton();
			this.lvSharedDrive = new System.Windows.Forms.ListView();
			this.btntabSharedDriveExtended = new System.Windows.Forms.Button();
			this.tabSharedDrive1 = new System.Windows.Forms.TabPage();
			this.reSharedDrivePlugIn2 = new System.Windows.Forms.RichTextBox();
			this.pbSharedDriveInactive2 = new System.Windows.Forms.PictureBox();
			this.tabCryptDrive = new System.Windows.Forms.TabPage();
			this.toolStripCryptDrive = new System.Windows.Forms.ToolStrip();
			this.toolStripComboBoxCryptDriveEnc = new System.Windows.Forms.ToolStripComboBox();
			this.tbCryptDriveModify = new System.Windows.Forms.ToolStripButton();
			this.tbCryptDriveRemove = new System.Windows.Forms.ToolStripButton();
			this.tbCryptDriveCheck = new System.Windows.Forms.ToolStripButton();
			this.tbCryptDriveShortCut = new System.Windows.Forms.ToolStripButton();
			this.tbCryptDriveOpen = new System.Windows.Forms.ToolStripButton();
			this.tbCryptDriveClose = new System.Windows.Forms.ToolStripButton();
			this.lvCryptDrive = new System.Windows.Forms.ListView();
			this.btntabCryptDriveExtended = new System.Windows.Forms.Button();
			this.tabCryptDrive1 = new System.Windows.Forms.TabPage();
			this.lblCryptDrive1 = new System.Windows.Forms.Label();
			this.tabLogon = new System.Windows.Forms.TabPage();
			this.toolStripLogon1 = new System.Windows.Forms.ToolStrip();
			this.toolStripComboBoxLogonEnc = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripComboBoxLogonReader = new System.Windows.Forms.ToolStripComboBox();
			this.btntabLogonAccounts = new System.Windows.Forms.Button();
			this.btntabLogonExtended = new System.Windows.Forms.Button();
			this.tabLogon1 = new System.Windows.Forms.TabPage();
			this.toolStripLogon2 = new System.Windows.Forms.ToolStrip();
			this.tbLogonRmvAccount = new System.Windows.Forms.ToolStripButton();
			this.tbLogonRmvCard = new System.Windows.Forms.ToolStripButton();
			this.tvLogonAccounts = new System.Windows.Forms.TreeView();
			this.pnlLogonAccountProp = new System.Windows.Forms.Panel();
			this.edtLogonAccountUser = new System.Windows.Forms.TextBox();
			this.lblLogonAccountUser = new System.Windows.Forms.Label();
			this.edtLogonAccountAlias = new System.Windows.Forms.TextBox();
			this.lblLogonAccountAlias = new System.Windows.Forms.Label();
			this.edtLogonAccountPass = new System.Windows.Forms.TextBox();
			this.lblLogonAccountPass = new System.Windows.Forms.Label();
			this.btnLogonAccountPass = new System.Windows.Forms.Button();
			this.edtLogonAccountDomain = new System.Windows.Forms.TextBox();
			this.lblLogonAccountDomain = new System.Windows.Forms.Label();
			this.edtLogonAccountEncAlg = new System.Windows.Forms.TextBox();
			this.lblLogonAccountEncAlg = new System.Windows.Forms.Label();
			this.edtLogonAccountEncFile = new System.Windows.Forms.TextBox();
			this.lblLogonAccountEncFile = new System.Windows.Forms.Label();
			this.tabLogon2 = new System.Windows.Forms.TabPage();
			this.lblLogon2 = new System.Windows.Forms.Label();
			this.tabSSO = new System.Windows.Forms.TabPage();
			this.toolStripSSO1 = new System.Windows.Forms.ToolStrip();
			this.toolStripComboBoxSSOEnc = new System.Windows.Forms.ToolStripComboBox();
			this.toolStripComboBoxSSOReader = new System.Windows.Forms.ToolStripComboBox();
			this.tbSSOReset = new System.Windows.Forms.ToolStripButton();
			this.btntabSSOAccounts = new System.Windows.Forms.Button();
			this.btntabSSOExtended = new System.Windows.Forms.Button();
			this.btntabSSOReset = new System.Windows.Forms.Button();
			this.tabSSO1 = new System.Windows.Forms.TabPage();
			this.toolStripSSO2 = new System.Windows.Forms.ToolStrip();
			this.tbSSOAppRmv = new System.Windows.Forms.ToolStripButton();
			this.lvSSOApplications = new System.Windows.Forms.ListView();
			this.edtSSOApplication = new System.Windows.Forms.TextBox();
			this.lblSSOApplication = new System.Windows.Forms.Label();
			this.tabSSO2 = new System.Windows.Forms.TabPage();
			this.toolStripSSO3 = new System.Windows.Forms.ToolStrip();
			this.tbSSONewUser = new System.Windows.Forms.ToolStripButton();
			this.tbSSORmvUser = new System.Windows.Forms.ToolStripButton();
			this.tbSSOCpyUser = new System.Windows.Forms.ToolStripButton();
			this.tbSSONewApplication = new System.Windows.Forms.ToolStripButton();
			this.tbSSORmvApplication = new System.Windows.Forms.ToolStripButton();
			this.tvSSOAccounts = new System.Windows.Forms.TreeView();
			this.edtSSOUser = new System.Windows.Forms.TextBox();
			this.lblSSOUser = new System.Windows.Forms.Label();
			this.edtSSOKeyNumber = new System.Windows.Forms.TextBox();
			this.lblSSOKeyNumber = new System.Windows.Forms.Label();
			this.edtSSOCreate = new System.Windows.Forms.TextBox();
			this.lblSSOCreate = new System.Windows.Forms.Label();
			this.edtSSOAny = new System.Windows.Forms.TextBox();
			this.lblSSOAny = new System.Windows.Forms.Label();
			this.edtSSOAny2 = new System.Windows.Forms.TextBox();
			this.lblSSOAny2 = new System.Windows.Forms.Label();
			this.btnSSOOpenOnLogon = new System.Windows.Forms.Button();
			this.rbSSOUserActive = new System.Windows.Forms.RadioButton();
			this.rbSSOUserInActive = new System.Windows.Forms.RadioButton();
			this.rbSSOUserLocked = new System.Windows.Forms.RadioButton();
			this.pnlSSOLogonData = new System.Windows.Forms.Panel();
			this.edtSSOLogonUser = new System.Windows.Forms.TextBox();
			this.lblSSOLogonUser = new System.Windows.Forms.Label();
			this.edtSSOLogonPass = new System.Windows.Forms.TextBox();
			this.lblSSOLogonPass = new System.Windows.Forms.Label();
			this.btnSSOPasswortSichtbar = new System.Windows.Forms.Button();
			this.edtSSOLogonRunAppSrv = new System.Windows.Forms.TextBox();
			this.lblSSOLogonRunAppSrv = new System.Windows.Forms.Label();
			this.tabSSO3 = new System.Windows.Forms.TabPage();
			this.toolStripSSO4 = new System.Windows.Forms.ToolStrip();
			this.tbSSOCardChgCard = new System.Windows.Forms.ToolStripButton();
			this.tbSSOCardRmvCard = new System.Windows.Forms.ToolStripButton();
			this.tbSSOCardAddUser = new System.Windows.Forms.ToolStripButton();
			this.tbSSOCardCpyUser = new System.Windows.Forms.ToolStripButton();
			this.tbSSOCardRmvUser = new System.Windows.Forms.ToolStripButton();
			this.tbSSOCardAddApp = new System.Windows.Forms.ToolStripButton();
			this.tbSSOCardRmvApp = new System.Windows.Forms.ToolStripButton();
			this.tbSSOReset4 = new System.Windows.Forms.ToolStripButton();
			this.tvSSOCards = new System.Windows.Forms.TreeView();
			this.rbSSOCardActive = new System.Windows.Forms.RadioButton();
			this.rbSSOCardInActive = new System.Windows.Forms.RadioButton();
			this.rbSSOCardLocked = new System.Windows.Forms.RadioButton();
			this.btnSSOCardDefineAdmCard = new System.Windows.Forms.Button();
			this.tabSSO4 = new System.Windows.Forms.TabPage();
			this.lblSSO4 = new System.Windows.Forms.Label();
			this.tabCryptMail = new System.Windows.Forms.TabPage();
			this.toolStripCryptMail = new System.Windows.Forms.ToolStrip();
			this.toolStripComboBoxCryptMailEnc = new System.Windows.Forms.ToolStripComboBox();
			this.tbCryptMailMapi = new System.Windows.Forms.ToolStripButton();
			this.tbCryptMailReset = new System.Windows.Forms.ToolStripButton();
			this.lblCryptMailText = new System.Windows.Forms.Label();
			this.reCryptMailText = new System.Windows.Forms.RichTextBox();
			this.btntabCryptMailExtended = new System.Windows.Forms.Button();
			this.tabCryptMail1 = new System.Windows.Forms.TabPage();
			this.reCryptMailMapi = new System.Windows.Forms.RichTextBox();
			this.tabKeySafe = new System.Windows.Forms.TabPage();
			this.toolStripKeySafe = new System.Windows.Forms.ToolStrip();
			this.toolStripComboBoxKeySafeEnc = new System.Windows.Forms.ToolStripComboBox();
			this.tbKeySafeOpen = new System.Windows.Forms.ToolStripButton();
			this.tbKeySafeModify = new System.Windows.Forms.ToolStripButton();
			this.tbKeySafeRemove = new System.Windows.Forms.ToolStripButton();
			this.tbKeySafeDefault = new System.Windows.Forms.ToolStripButton();
			this.lvKeySafe = new System.Windows.Forms.ListView();
			this.btntabKeySafeExtended = new System.Windows.Forms.Button();
			this.tabKeySafe1 = new System.Windows.Forms.TabPage();
			this.lblKeySafe1 = new System.Windows.Forms.Label();
			this.tabKeyMgmt = new System.Windows.Forms.TabPage();
			this.toolStripKeyMgmt1 = new System.Windows.Forms.ToolStrip();
			this.toolStripComboBoxSymmReader = new System.Windows.Forms.ToolStripComboBox();
			this.tbKeyMgmtSecureID = new System.Windows.Forms.ToolStripButton();
			this.btntabKeyMgmtSymm = new System.Windows.Forms.Button();
			this.btntabKeyMgmtHybrid = new System.Windows.Forms.Button();
			this.reKeyMgmtBackup = new System.Windows.Forms.RichTextBox();
			this.tabKeyMgmt1 = new System.Windows.Forms.TabPage();
			this.rbSymmKeyPassword = new System.Windows.Forms.RadioButton();
			this.rbSymmKeySmartcard = new System.Windows.Forms.RadioButton();
			this.rbSymmKeyBoth = new System.Windows.Forms.RadioButton();
			this.tvSymmProp = new System.Windows.Forms.TreeView();
			this.tabKeyMgmt2 = new System.Windows.Forms.TabPage();
			this.toolStripKeyMgmt2 = new System.Windows.Forms.ToolStrip();
			this.tbKeyMgmt2CertMgrAsSystem = new System.Windows.Forms.ToolStripButton();
			this.tbKeyMgmt2CSPTest = new System.Windows.Forms.ToolStripButton();
			this.lblAllPKIStores = new System.Windows.Forms.Label();
			this.lvAllPKIStores = new System.Windows.Forms.ListView();
			this.btnAddPKIStore = new System.Windows.Forms.Button();
			this.btnRmvPKIStore = new System.Windows.Forms.Button();
			this.lblSelPKIStores = new System.Windows.Forms.Label();
			this.lvSelPKIStores = new System.Windows.Forms.ListView();
			this.tbTextBoxSmallPKI = new System.Windows.Forms.TextBox();
			this.tabAdmin = new System.Windows.Forms.TabPage();
			this.reAdminUpdate = new System.Windows.Forms.RichTextBox();
			this.btntabAdminExtended = new System.Windows.Forms.Button();
			this.tabAdmin1 = new System.Windows.Forms.TabPage();
			this.toolStripAdmin1 = new System.Windows.Forms.ToolStrip();
			this.tbAdminUpdate = new System.Windows.Forms.ToolStripButton();
			this.tbStartService = new System.Windows.Forms.ToolStripButton();
			this.tbStopService = new System.Windows.Forms.ToolStripButton();
			this.tbRestartService = new System.Windows.Forms.ToolStripButton();
			this.tbUSBInstall = new System.Windows.Forms.ToolStripButton();
			this.lblUSBAvaible = new System.Windows.Forms.Label();
			this.tsExecuteAsAdmin = new System.Windows.Forms.TabPage();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIDlgCryptProp));
			this.imageListTree = new System.Windows.Forms.ImageList(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.tmrOperationUpdate = new System.Windows.Forms.Timer(this.components);
			// 
			// toolStrip
			// 
			this.toolStrip.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripDropDownMenu, this.btnClose, this.btnMaximize, this.btnMinimize, this.tbbtnRunAsAdmin, this.tbbtnUpdate, this.tbbtnReg, this.lblTitle});
			this.toolStrip.Name = "toolStrip";
			this.toolStripDropDownMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.btnFacebook, this.btnTwitter, this.btnNews, this.btnShop, this.tbbtnSupport, this.tbbtnHelp, this.tbbtnAbout, this.tbbtnDonate, this.toolStripSeparator4, this.tbbtnChkUpdate});
			this.toolStripDropDownMenu.Name = "toolStripDropDownMenu";
			this.toolStripDropDownMenu.Text = "Menü";
			this.btnClose.Name = "btnClose";
			this.btnClose.Text = "r";
			this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnClose.Font = new System.Drawing.Font("Marlett", 9F);
			this.btnMaximize.Name = "btnMaximize";
			this.btnMaximize.Text = "1";
			this.btnMaximize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnMaximize.Font = new System.Drawing.Font("Marlett", 9F);
			this.btnMinimize.Name = "btnMinimize";
			this.btnMinimize.Text = "0";
			this.btnMinimize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnMinimize.Font = new System.Drawing.Font("Marlett", 9F);
			this.tbbtnRunAsAdmin.Name = "tbbtnRunAsAdmin";
			this.tbbtnRunAsAdmin.Text = "Als Administrator";
			this.tbbtnUpdate.Name = "tbbtnUpdate";
			this.tbbtnUpdate.Text = "Aktualisieren";
			this.tbbtnReg.Name = "tbbtnReg";
			this.tbbtnReg.Text = "Registrieren";
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Text = "Einstellungen";
			this.btnFacebook.Name = "btnFacebook";
			this.btnFacebook.Text = "Facebook";
			this.btnTwitter.Name = "btnTwitter";
			this.btnTwitter.Text = "Twitter";
			this.btnNews.Name = "btnNews";
			this.btnNews.Text = "Newsletter";
			this.btnShop.Name = "btnShop";
			this.btnShop.Text = "Shop";
			this.tbbtnSupport.Name = "tbbtnSupport";
			this.tbbtnSupport.Text = "Support";
			this.tbbtnHelp.Name = "tbbtnHelp";
			this.tbbtnHelp.Text = "Hilfe";
			this.tbbtnAbout.Name = "tbbtnAbout";
			this.tbbtnAbout.Text = "Über";
			this.tbbtnDonate.Name = "tbbtnDonate";
			this.tbbtnDonate.Text = "Spenden";
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.tbbtnChkUpdate.Name = "tbbtnChkUpdate";
			this.tbbtnChkUpdate.Text = "Nach Aktualisierung suchen";
			// 
			// tabAllgemein
			// 
			this.tabAllgemein.AutoScroll = true;
			this.tabAllgemein.Name = "tabAllgemein";
			this.tabAllgemein.Text = "Allgemein";
			// 
			// lblAllgemein
			// 
			this.lblAllgemein.Location = new System.Drawing.Point(8, 8);
			this.lblAllgemein.Name = "lblAllgemein";
			this.lblAllgemein.Size = new System.Drawing.Size(620, 20);
			this.lblAllgemein.Text = "Allgemeine Einstellungen des Programms.";
			// 
			// btntabAllgmeinExtended
			// 
			this.btntabAllgmeinExtended.Location = new System.Drawing.Point(8, 36);
			this.btntabAllgmeinExtended.Name = "btntabAllgmeinExtended";
			this.btntabAllgmeinExtended.Size = new System.Drawing.Size(220, 26);
			this.btntabAllgmeinExtended.Text = "Erweitert...";
			this.tabAllgemein.Controls.AddRange(new System.Windows.Forms.Control[] {this.btntabAllgmeinExtended, this.lblAllgemein});
			// 
			// tabAllgemein1
			// 
			this.tabAllgemein1.AutoScroll = true;
			this.tabAllgemein1.Name = "tabAllgemein1";
			this.tabAllgemein1.Text = "Allgemein - Erweitert";
			this.toolStripAllgemein1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripAllgemein1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbResetMessages, this.tbSearchCT32, this.tbResetCT32});
			this.toolStripAllgemein1.Name = "toolStripAllgemein1";
			this.tbResetMessages.Name = "tbResetMessages";
			this.tbResetMessages.Text = "Meldungen zurücksetzen";
			this.tbSearchCT32.Name = "tbSearchCT32";
			this.tbSearchCT32.Text = "CT-API-DLL suchen";
			this.tbResetCT32.Name = "tbResetCT32";
			this.tbResetCT32.Text = "CT-API-DLL zurücksetzen";
			// 
			// lblRmvLevel
			// 
			this.lblRmvLevel.Location = new System.Drawing.Point(8, 36);
			this.lblRmvLevel.Name = "lblRmvLevel";
			this.lblRmvLevel.Size = new System.Drawing.Size(620, 20);
			this.lblRmvLevel.Text = "Sicherheitsstufe beim Löschen:";
			// 
			// tbRmvLevel
			// 
			this.tbRmvLevel.Location = new System.Drawing.Point(8, 64);
			this.tbRmvLevel.Name = "tbRmvLevel";
			this.tbRmvLevel.Size = new System.Drawing.Size(300, 45);
			this.tbRmvLevel.Maximum = 5;
			// 
			// lblLevelInfo
			// 
			this.lblLevelInfo.Location = new System.Drawing.Point(8, 117);
			this.lblLevelInfo.Name = "lblLevelInfo";
			this.lblLevelInfo.Size = new System.Drawing.Size(620, 20);
			// 
			// lblCT32DLLCaption
			// 
			this.lblCT32DLLCaption.Location = new System.Drawing.Point(8, 145);
			this.lblCT32DLLCaption.Name = "lblCT32DLLCaption";
			this.lblCT32DLLCaption.Size = new System.Drawing.Size(620, 20);
			this.lblCT32DLLCaption.Text = "CT-API-DLL:";
			// 
			// lblCT32DLL
			// 
			this.lblCT32DLL.Location = new System.Drawing.Point(8, 173);
			this.lblCT32DLL.Name = "lblCT32DLL";
			this.lblCT32DLL.Size = new System.Drawing.Size(620, 20);
			// 
			// btnSelectCT32DLL
			// 
			this.btnSelectCT32DLL.Location = new System.Drawing.Point(8, 201);
			this.btnSelectCT32DLL.Name = "btnSelectCT32DLL";
			this.btnSelectCT32DLL.Size = new System.Drawing.Size(220, 26);
			this.btnSelectCT32DLL.Text = "CT-API-DLL wählen...";
			this.tabAllgemein1.Controls.AddRange(new System.Windows.Forms.Control[] {this.btnSelectCT32DLL, this.lblCT32DLL, this.lblCT32DLLCaption, this.lblLevelInfo, this.tbRmvLevel, this.lblRmvLevel, this.toolStripAllgemein1});
			this.toolStripAllgemein1.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripAllgemein1.Location = new System.Drawing.Point(0, 0);
			// 
			// tabOLE
			// 
			this.tabOLE.AutoScroll = true;
			this.tabOLE.Name = "tabOLE";
			this.tabOLE.Text = "Explorer";
			this.toolStripOLE.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripOLE.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripComboBoxOLEEnc});
			this.toolStripOLE.Name = "toolStripOLE";
			this.toolStripComboBoxOLEEnc.Name = "toolStripComboBoxOLEEnc";
			this.toolStripComboBoxOLEEnc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// lblOLE
			// 
			this.lblOLE.Location = new System.Drawing.Point(8, 36);
			this.lblOLE.Name = "lblOLE";
			this.lblOLE.Size = new System.Drawing.Size(620, 20);
			this.lblOLE.Text = "Verschlüsselung im Explorer.";
			// 
			// btntabOLEExtended
			// 
			this.btntabOLEExtended.Location = new System.Drawing.Point(8, 64);
			this.btntabOLEExtended.Name = "btntabOLEExtended";
			this.btntabOLEExtended.Size = new System.Drawing.Size(220, 26);
			this.btntabOLEExtended.Text = "Erweitert...";
			this.tabOLE.Controls.AddRange(new System.Windows.Forms.Control[] {this.btntabOLEExtended, this.lblOLE, this.toolStripOLE});
			this.toolStripOLE.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripOLE.Location = new System.Drawing.Point(0, 0);
			// 
			// tabOLE1
			// 
			this.tabOLE1.AutoScroll = true;
			this.tabOLE1.Name = "tabOLE1";
			this.tabOLE1.Text = "Explorer - Erweitert";
			// 
			// lblOLE1
			// 
			this.lblOLE1.Location = new System.Drawing.Point(8, 8);
			this.lblOLE1.Name = "lblOLE1";
			this.lblOLE1.Size = new System.Drawing.Size(620, 20);
			this.lblOLE1.Text = "Erweiterte Einstellungen der Explorer-Erweiterung.";
			this.tabOLE1.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblOLE1});
			// 
			// tabManager
			// 
			this.tabManager.AutoScroll = true;
			this.tabManager.Name = "tabManager";
			this.tabManager.Text = "Manager";
			// 
			// reManagerPlugIn
			// 
			this.reManagerPlugIn.Location = new System.Drawing.Point(8, 8);
			this.reManagerPlugIn.Name = "reManagerPlugIn";
			this.reManagerPlugIn.Size = new System.Drawing.Size(400, 40);
			this.reManagerPlugIn.Text = "Anmeldeaufträge (Plug-in) ein- oder ausschalten";
			this.reManagerPlugIn.ReadOnly = true;
			this.reManagerPlugIn.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.reManagerPlugIn.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tabManager.Controls.AddRange(new System.Windows.Forms.Control[] {this.reManagerPlugIn});
			// 
			// tabSharedDrive
			// 
			this.tabSharedDrive.AutoScroll = true;
			this.tabSharedDrive.Name = "tabSharedDrive";
			this.tabSharedDrive.Text = "Netzlaufwerke";
			this.toolStripSharedDrive.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripSharedDrive.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripComboBoxSharedDriveEnc, this.tbSharedDriveModify, this.tbSharedDriveRemove});
			this.toolStripSharedDrive.Name = "toolStripSharedDrive";
			this.toolStripComboBoxSharedDriveEnc.Name = "toolStripComboBoxSharedDriveEnc";
			this.toolStripComboBoxSharedDriveEnc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tbSharedDriveModify.Name = "tbSharedDriveModify";
			this.tbSharedDriveModify.Text = "Ändern";
			this.tbSharedDriveRemove.Name = "tbSharedDriveRemove";
			this.tbSharedDriveRemove.Text = "Entfernen";
			// 
			// lvSharedDrive
			// 
			this.lvSharedDrive.Location = new System.Drawing.Point(8, 36);
			this.lvSharedDrive.Name = "lvSharedDrive";
			this.lvSharedDrive.Size = new System.Drawing.Size(620, 200);
			this.lvSharedDrive.FullRowSelect = true;
			this.lvSharedDrive.HideSelection = false;
			this.lvSharedDrive.View = System.Windows.Forms.View.Details;
			// 
			// btntabSharedDriveExtended
			// 
			this.btntabSharedDriveExtended.Location = new System.Drawing.Point(8, 244);
			this.btntabSharedDriveExtended.Name = "btntabSharedDriveExtended";
			this.btntabSharedDriveExtended.Size = new System.Drawing.Size(220, 26);
			this.btntabSharedDriveExtended.Text = "Erweitert...";
			this.tabSharedDrive.Controls.AddRange(new System.Windows.Forms.Control[] {this.btntabSharedDriveExtended, this.lvSharedDrive, this.toolStripSharedDrive});
			this.toolStripSharedDrive.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripSharedDrive.Location = new System.Drawing.Point(0, 0);
			// 
			// tabSharedDrive1
			// 
			this.tabSharedDrive1.AutoScroll = true;
			this.tabSharedDrive1.Name = "tabSharedDrive1";
			this.tabSharedDrive1.Text = "Netzlaufwerke - Erweitert";
			// 
			// reSharedDrivePlugIn2
			// 
			this.reSharedDrivePlugIn2.Location = new System.Drawing.Point(8, 8);
			this.reSharedDrivePlugIn2.Name = "reSharedDrivePlugIn2";
			this.reSharedDrivePlugIn2.Size = new System.Drawing.Size(400, 40);
			this.reSharedDrivePlugIn2.Text = "Netzlaufwerke (Plug-in) ein- oder ausschalten";
			this.reSharedDrivePlugIn2.ReadOnly = true;
			this.reSharedDrivePlugIn2.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.reSharedDrivePlugIn2.Cursor = System.Windows.Forms.Cursors.Hand;
			// 
			// pbSharedDriveInactive2
			// 
			this.pbSharedDriveInactive2.Location = new System.Drawing.Point(8, 56);
			this.pbSharedDriveInactive2.Name = "pbSharedDriveInactive2";
			this.pbSharedDriveInactive2.Size = new System.Drawing.Size(32, 32);
			this.pbSharedDriveInactive2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tabSharedDrive1.Controls.AddRange(new System.Windows.Forms.Control[] {this.pbSharedDriveInactive2, this.reSharedDrivePlugIn2});
			// 
			// tabCryptDrive
			// 
			this.tabCryptDrive.AutoScroll = true;
			this.tabCryptDrive.Name = "tabCryptDrive";
			this.tabCryptDrive.Text = "Laufwerke";
			this.toolStripCryptDrive.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripCryptDrive.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripComboBoxCryptDriveEnc, this.tbCryptDriveModify, this.tbCryptDriveRemove, this.tbCryptDriveCheck, this.tbCryptDriveShortCut, this.tbCryptDriveOpen, this.tbCryptDriveClose});
			this.toolStripCryptDrive.Name = "toolStripCryptDrive";
			this.toolStripComboBoxCryptDriveEnc.Name = "toolStripComboBoxCryptDriveEnc";
			this.toolStripComboBoxCryptDriveEnc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tbCryptDriveModify.Name = "tbCryptDriveModify";
			this.tbCryptDriveModify.Text = "Ändern";
			this.tbCryptDriveRemove.Name = "tbCryptDriveRemove";
			this.tbCryptDriveRemove.Text = "Entfernen";
			this.tbCryptDriveCheck.Name = "tbCryptDriveCheck";
			this.tbCryptDriveCheck.Text = "Prüfen";
			this.tbCryptDriveShortCut.Name = "tbCryptDriveShortCut";
			this.tbCryptDriveShortCut.Text = "Verknüpfung";
			this.tbCryptDriveOpen.Name = "tbCryptDriveOpen";
			this.tbCryptDriveOpen.Text = "Öffnen";
			this.tbCryptDriveClose.Name = "tbCryptDriveClose";
			this.tbCryptDriveClose.Text = "Schließen";
			// 
			// lvCryptDrive
			// 
			this.lvCryptDrive.Location = new System.Drawing.Point(8, 36);
			this.lvCryptDrive.Name = "lvCryptDrive";
			this.lvCryptDrive.Size = new System.Drawing.Size(620, 200);
			this.lvCryptDrive.FullRowSelect = true;
			this.lvCryptDrive.HideSelection = false;
			this.lvCryptDrive.View = System.Windows.Forms.View.Details;
			// 
			// btntabCryptDriveExtended
			// 
			this.btntabCryptDriveExtended.Location = new System.Drawing.Point(8, 244);
			this.btntabCryptDriveExtended.Name = "btntabCryptDriveExtended";
			this.btntabCryptDriveExtended.Size = new System.Drawing.Size(220, 26);
			this.btntabCryptDriveExtended.Text = "Erweitert...";
			this.tabCryptDrive.Controls.AddRange(new System.Windows.Forms.Control[] {this.btntabCryptDriveExtended, this.lvCryptDrive, this.toolStripCryptDrive});
			this.toolStripCryptDrive.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripCryptDrive.Location = new System.Drawing.Point(0, 0);
			// 
			// tabCryptDrive1
			// 
			this.tabCryptDrive1.AutoScroll = true;
			this.tabCryptDrive1.Name = "tabCryptDrive1";
			this.tabCryptDrive1.Text = "Laufwerke - Erweitert";
			// 
			// lblCryptDrive1
			// 
			this.lblCryptDrive1.Location = new System.Drawing.Point(8, 8);
			this.lblCryptDrive1.Name = "lblCryptDrive1";
			this.lblCryptDrive1.Size = new System.Drawing.Size(620, 20);
			this.lblCryptDrive1.Text = "Erweiterte Einstellungen der verschlüsselten Laufwerke.";
			this.tabCryptDrive1.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblCryptDrive1});
			// 
			// tabLogon
			// 
			this.tabLogon.AutoScroll = true;
			this.tabLogon.Name = "tabLogon";
			this.tabLogon.Text = "Anmeldung";
			this.toolStripLogon1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripLogon1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripComboBoxLogonEnc, this.toolStripComboBoxLogonReader});
			this.toolStripLogon1.Name = "toolStripLogon1";
			this.toolStripComboBoxLogonEnc.Name = "toolStripComboBoxLogonEnc";
			this.toolStripComboBoxLogonEnc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.toolStripComboBoxLogonReader.Name = "toolStripComboBoxLogonReader";
			this.toolStripComboBoxLogonReader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			// 
			// btntabLogonAccounts
			// 
			this.btntabLogonAccounts.Location = new System.Drawing.Point(8, 36);
			this.btntabLogonAccounts.Name = "btntabLogonAccounts";
			this.btntabLogonAccounts.Size = new System.Drawing.Size(220, 26);
			this.btntabLogonAccounts.Text = "Konten...";
			// 
			// btntabLogonExtended
			// 
			this.btntabLogonExtended.Location = new System.Drawing.Point(8, 70);
			this.btntabLogonExtended.Name = "btntabLogonExtended";
			this.btntabLogonExtended.Size = new System.Drawing.Size(220, 26);
			this.btntabLogonExtended.Text = "Erweitert...";
			this.tabLogon.Controls.AddRange(new System.Windows.Forms.Control[] {this.btntabLogonExtended, this.btntabLogonAccounts, this.toolStripLogon1});
			this.toolStripLogon1.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripLogon1.Location = new System.Drawing.Point(0, 0);
			// 
			// tabLogon1
			// 
			this.tabLogon1.AutoScroll = true;
			this.tabLogon1.Name = "tabLogon1";
			this.tabLogon1.Text = "Anmeldung - Konten";
			this.toolStripLogon2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripLogon2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbLogonRmvAccount, this.tbLogonRmvCard});
			this.toolStripLogon2.Name = "toolStripLogon2";
			this.tbLogonRmvAccount.Name = "tbLogonRmvAccount";
			this.tbLogonRmvAccount.Text = "Konto entfernen";
			this.tbLogonRmvCard.Name = "tbLogonRmvCard";
			this.tbLogonRmvCard.Text = "Karte entfernen";
			// 
			// tvLogonAccounts
			// 
			this.tvLogonAccounts.Location = new System.Drawing.Point(8, 36);
			this.tvLogonAccounts.Name = "tvLogonAccounts";
			this.tvLogonAccounts.Size = new System.Drawing.Size(620, 200);
			this.tvLogonAccounts.HideSelection = false;
			this.tvLogonAccounts.ImageList = this.imageListTree;
			// 
			// pnlLogonAccountProp
			// 
			this.pnlLogonAccountProp.Location = new System.Drawing.Point(8, 244);
			this.pnlLogonAccountProp.Name = "pnlLogonAccountProp";
			this.pnlLogonAccountProp.Size = new System.Drawing.Size(620, 196);
			this.lblLogonAccountUser.AutoSize = true;
			this.lblLogonAccountUser.Location = new System.Drawing.Point(8, 7);
			this.lblLogonAccountUser.Name = "lblLogonAccountUser";
			this.lblLogonAccountUser.Text = "Benutzer:";
			// 
			// edtLogonAccountUser
			// 
			this.edtLogonAccountUser.Location = new System.Drawing.Point(128, 4);
			this.edtLogonAccountUser.Name = "edtLogonAccountUser";
			this.edtLogonAccountUser.Size = new System.Drawing.Size(360, 20);
			this.lblLogonAccountAlias.AutoSize = true;
			this.lblLogonAccountAlias.Location = new System.Drawing.Point(8, 35);
			this.lblLogonAccountAlias.Name = "lblLogonAccountAlias";
			this.lblLogonAccountAlias.Text = "Alias:";
			// 
			// edtLogonAccountAlias
			// 
			this.edtLogonAccountAlias.Location = new System.Drawing.Point(128, 32);
			this.edtLogonAccountAlias.Name = "edtLogonAccountAlias";
			this.edtLogonAccountAlias.Size = new System.Drawing.Size(360, 20);
			this.lblLogonAccountPass.AutoSize = true;
			this.lblLogonAccountPass.Location = new System.Drawing.Point(8, 63);
			this.lblLogonAccountPass.Name = "lblLogonAccountPass";
			this.lblLogonAccountPass.Text = "Passwort:";
			// 
			// edtLogonAccountPass
			// 
			this.edtLogonAccountPass.Location = new System.Drawing.Point(128, 60);
			this.edtLogonAccountPass.Name = "edtLogonAccountPass";
			this.edtLogonAccountPass.Size = new System.Drawing.Size(360, 20);
			// 
			// btnLogonAccountPass
			// 
			this.btnLogonAccountPass.Location = new System.Drawing.Point(490, 60);
			this.btnLogonAccountPass.Name = "btnLogonAccountPass";
			this.btnLogonAccountPass.Size = new System.Drawing.Size(40, 26);
			this.btnLogonAccountPass.Text = "...";
			this.lblLogonAccountDomain.AutoSize = true;
			this.lblLogonAccountDomain.Location = new System.Drawing.Point(8, 91);
			this.lblLogonAccountDomain.Name = "lblLogonAccountDomain";
			this.lblLogonAccountDomain.Text = "Domäne:";
			// 
			// edtLogonAccountDomain
			// 
			this.edtLogonAccountDomain.Location = new System.Drawing.Point(128, 88);
			this.edtLogonAccountDomain.Name = "edtLogonAccountDomain";
			this.edtLogonAccountDomain.Size = new System.Drawing.Size(360, 20);
			this.lblLogonAccountEncAlg.AutoSize = true;
			this.lblLogonAccountEncAlg.Location = new System.Drawing.Point(8, 119);
			this.lblLogonAccountEncAlg.Name = "lblLogonAccountEncAlg";
			this.lblLogonAccountEncAlg.Text = "Algorithmus:";
			// 
			// edtLogonAccountEncAlg
			// 
			this.edtLogonAccountEncAlg.Location = new System.Drawing.Point(128, 116);
			this.edtLogonAccountEncAlg.Name = "edtLogonAccountEncAlg";
			this.edtLogonAccountEncAlg.Size = new System.Drawing.Size(360, 20);
			this.lblLogonAccountEncFile.AutoSize = true;
			this.lblLogonAccountEncFile.Location = new System.Drawing.Point(8, 147);
			this.lblLogonAccountEncFile.Name = "lblLogonAccountEncFile";
			this.lblLogonAccountEncFile.Text = "Datei:";
			// 
			// edtLogonAccountEncFile
			// 
			this.edtLogonAccountEncFile.Location = new System.Drawing.Point(128, 144);
			this.edtLogonAccountEncFile.Name = "edtLogonAccountEncFile";
			this.edtLogonAccountEncFile.Size = new System.Drawing.Size(360, 20);
			this.pnlLogonAccountProp.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblLogonAccountUser, this.edtLogonAccountUser, this.lblLogonAccountAlias, this.edtLogonAccountAlias, this.lblLogonAccountPass, this.edtLogonAccountPass, this.btnLogonAccountPass, this.lblLogonAccountDomain, this.edtLogonAccountDomain, this.lblLogonAccountEncAlg, this.edtLogonAccountEncAlg, this.lblLogonAccountEncFile, this.edtLogonAccountEncFile});
			this.pnlLogonAccountProp.Size = new System.Drawing.Size(620, 176);
			this.tabLogon1.Controls.AddRange(new System.Windows.Forms.Control[] {this.pnlLogonAccountProp, this.tvLogonAccounts, this.toolStripLogon2});
			this.toolStripLogon2.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripLogon2.Location = new System.Drawing.Point(0, 0);
			// 
			// tabLogon2
			// 
			this.tabLogon2.AutoScroll = true;
			this.tabLogon2.Name = "tabLogon2";
			this.tabLogon2.Text = "Anmeldung - Erweitert";
			// 
			// lblLogon2
			// 
			this.lblLogon2.Location = new System.Drawing.Point(8, 8);
			this.lblLogon2.Name = "lblLogon2";
			this.lblLogon2.Size = new System.Drawing.Size(620, 20);
			this.lblLogon2.Text = "Erweiterte Einstellungen der Anmeldung.";
			this.tabLogon2.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblLogon2});
			// 
			// tabSSO
			// 
			this.tabSSO.AutoScroll = true;
			this.tabSSO.Name = "tabSSO";
			this.tabSSO.Text = "Single Sign-On";
			this.toolStripSSO1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripSSO1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripComboBoxSSOEnc, this.toolStripComboBoxSSOReader, this.tbSSOReset});
			this.toolStripSSO1.Name = "toolStripSSO1";
			this.toolStripComboBoxSSOEnc.Name = "toolStripComboBoxSSOEnc";
			this.toolStripComboBoxSSOEnc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.toolStripComboBoxSSOReader.Name = "toolStripComboBoxSSOReader";
			this.toolStripComboBoxSSOReader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tbSSOReset.Name = "tbSSOReset";
			this.tbSSOReset.Text = "Zurücksetzen";
			// 
			// btntabSSOAccounts
			// 
			this.btntabSSOAccounts.Location = new System.Drawing.Point(8, 36);
			this.btntabSSOAccounts.Name = "btntabSSOAccounts";
			this.btntabSSOAccounts.Size = new System.Drawing.Size(220, 26);
			this.btntabSSOAccounts.Text = "Konten...";
			// 
			// btntabSSOExtended
			// 
			this.btntabSSOExtended.Location = new System.Drawing.Point(8, 70);
			this.btntabSSOExtended.Name = "btntabSSOExtended";
			this.btntabSSOExtended.Size = new System.Drawing.Size(220, 26);
			this.btntabSSOExtended.Text = "Erweitert...";
			// 
			// btntabSSOReset
			// 
			this.btntabSSOReset.Location = new System.Drawing.Point(8, 104);
			this.btntabSSOReset.Name = "btntabSSOReset";
			this.btntabSSOReset.Size = new System.Drawing.Size(220, 26);
			this.btntabSSOReset.Text = "Zurücksetzen";
			this.tabSSO.Controls.AddRange(new System.Windows.Forms.Control[] {this.btntabSSOReset, this.btntabSSOExtended, this.btntabSSOAccounts, this.toolStripSSO1});
			this.toolStripSSO1.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripSSO1.Location = new System.Drawing.Point(0, 0);
			// 
			// tabSSO1
			// 
			this.tabSSO1.AutoScroll = true;
			this.tabSSO1.Name = "tabSSO1";
			this.tabSSO1.Text = "Single Sign-On - Anwendungen";
			this.toolStripSSO2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripSSO2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbSSOAppRmv});
			this.toolStripSSO2.Name = "toolStripSSO2";
			this.tbSSOAppRmv.Name = "tbSSOAppRmv";
			this.tbSSOAppRmv.Text = "Anwendung entfernen";
			// 
			// lvSSOApplications
			// 
			this.lvSSOApplications.Location = new System.Drawing.Point(8, 36);
			this.lvSSOApplications.Name = "lvSSOApplications";
			this.lvSSOApplications.Size = new System.Drawing.Size(620, 200);
			this.lvSSOApplications.FullRowSelect = true;
			this.lvSSOApplications.HideSelection = false;
			this.lvSSOApplications.View = System.Windows.Forms.View.Details;
			this.lvSSOApplications.CheckBoxes = true;
			this.lblSSOApplication.AutoSize = true;
			this.lblSSOApplication.Location = new System.Drawing.Point(8, 247);
			this.lblSSOApplication.Name = "lblSSOApplication";
			this.lblSSOApplication.Text = "Anwendung:";
			// 
			// edtSSOApplication
			// 
			this.edtSSOApplication.Location = new System.Drawing.Point(128, 244);
			this.edtSSOApplication.Name = "edtSSOApplication";
			this.edtSSOApplication.Size = new System.Drawing.Size(360, 20);
			this.tabSSO1.Controls.AddRange(new System.Windows.Forms.Control[] {this.edtSSOApplication, this.lblSSOApplication, this.lvSSOApplications, this.toolStripSSO2});
			this.toolStripSSO2.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripSSO2.Location = new System.Drawing.Point(0, 0);
			// 
			// tabSSO2
			// 
			this.tabSSO2.AutoScroll = true;
			this.tabSSO2.Name = "tabSSO2";
			this.tabSSO2.Text = "Single Sign-On - Konten";
			this.toolStripSSO3.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripSSO3.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbSSONewUser, this.tbSSORmvUser, this.tbSSOCpyUser, this.tbSSONewApplication, this.tbSSORmvApplication});
			this.toolStripSSO3.Name = "toolStripSSO3";
			this.tbSSONewUser.Name = "tbSSONewUser";
			this.tbSSONewUser.Text = "Neuer Benutzer";
			this.tbSSORmvUser.Name = "tbSSORmvUser";
			this.tbSSORmvUser.Text = "Benutzer entfernen";
			this.tbSSOCpyUser.Name = "tbSSOCpyUser";
			this.tbSSOCpyUser.Text = "Benutzer kopieren";
			this.tbSSONewApplication.Name = "tbSSONewApplication";
			this.tbSSONewApplication.Text = "Neue Anwendung";
			this.tbSSORmvApplication.Name = "tbSSORmvApplication";
			this.tbSSORmvApplication.Text = "Anwendung entfernen";
			// 
			// tvSSOAccounts
			// 
			this.tvSSOAccounts.Location = new System.Drawing.Point(8, 36);
			this.tvSSOAccounts.Name = "tvSSOAccounts";
			this.tvSSOAccounts.Size = new System.Drawing.Size(620, 200);
			this.tvSSOAccounts.HideSelection = false;
			this.tvSSOAccounts.ImageList = this.imageListTree;
			this.lblSSOUser.AutoSize = true;
			this.lblSSOUser.Location = new System.Drawing.Point(8, 247);
			this.lblSSOUser.Name = "lblSSOUser";
			this.lblSSOUser.Text = "Benutzer:";
			// 
			// edtSSOUser
			// 
			this.edtSSOUser.Location = new System.Drawing.Point(128, 244);
			this.edtSSOUser.Name = "edtSSOUser";
			this.edtSSOUser.Size = new System.Drawing.Size(360, 20);
			this.lblSSOKeyNumber.AutoSize = true;
			this.lblSSOKeyNumber.Location = new System.Drawing.Point(8, 275);
			this.lblSSOKeyNumber.Name = "lblSSOKeyNumber";
			this.lblSSOKeyNumber.Text = "Schlüsselnummer:";
			// 
			// edtSSOKeyNumber
			// 
			this.edtSSOKeyNumber.Location = new System.Drawing.Point(128, 272);
			this.edtSSOKeyNumber.Name = "edtSSOKeyNumber";
			this.edtSSOKeyNumber.Size = new System.Drawing.Size(360, 20);
			this.lblSSOCreate.AutoSize = true;
			this.lblSSOCreate.Location = new System.Drawing.Point(8, 303);
			this.lblSSOCreate.Name = "lblSSOCreate";
			this.lblSSOCreate.Text = "Erstellt:";
			// 
			// edtSSOCreate
			// 
			this.edtSSOCreate.Location = new System.Drawing.Point(128, 300);
			this.edtSSOCreate.Name = "edtSSOCreate";
			this.edtSSOCreate.Size = new System.Drawing.Size(360, 20);
			this.lblSSOAny.AutoSize = true;
			this.lblSSOAny.Location = new System.Drawing.Point(8, 331);
			this.lblSSOAny.Name = "lblSSOAny";
			this.lblSSOAny.Text = "Info:";
			// 
			// edtSSOAny
			// 
			this.edtSSOAny.Location = new System.Drawing.Point(128, 328);
			this.edtSSOAny.Name = "edtSSOAny";
			this.edtSSOAny.Size = new System.Drawing.Size(360, 20);
			this.lblSSOAny2.AutoSize = true;
			this.lblSSOAny2.Location = new System.Drawing.Point(8, 359);
			this.lblSSOAny2.Name = "lblSSOAny2";
			this.lblSSOAny2.Text = "Programm:";
			// 
			// edtSSOAny2
			// 
			this.edtSSOAny2.Location = new System.Drawing.Point(128, 356);
			this.edtSSOAny2.Name = "edtSSOAny2";
			this.edtSSOAny2.Size = new System.Drawing.Size(360, 20);
			// 
			// btnSSOOpenOnLogon
			// 
			this.btnSSOOpenOnLogon.Location = new System.Drawing.Point(8, 384);
			this.btnSSOOpenOnLogon.Name = "btnSSOOpenOnLogon";
			this.btnSSOOpenOnLogon.Size = new System.Drawing.Size(220, 26);
			this.btnSSOOpenOnLogon.Text = "Bei Anmeldung öffnen";
			// 
			// rbSSOUserActive
			// 
			this.rbSSOUserActive.Location = new System.Drawing.Point(8, 418);
			this.rbSSOUserActive.Name = "rbSSOUserActive";
			this.rbSSOUserActive.Size = new System.Drawing.Size(220, 22);
			this.rbSSOUserActive.Text = "Aktiv";
			// 
			// rbSSOUserInActive
			// 
			this.rbSSOUserInActive.Location = new System.Drawing.Point(8, 448);
			this.rbSSOUserInActive.Name = "rbSSOUserInActive";
			this.rbSSOUserInActive.Size = new System.Drawing.Size(220, 22);
			this.rbSSOUserInActive.Text = "Inaktiv";
			// 
			// rbSSOUserLocked
			// 
			this.rbSSOUserLocked.Location = new System.Drawing.Point(8, 478);
			this.rbSSOUserLocked.Name = "rbSSOUserLocked";
			this.rbSSOUserLocked.Size = new System.Drawing.Size(220, 22);
			this.rbSSOUserLocked.Text = "Gesperrt";
			// 
			// pnlSSOLogonData
			// 
			this.pnlSSOLogonData.Location = new System.Drawing.Point(8, 508);
			this.pnlSSOLogonData.Name = "pnlSSOLogonData";
			this.pnlSSOLogonData.Size = new System.Drawing.Size(620, 112);
			this.lblSSOLogonUser.AutoSize = true;
			this.lblSSOLogonUser.Location = new System.Drawing.Point(8, 7);
			this.lblSSOLogonUser.Name = "lblSSOLogonUser";
			this.lblSSOLogonUser.Text = "Anmeldename:";
			// 
			// edtSSOLogonUser
			// 
			this.edtSSOLogonUser.Location = new System.Drawing.Point(128, 4);
			this.edtSSOLogonUser.Name = "edtSSOLogonUser";
			this.edtSSOLogonUser.Size = new System.Drawing.Size(360, 20);
			this.lblSSOLogonPass.AutoSize = true;
			this.lblSSOLogonPass.Location = new System.Drawing.Point(8, 35);
			this.lblSSOLogonPass.Name = "lblSSOLogonPass";
			this.lblSSOLogonPass.Text = "Passwort:";
			// 
			// edtSSOLogonPass
			// 
			this.edtSSOLogonPass.Location = new System.Drawing.Point(128, 32);
			this.edtSSOLogonPass.Name = "edtSSOLogonPass";
			this.edtSSOLogonPass.Size = new System.Drawing.Size(360, 20);
			// 
			// btnSSOPasswortSichtbar
			// 
			this.btnSSOPasswortSichtbar.Location = new System.Drawing.Point(490, 32);
			this.btnSSOPasswortSichtbar.Name = "btnSSOPasswortSichtbar";
			this.btnSSOPasswortSichtbar.Size = new System.Drawing.Size(40, 26);
			this.btnSSOPasswortSichtbar.Text = "...";
			this.lblSSOLogonRunAppSrv.AutoSize = true;
			this.lblSSOLogonRunAppSrv.Location = new System.Drawing.Point(8, 63);
			this.lblSSOLogonRunAppSrv.Name = "lblSSOLogonRunAppSrv";
			this.lblSSOLogonRunAppSrv.Text = "Programm:";
			// 
			// edtSSOLogonRunAppSrv
			// 
			this.edtSSOLogonRunAppSrv.Location = new System.Drawing.Point(128, 60);
			this.edtSSOLogonRunAppSrv.Name = "edtSSOLogonRunAppSrv";
			this.edtSSOLogonRunAppSrv.Size = new System.Drawing.Size(360, 20);
			this.pnlSSOLogonData.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblSSOLogonUser, this.edtSSOLogonUser, this.lblSSOLogonPass, this.edtSSOLogonPass, this.btnSSOPasswortSichtbar, this.lblSSOLogonRunAppSrv, this.edtSSOLogonRunAppSrv});
			this.pnlSSOLogonData.Size = new System.Drawing.Size(620, 92);
			this.tabSSO2.Controls.AddRange(new System.Windows.Forms.Control[] {this.pnlSSOLogonData, this.rbSSOUserLocked, this.rbSSOUserInActive, this.rbSSOUserActive, this.btnSSOOpenOnLogon, this.edtSSOAny2, this.lblSSOAny2, this.edtSSOAny, this.lblSSOAny, this.edtSSOCreate, this.lblSSOCreate, this.edtSSOKeyNumber, this.lblSSOKeyNumber, this.edtSSOUser, this.lblSSOUser, this.tvSSOAccounts, this.toolStripSSO3});
			this.toolStripSSO3.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripSSO3.Location = new System.Drawing.Point(0, 0);
			// 
			// tabSSO3
			// 
			this.tabSSO3.AutoScroll = true;
			this.tabSSO3.Name = "tabSSO3";
			this.tabSSO3.Text = "Single Sign-On - Karten";
			this.toolStripSSO4.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripSSO4.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbSSOCardChgCard, this.tbSSOCardRmvCard, this.tbSSOCardAddUser, this.tbSSOCardCpyUser, this.tbSSOCardRmvUser, this.tbSSOCardAddApp, this.tbSSOCardRmvApp, this.tbSSOReset4});
			this.toolStripSSO4.Name = "toolStripSSO4";
			this.tbSSOCardChgCard.Name = "tbSSOCardChgCard";
			this.tbSSOCardChgCard.Text = "Kartenschlüssel ändern";
			this.tbSSOCardRmvCard.Name = "tbSSOCardRmvCard";
			this.tbSSOCardRmvCard.Text = "Karte entfernen";
			this.tbSSOCardAddUser.Name = "tbSSOCardAddUser";
			this.tbSSOCardAddUser.Text = "Benutzer hinzufügen";
			this.tbSSOCardCpyUser.Name = "tbSSOCardCpyUser";
			this.tbSSOCardCpyUser.Text = "Benutzer kopieren";
			this.tbSSOCardRmvUser.Name = "tbSSOCardRmvUser";
			this.tbSSOCardRmvUser.Text = "Benutzer entfernen";
			this.tbSSOCardAddApp.Name = "tbSSOCardAddApp";
			this.tbSSOCardAddApp.Text = "Anwendung hinzufügen";
			this.tbSSOCardRmvApp.Name = "tbSSOCardRmvApp";
			this.tbSSOCardRmvApp.Text = "Anwendung entfernen";
			this.tbSSOReset4.Name = "tbSSOReset4";
			this.tbSSOReset4.Text = "Zurücksetzen";
			// 
			// tvSSOCards
			// 
			this.tvSSOCards.Location = new System.Drawing.Point(8, 36);
			this.tvSSOCards.Name = "tvSSOCards";
			this.tvSSOCards.Size = new System.Drawing.Size(620, 200);
			this.tvSSOCards.HideSelection = false;
			this.tvSSOCards.ImageList = this.imageListTree;
			// 
			// rbSSOCardActive
			// 
			this.rbSSOCardActive.Location = new System.Drawing.Point(8, 244);
			this.rbSSOCardActive.Name = "rbSSOCardActive";
			this.rbSSOCardActive.Size = new System.Drawing.Size(220, 22);
			this.rbSSOCardActive.Text = "Aktiv";
			// 
			// rbSSOCardInActive
			// 
			this.rbSSOCardInActive.Location = new System.Drawing.Point(8, 274);
			this.rbSSOCardInActive.Name = "rbSSOCardInActive";
			this.rbSSOCardInActive.Size = new System.Drawing.Size(220, 22);
			this.rbSSOCardInActive.Text = "Inaktiv";
			// 
			// rbSSOCardLocked
			// 
			this.rbSSOCardLocked.Location = new System.Drawing.Point(8, 304);
			this.rbSSOCardLocked.Name = "rbSSOCardLocked";
			this.rbSSOCardLocked.Size = new System.Drawing.Size(220, 22);
			this.rbSSOCardLocked.Text = "Gesperrt";
			// 
			// btnSSOCardDefineAdmCard
			// 
			this.btnSSOCardDefineAdmCard.Location = new System.Drawing.Point(8, 334);
			this.btnSSOCardDefineAdmCard.Name = "btnSSOCardDefineAdmCard";
			this.btnSSOCardDefineAdmCard.Size = new System.Drawing.Size(220, 26);
			this.btnSSOCardDefineAdmCard.Text = "Als Administratorkarte festlegen";
			this.tabSSO3.Controls.AddRange(new System.Windows.Forms.Control[] {this.btnSSOCardDefineAdmCard, this.rbSSOCardLocked, this.rbSSOCardInActive, this.rbSSOCardActive, this.tvSSOCards, this.toolStripSSO4});
			this.toolStripSSO4.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripSSO4.Location = new System.Drawing.Point(0, 0);
			// 
			// tabSSO4
			// 
			this.tabSSO4.AutoScroll = true;
			this.tabSSO4.Name = "tabSSO4";
			this.tabSSO4.Text = "Single Sign-On - Erweitert";
			// 
			// lblSSO4
			// 
			this.lblSSO4.Location = new System.Drawing.Point(8, 8);
			this.lblSSO4.Name = "lblSSO4";
			this.lblSSO4.Size = new System.Drawing.Size(620, 20);
			this.lblSSO4.Text = "Erweiterte Einstellungen von Single Sign-On.";
			this.tabSSO4.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblSSO4});
			// 
			// tabCryptMail
			// 
			this.tabCryptMail.AutoScroll = true;
			this.tabCryptMail.Name = "tabCryptMail";
			this.tabCryptMail.Text = "CryptMail";
			this.toolStripCryptMail.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripCryptMail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripComboBoxCryptMailEnc, this.tbCryptMailMapi, this.tbCryptMailReset});
			this.toolStripCryptMail.Name = "toolStripCryptMail";
			this.toolStripComboBoxCryptMailEnc.Name = "toolStripComboBoxCryptMailEnc";
			this.toolStripComboBoxCryptMailEnc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tbCryptMailMapi.Name = "tbCryptMailMapi";
			this.tbCryptMailMapi.Text = "MAPI prüfen";
			this.tbCryptMailReset.Name = "tbCryptMailReset";
			this.tbCryptMailReset.Text = "Text zurücksetzen";
			// 
			// lblCryptMailText
			// 
			this.lblCryptMailText.Location = new System.Drawing.Point(8, 36);
			this.lblCryptMailText.Name = "lblCryptMailText";
			this.lblCryptMailText.Size = new System.Drawing.Size(620, 20);
			this.lblCryptMailText.Text = "Text der verschlüsselten E-Mail:";
			// 
			// reCryptMailText
			// 
			this.reCryptMailText.Location = new System.Drawing.Point(8, 64);
			this.reCryptMailText.Name = "reCryptMailText";
			this.reCryptMailText.Size = new System.Drawing.Size(620, 120);
			// 
			// btntabCryptMailExtended
			// 
			this.btntabCryptMailExtended.Location = new System.Drawing.Point(8, 192);
			this.btntabCryptMailExtended.Name = "btntabCryptMailExtended";
			this.btntabCryptMailExtended.Size = new System.Drawing.Size(220, 26);
			this.btntabCryptMailExtended.Text = "Erweitert...";
			this.tabCryptMail.Controls.AddRange(new System.Windows.Forms.Control[] {this.btntabCryptMailExtended, this.reCryptMailText, this.lblCryptMailText, this.toolStripCryptMail});
			this.toolStripCryptMail.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripCryptMail.Location = new System.Drawing.Point(0, 0);
			// 
			// tabCryptMail1
			// 
			this.tabCryptMail1.AutoScroll = true;
			this.tabCryptMail1.Name = "tabCryptMail1";
			this.tabCryptMail1.Text = "CryptMail - Erweitert";
			// 
			// reCryptMailMapi
			// 
			this.reCryptMailMapi.Location = new System.Drawing.Point(8, 8);
			this.reCryptMailMapi.Name = "reCryptMailMapi";
			this.reCryptMailMapi.Size = new System.Drawing.Size(400, 40);
			this.reCryptMailMapi.Text = "MAPI-Unterstützung prüfen";
			this.reCryptMailMapi.ReadOnly = true;
			this.reCryptMailMapi.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.reCryptMailMapi.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tabCryptMail1.Controls.AddRange(new System.Windows.Forms.Control[] {this.reCryptMailMapi});
			// 
			// tabKeySafe
			// 
			this.tabKeySafe.AutoScroll = true;
			this.tabKeySafe.Name = "tabKeySafe";
			this.tabKeySafe.Text = "KeySafe";
			this.toolStripKeySafe.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripKeySafe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripComboBoxKeySafeEnc, this.tbKeySafeOpen, this.tbKeySafeModify, this.tbKeySafeRemove, this.tbKeySafeDefault});
			this.toolStripKeySafe.Name = "toolStripKeySafe";
			this.toolStripComboBoxKeySafeEnc.Name = "toolStripComboBoxKeySafeEnc";
			this.toolStripComboBoxKeySafeEnc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tbKeySafeOpen.Name = "tbKeySafeOpen";
			this.tbKeySafeOpen.Text = "Öffnen";
			this.tbKeySafeModify.Name = "tbKeySafeModify";
			this.tbKeySafeModify.Text = "Ändern";
			this.tbKeySafeRemove.Name = "tbKeySafeRemove";
			this.tbKeySafeRemove.Text = "Entfernen";
			this.tbKeySafeDefault.Name = "tbKeySafeDefault";
			this.tbKeySafeDefault.Text = "Als Standard";
			// 
			// lvKeySafe
			// 
			this.lvKeySafe.Location = new System.Drawing.Point(8, 36);
			this.lvKeySafe.Name = "lvKeySafe";
			this.lvKeySafe.Size = new System.Drawing.Size(620, 200);
			this.lvKeySafe.FullRowSelect = true;
			this.lvKeySafe.HideSelection = false;
			this.lvKeySafe.View = System.Windows.Forms.View.Details;
			// 
			// btntabKeySafeExtended
			// 
			this.btntabKeySafeExtended.Location = new System.Drawing.Point(8, 244);
			this.btntabKeySafeExtended.Name = "btntabKeySafeExtended";
			this.btntabKeySafeExtended.Size = new System.Drawing.Size(220, 26);
			this.btntabKeySafeExtended.Text = "Erweitert...";
			this.tabKeySafe.Controls.AddRange(new System.Windows.Forms.Control[] {this.btntabKeySafeExtended, this.lvKeySafe, this.toolStripKeySafe});
			this.toolStripKeySafe.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripKeySafe.Location = new System.Drawing.Point(0, 0);
			// 
			// tabKeySafe1
			// 
			this.tabKeySafe1.AutoScroll = true;
			this.tabKeySafe1.Name = "tabKeySafe1";
			this.tabKeySafe1.Text = "KeySafe - Erweitert";
			// 
			// lblKeySafe1
			// 
			this.lblKeySafe1.Location = new System.Drawing.Point(8, 8);
			this.lblKeySafe1.Name = "lblKeySafe1";
			this.lblKeySafe1.Size = new System.Drawing.Size(620, 20);
			this.lblKeySafe1.Text = "Erweiterte Einstellungen des KeySafe.";
			this.tabKeySafe1.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblKeySafe1});
			// 
			// tabKeyMgmt
			// 
			this.tabKeyMgmt.AutoScroll = true;
			this.tabKeyMgmt.Name = "tabKeyMgmt";
			this.tabKeyMgmt.Text = "Schlüssel";
			this.toolStripKeyMgmt1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripKeyMgmt1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripComboBoxSymmReader, this.tbKeyMgmtSecureID});
			this.toolStripKeyMgmt1.Name = "toolStripKeyMgmt1";
			this.toolStripComboBoxSymmReader.Name = "toolStripComboBoxSymmReader";
			this.toolStripComboBoxSymmReader.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.tbKeyMgmtSecureID.Name = "tbKeyMgmtSecureID";
			this.tbKeyMgmtSecureID.Text = "SecurID";
			// 
			// btntabKeyMgmtSymm
			// 
			this.btntabKeyMgmtSymm.Location = new System.Drawing.Point(8, 36);
			this.btntabKeyMgmtSymm.Name = "btntabKeyMgmtSymm";
			this.btntabKeyMgmtSymm.Size = new System.Drawing.Size(220, 26);
			this.btntabKeyMgmtSymm.Text = "Symmetrisch...";
			// 
			// btntabKeyMgmtHybrid
			// 
			this.btntabKeyMgmtHybrid.Location = new System.Drawing.Point(8, 70);
			this.btntabKeyMgmtHybrid.Name = "btntabKeyMgmtHybrid";
			this.btntabKeyMgmtHybrid.Size = new System.Drawing.Size(220, 26);
			this.btntabKeyMgmtHybrid.Text = "Hybrid...";
			// 
			// reKeyMgmtBackup
			// 
			this.reKeyMgmtBackup.Location = new System.Drawing.Point(8, 104);
			this.reKeyMgmtBackup.Name = "reKeyMgmtBackup";
			this.reKeyMgmtBackup.Size = new System.Drawing.Size(400, 40);
			this.reKeyMgmtBackup.Text = "Schlüssel sichern";
			this.reKeyMgmtBackup.ReadOnly = true;
			this.reKeyMgmtBackup.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.reKeyMgmtBackup.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tabKeyMgmt.Controls.AddRange(new System.Windows.Forms.Control[] {this.reKeyMgmtBackup, this.btntabKeyMgmtHybrid, this.btntabKeyMgmtSymm, this.toolStripKeyMgmt1});
			this.toolStripKeyMgmt1.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripKeyMgmt1.Location = new System.Drawing.Point(0, 0);
			// 
			// tabKeyMgmt1
			// 
			this.tabKeyMgmt1.AutoScroll = true;
			this.tabKeyMgmt1.Name = "tabKeyMgmt1";
			this.tabKeyMgmt1.Text = "Schlüssel - Symmetrisch";
			// 
			// rbSymmKeyPassword
			// 
			this.rbSymmKeyPassword.Location = new System.Drawing.Point(8, 8);
			this.rbSymmKeyPassword.Name = "rbSymmKeyPassword";
			this.rbSymmKeyPassword.Size = new System.Drawing.Size(220, 22);
			this.rbSymmKeyPassword.Text = "Passwort";
			// 
			// rbSymmKeySmartcard
			// 
			this.rbSymmKeySmartcard.Location = new System.Drawing.Point(8, 38);
			this.rbSymmKeySmartcard.Name = "rbSymmKeySmartcard";
			this.rbSymmKeySmartcard.Size = new System.Drawing.Size(220, 22);
			this.rbSymmKeySmartcard.Text = "Smartcard";
			// 
			// rbSymmKeyBoth
			// 
			this.rbSymmKeyBoth.Location = new System.Drawing.Point(8, 68);
			this.rbSymmKeyBoth.Name = "rbSymmKeyBoth";
			this.rbSymmKeyBoth.Size = new System.Drawing.Size(220, 22);
			this.rbSymmKeyBoth.Text = "Passwort und Smartcard";
			// 
			// tvSymmProp
			// 
			this.tvSymmProp.Location = new System.Drawing.Point(8, 98);
			this.tvSymmProp.Name = "tvSymmProp";
			this.tvSymmProp.Size = new System.Drawing.Size(620, 200);
			this.tvSymmProp.HideSelection = false;
			this.tvSymmProp.ImageList = this.imageListTree;
			this.tabKeyMgmt1.Controls.AddRange(new System.Windows.Forms.Control[] {this.tvSymmProp, this.rbSymmKeyBoth, this.rbSymmKeySmartcard, this.rbSymmKeyPassword});
			// 
			// tabKeyMgmt2
			// 
			this.tabKeyMgmt2.AutoScroll = true;
			this.tabKeyMgmt2.Name = "tabKeyMgmt2";
			this.tabKeyMgmt2.Text = "Schlüssel - Hybrid";
			this.toolStripKeyMgmt2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripKeyMgmt2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbKeyMgmt2CertMgrAsSystem, this.tbKeyMgmt2CSPTest});
			this.toolStripKeyMgmt2.Name = "toolStripKeyMgmt2";
			this.tbKeyMgmt2CertMgrAsSystem.Name = "tbKeyMgmt2CertMgrAsSystem";
			this.tbKeyMgmt2CertMgrAsSystem.Text = "Zertifikate als System";
			this.tbKeyMgmt2CSPTest.Name = "tbKeyMgmt2CSPTest";
			this.tbKeyMgmt2CSPTest.Text = "CSP-Test";
			// 
			// lblAllPKIStores
			// 
			this.lblAllPKIStores.Location = new System.Drawing.Point(8, 36);
			this.lblAllPKIStores.Name = "lblAllPKIStores";
			this.lblAllPKIStores.Size = new System.Drawing.Size(620, 20);
			this.lblAllPKIStores.Text = "Verfügbare Speicher:";
			// 
			// lvAllPKIStores
			// 
			this.lvAllPKIStores.Location = new System.Drawing.Point(8, 64);
			this.lvAllPKIStores.Name = "lvAllPKIStores";
			this.lvAllPKIStores.Size = new System.Drawing.Size(620, 200);
			this.lvAllPKIStores.FullRowSelect = true;
			this.lvAllPKIStores.HideSelection = false;
			this.lvAllPKIStores.View = System.Windows.Forms.View.Details;
			// 
			// btnAddPKIStore
			// 
			this.btnAddPKIStore.Location = new System.Drawing.Point(8, 272);
			this.btnAddPKIStore.Name = "btnAddPKIStore";
			this.btnAddPKIStore.Size = new System.Drawing.Size(220, 26);
			this.btnAddPKIStore.Text = "Hinzufügen";
			// 
			// btnRmvPKIStore
			// 
			this.btnRmvPKIStore.Location = new System.Drawing.Point(8, 306);
			this.btnRmvPKIStore.Name = "btnRmvPKIStore";
			this.btnRmvPKIStore.Size = new System.Drawing.Size(220, 26);
			this.btnRmvPKIStore.Text = "Entfernen";
			// 
			// lblSelPKIStores
			// 
			this.lblSelPKIStores.Location = new System.Drawing.Point(8, 340);
			this.lblSelPKIStores.Name = "lblSelPKIStores";
			this.lblSelPKIStores.Size = new System.Drawing.Size(620, 20);
			this.lblSelPKIStores.Text = "Gewählte Speicher:";
			// 
			// lvSelPKIStores
			// 
			this.lvSelPKIStores.Location = new System.Drawing.Point(8, 368);
			this.lvSelPKIStores.Name = "lvSelPKIStores";
			this.lvSelPKIStores.Size = new System.Drawing.Size(620, 200);
			this.lvSelPKIStores.FullRowSelect = true;
			this.lvSelPKIStores.HideSelection = false;
			this.lvSelPKIStores.View = System.Windows.Forms.View.Details;
			// 
			// tbTextBoxSmallPKI
			// 
			this.tbTextBoxSmallPKI.Location = new System.Drawing.Point(8, 576);
			this.tbTextBoxSmallPKI.Name = "tbTextBoxSmallPKI";
			this.tbTextBoxSmallPKI.Size = new System.Drawing.Size(620, 20);
			this.tabKeyMgmt2.Controls.AddRange(new System.Windows.Forms.Control[] {this.tbTextBoxSmallPKI, this.lvSelPKIStores, this.lblSelPKIStores, this.btnRmvPKIStore, this.btnAddPKIStore, this.lvAllPKIStores, this.lblAllPKIStores, this.toolStripKeyMgmt2});
			this.toolStripKeyMgmt2.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripKeyMgmt2.Location = new System.Drawing.Point(0, 0);
			// 
			// tabAdmin
			// 
			this.tabAdmin.AutoScroll = true;
			this.tabAdmin.Name = "tabAdmin";
			this.tabAdmin.Text = "Administration";
			// 
			// reAdminUpdate
			// 
			this.reAdminUpdate.Location = new System.Drawing.Point(8, 8);
			this.reAdminUpdate.Name = "reAdminUpdate";
			this.reAdminUpdate.Size = new System.Drawing.Size(400, 40);
			this.reAdminUpdate.Text = "Nach Aktualisierung suchen";
			this.reAdminUpdate.ReadOnly = true;
			this.reAdminUpdate.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.reAdminUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
			// 
			// btntabAdminExtended
			// 
			this.btntabAdminExtended.Location = new System.Drawing.Point(8, 56);
			this.btntabAdminExtended.Name = "btntabAdminExtended";
			this.btntabAdminExtended.Size = new System.Drawing.Size(220, 26);
			this.btntabAdminExtended.Text = "Erweitert...";
			this.tabAdmin.Controls.AddRange(new System.Windows.Forms.Control[] {this.btntabAdminExtended, this.reAdminUpdate});
			// 
			// tabAdmin1
			// 
			this.tabAdmin1.AutoScroll = true;
			this.tabAdmin1.Name = "tabAdmin1";
			this.tabAdmin1.Text = "Administration - Erweitert";
			this.toolStripAdmin1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripAdmin1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbAdminUpdate, this.tbStartService, this.tbStopService, this.tbRestartService, this.tbUSBInstall});
			this.toolStripAdmin1.Name = "toolStripAdmin1";
			this.tbAdminUpdate.Name = "tbAdminUpdate";
			this.tbAdminUpdate.Text = "Aktualisierung";
			this.tbStartService.Name = "tbStartService";
			this.tbStartService.Text = "Dienst starten";
			this.tbStopService.Name = "tbStopService";
			this.tbStopService.Text = "Dienst beenden";
			this.tbRestartService.Name = "tbRestartService";
			this.tbRestartService.Text = "Dienst neu starten";
			this.tbUSBInstall.Name = "tbUSBInstall";
			this.tbUSBInstall.Text = "USB installieren";
			// 
			// lblUSBAvaible
			// 
			this.lblUSBAvaible.Location = new System.Drawing.Point(8, 36);
			this.lblUSBAvaible.Name = "lblUSBAvaible";
			this.lblUSBAvaible.Size = new System.Drawing.Size(620, 20);
			this.lblUSBAvaible.Text = "Auf USB-Stick installieren";
			this.lblUSBAvaible.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tabAdmin1.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblUSBAvaible, this.toolStripAdmin1});
			this.toolStripAdmin1.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripAdmin1.Location = new System.Drawing.Point(0, 0);
			// 
			// tsExecuteAsAdmin
			// 
			this.tsExecuteAsAdmin.AutoScroll = true;
			this.tsExecuteAsAdmin.Name = "tsExecuteAsAdmin";
			this.tsExecuteAsAdmin.Text = "Als Administrator";
			this.tsExecuteAsAdmin.Controls.AddRange(new System.Windows.Forms.Control[] {});
			// 
			// tvProp
			// 
			this.tvProp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvProp.HideSelection = false;
			this.tvProp.ImageList = this.imageListTree;
			this.tvProp.Name = "tvProp";
			this.tvProp.Nodes.Add(new System.Windows.Forms.TreeNode("Allgemein", new System.Windows.Forms.TreeNode[] {new System.Windows.Forms.TreeNode("Erweitert") { Tag = this.tabAllgemein1 }}) { Tag = this.tabAllgemein });
			this.tvProp.Nodes.Add(new System.Windows.Forms.TreeNode("Explorer", new System.Windows.Forms.TreeNode[] {new System.Windows.Forms.TreeNode("Erweitert") { Tag = this.tabOLE1 }}) { Tag = this.tabOLE });
			this.tvProp.Nodes.Add(new System.Windows.Forms.TreeNode("Manager", new System.Windows.Forms.TreeNode[] {}) { Tag = this.tabManager });
			this.tvProp.Nodes.Add(new System.Windows.Forms.TreeNode("Verschlüsselte Laufwerke", new System.Windows.Forms.TreeNode[] {new System.Windows.Forms.TreeNode("Erweitert") { Tag = this.tabCryptDrive1 }}) { Tag = this.tabCryptDrive });
			this.tvProp.Nodes.Add(new System.Windows.Forms.TreeNode("Netzlaufwerke", new System.Windows.Forms.TreeNode[] {new System.Windows.Forms.TreeNode("Erweitert") { Tag = this.tabSharedDrive1 }}) { Tag = this.tabSharedDrive });
			this.tvProp.Nodes.Add(new System.Windows.Forms.TreeNode("Anmeldung", new System.Windows.Forms.TreeNode[] {new System.Windows.Forms.TreeNode("Konten") { Tag = this.tabLogon1 }, new System.Windows.Forms.TreeNode("Erweitert") { Tag = this.tabLogon2 }}) { Tag = this.tabLogon });
			this.tvProp.Nodes.Add(new System.Windows.Forms.TreeNode("Single Sign-On", new System.Windows.Forms.TreeNode[] {new System.Windows.Forms.TreeNode("Anwendungen") { Tag = this.tabSSO1 }, new System.Windows.Forms.TreeNode("Konten") { Tag = this.tabSSO2 }, new System.Windows.Forms.TreeNode("Karten") { Tag = this.tabSSO3 }, new System.Windows.Forms.TreeNode("Erweitert") { Tag = this.tabSSO4 }}) { Tag = this.tabSSO });
			this.tvProp.Nodes.Add(new System.Windows.Forms.TreeNode("CryptMail", new System.Windows.Forms.TreeNode[] {new System.Windows.Forms.TreeNode("Erweitert") { Tag = this.tabCryptMail1 }}) { Tag = this.tabCryptMail });
			this.tvProp.Nodes.Add(new System.Windows.Forms.TreeNode("KeySafe", new System.Windows.Forms.TreeNode[] {new System.Windows.Forms.TreeNode("Erweitert") { Tag = this.tabKeySafe1 }}) { Tag = this.tabKeySafe });
			this.tvProp.Nodes.Add(new System.Windows.Forms.TreeNode("Schlüsselverwaltung", new System.Windows.Forms.TreeNode[] {new System.Windows.Forms.TreeNode("Symmetrisch") { Tag = this.tabKeyMgmt1 }, new System.Windows.Forms.TreeNode("Hybrid") { Tag = this.tabKeyMgmt2 }}) { Tag = this.tabKeyMgmt });
			this.tvProp.Nodes.Add(new System.Windows.Forms.TreeNode("Administration", new System.Windows.Forms.TreeNode[] {new System.Windows.Forms.TreeNode("Erweitert") { Tag = this.tabAdmin1 }}) { Tag = this.tabAdmin });
			// 
			// tabSettings
			// 
			this.tabSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabSettings.Name = "tabSettings";
			this.pnlLeft.Controls.Add(this.tvProp);
			this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(220, 560);
			this.pnlMain.Controls.Add(this.tabSettings);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Name = "pnlMain";
			this.imageListTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTree.ImageStream")));
			this.tmrOperationUpdate.Interval = 1000;
			// 
			// GUIDlgCryptProp
			// 
			this.ClientSize = new System.Drawing.Size(900, 600);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.pnlLeft);
			this.Controls.Add(this.toolStrip);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "GUIDlgCryptProp";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Einstellungen";
			this.toolStrip.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseDoubleClick);
			this.toolStrip.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseDown);
			this.toolStrip.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseMove);
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this.btnMaximize.Click += new System.EventHandler(this.btnMaximize_Click);
			this.btnMinimize.Click += new System.EventHandler(this.btnMinimize_Click);
			this.tbbtnRunAsAdmin.Click += new System.EventHandler(this.btnRunAsAdmin_Click);
			this.tbbtnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			this.tbbtnReg.Click += new System.EventHandler(this.btnReg_Click);
			this.lblTitle.DoubleClick += new System.EventHandler(this.lblTitle_DoubleClick);
			this.btnFacebook.Click += new System.EventHandler(this.btnFacebook_Click);
			this.btnTwitter.Click += new System.EventHandler(this.btnTwitter_Click);
			this.btnNews.Click += new System.EventHandler(this.btnNews_Click);
			this.btnShop.Click += new System.EventHandler(this.btnShop_Click);
			this.tbbtnSupport.Click += new System.EventHandler(this.btnSupport_Click);
			this.tbbtnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			this.tbbtnAbout.Click += new System.EventHandler(this.btnAbout_Click);
			this.tbbtnDonate.Click += new System.EventHandler(this.tbbtnDonate_Click);
			this.tbbtnChkUpdate.Click += new System.EventHandler(this.tbAdminUpdate_Click);
			this.btntabAllgmeinExtended.Click += new System.EventHandler(this.btntabAllgmeinExtended_Click);
			this.tbResetMessages.Click += new System.EventHandler(this.tbResetMessages_Click);
			this.tbSearchCT32.Click += new System.EventHandler(this.tbSearchCT32_Click);
			this.tbResetCT32.Click += new System.EventHandler(this.tbResetCT32_Click);
			this.tbRmvLevel.ValueChanged += new System.EventHandler(this.tbRmvLevel_ValueChanged);
			this.btnSelectCT32DLL.Click += new System.EventHandler(this.btnSelectCT32DLL_Click);
			this.toolStripComboBoxOLEEnc.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxOLEEnc_SelectedIndexChanged);
			this.btntabOLEExtended.Click += new System.EventHandler(this.btntabOLEExtended_Click);
			this.reManagerPlugIn.Click += new System.EventHandler(this.reManagerPlugIn_Click);
			this.reManagerPlugIn.MouseHover += new System.EventHandler(this.re_MouseHover);
			this.reManagerPlugIn.MouseLeave += new System.EventHandler(this.re_MouseLeave);
			this.toolStripComboBoxSharedDriveEnc.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxSharedDriveEnc_SelectedIndexChanged);
			this.tbSharedDriveModify.Click += new System.EventHandler(this.tbSharedDriveModify_Click);
			this.tbSharedDriveRemove.Click += new System.EventHandler(this.tbSharedDriveRemove_Click);
			this.lvSharedDrive.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvSharedDrive_ColumnClick);
			this.lvSharedDrive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvSharedDrive_KeyDown);
			this.btntabSharedDriveExtended.Click += new System.EventHandler(this.btntabSharedDriveExtended_Click);
			this.reSharedDrivePlugIn2.Click += new System.EventHandler(this.reSharedDrivePlugIn2_Click);
			this.reSharedDrivePlugIn2.MouseHover += new System.EventHandler(this.re_MouseHover);
			this.reSharedDrivePlugIn2.MouseLeave += new System.EventHandler(this.re_MouseLeave);
			this.pbSharedDriveInactive2.Click += new System.EventHandler(this.pbSharedDriveInactive2_Click);
			this.toolStripComboBoxCryptDriveEnc.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxCryptDriveEnc_SelectedIndexChanged);
			this.tbCryptDriveModify.Click += new System.EventHandler(this.tbCryptDriveModify_Click);
			this.tbCryptDriveRemove.Click += new System.EventHandler(this.tbCryptDriveRemove_Click);
			this.tbCryptDriveCheck.Click += new System.EventHandler(this.tbCryptDriveCheck_Click);
			this.tbCryptDriveShortCut.Click += new System.EventHandler(this.tbCryptDriveShortCut_Click);
			this.tbCryptDriveOpen.Click += new System.EventHandler(this.tbCryptDriveOpen_Click);
			this.tbCryptDriveClose.Click += new System.EventHandler(this.tbCryptDriveClose_Click);
			this.lvCryptDrive.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvCryptDrive_ColumnClick);
			this.lvCryptDrive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvCryptDrive_KeyDown);
			this.btntabCryptDriveExtended.Click += new System.EventHandler(this.btntabCryptDriveExtended_Click);
			this.toolStripComboBoxLogonEnc.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxLogonEnc_SelectedIndexChanged);
			this.toolStripComboBoxLogonReader.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxLogonReader_SelectedIndexChanged);
			this.btntabLogonAccounts.Click += new System.EventHandler(this.btntabLogonAccounts_Click);
			this.btntabLogonExtended.Click += new System.EventHandler(this.btntabLogonExtended_Click);
			this.tbLogonRmvAccount.Click += new System.EventHandler(this.tbLogonRmvAccount_Click);
			this.tvLogonAccounts.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvLogonAccounts_AfterSelect);
			this.tvLogonAccounts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvLogonAccounts_KeyDown);
			this.btnLogonAccountPass.Click += new System.EventHandler(this.btnLogonAccountPass_Click);
			this.toolStripComboBoxSSOEnc.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxSSOEnc_SelectedIndexChanged);
			this.toolStripComboBoxSSOReader.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxSSOReader_SelectedIndexChanged);
			this.tbSSOReset.Click += new System.EventHandler(this.tbSSOReset_Click);
			this.btntabSSOAccounts.Click += new System.EventHandler(this.btntabSSOAccounts_Click);
			this.btntabSSOExtended.Click += new System.EventHandler(this.btntabSSOExtended_Click);
			this.btntabSSOReset.Click += new System.EventHandler(this.tbSSOReset_Click);
			this.tbSSOAppRmv.Click += new System.EventHandler(this.tbSSOAppRmv_Click);
			this.lvSSOApplications.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvSSOApplications_ItemChecked);
			this.lvSSOApplications.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvSSOApplications_KeyDown);
			this.edtSSOApplication.Leave += new System.EventHandler(this.edtSSOApplication_Leave);
			this.tbSSORmvUser.Click += new System.EventHandler(this.tbSSORmvUser_Click);
			this.tbSSORmvApplication.Click += new System.EventHandler(this.tbSSORmvApplication_Click);
			this.tvSSOAccounts.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvSSOAccounts_AfterSelect);
			this.tvSSOAccounts.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvSSOAccounts_BeforeSelect);
			this.tvSSOAccounts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvSSOAccounts_KeyDown);
			this.rbSSOUserActive.CheckedChanged += new System.EventHandler(this.rbSSOUserActive_CheckedChanged);
			this.rbSSOUserInActive.CheckedChanged += new System.EventHandler(this.rbSSOUserInActive_CheckedChanged);
			this.rbSSOUserLocked.CheckedChanged += new System.EventHandler(this.rbSSOUserLocked_CheckedChanged);
			this.btnSSOPasswortSichtbar.Click += new System.EventHandler(this.btnSSOPasswortSichtbar_Click);
			this.tbSSOCardChgCard.Click += new System.EventHandler(this.tbSSOCardChgCard_Click);
			this.tbSSOCardRmvCard.Click += new System.EventHandler(this.tbSSOCardRmvCard_Click);
			this.tbSSOCardAddUser.Click += new System.EventHandler(this.tbSSOCardAddUser_Click);
			this.tbSSOCardCpyUser.Click += new System.EventHandler(this.tbSSOCardCpyUser_Click);
			this.tbSSOCardRmvUser.Click += new System.EventHandler(this.tbSSOCardRmvUser_Click);
			this.tbSSOCardAddApp.Click += new System.EventHandler(this.tbSSOCardAddApp_Click);
			this.tbSSOCardRmvApp.Click += new System.EventHandler(this.tbSSOCardRmvApp_Click);
			this.tbSSOReset4.Click += new System.EventHandler(this.tbSSOReset_Click);
			this.tvSSOCards.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvSSOCards_KeyDown);
			this.rbSSOCardActive.CheckedChanged += new System.EventHandler(this.rbSSOCardActive_CheckedChanged);
			this.rbSSOCardInActive.CheckedChanged += new System.EventHandler(this.rbSSOCardInActive_CheckedChanged);
			this.rbSSOCardLocked.CheckedChanged += new System.EventHandler(this.rbSSOCardLocked_CheckedChanged);
			this.btnSSOCardDefineAdmCard.Click += new System.EventHandler(this.btnSSOCardDefineAdmCard_Click);
			this.toolStripComboBoxCryptMailEnc.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxCryptMailEnc_SelectedIndexChanged);
			this.tbCryptMailMapi.Click += new System.EventHandler(this.tbCryptMailMapi_Click);
			this.tbCryptMailReset.Click += new System.EventHandler(this.tbCryptMailReset_Click);
			this.reCryptMailText.Leave += new System.EventHandler(this.reCryptMailText_Leave);
			this.btntabCryptMailExtended.Click += new System.EventHandler(this.btntabCryptMailExtended_Click);
			this.reCryptMailMapi.Click += new System.EventHandler(this.tbCryptMailMapi_Click);
			this.reCryptMailMapi.MouseHover += new System.EventHandler(this.re_MouseHover);
			this.reCryptMailMapi.MouseLeave += new System.EventHandler(this.re_MouseLeave);
			this.toolStripComboBoxKeySafeEnc.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxKeySafeEnc_SelectedIndexChanged);
			this.tbKeySafeOpen.Click += new System.EventHandler(this.tbKeySafeOpen_Click);
			this.tbKeySafeModify.Click += new System.EventHandler(this.tbKeySafeModify_Click);
			this.tbKeySafeRemove.Click += new System.EventHandler(this.tbKeySafeRemove_Click);
			this.tbKeySafeDefault.Click += new System.EventHandler(this.tbKeySafeDefault_Click);
			this.lvKeySafe.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvKeySafe_ColumnClick);
			this.lvKeySafe.DoubleClick += new System.EventHandler(this.lvKeySafe_DoubleClick);
			this.lvKeySafe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvKeySafe_KeyDown);
			this.btntabKeySafeExtended.Click += new System.EventHandler(this.btntabKeySafeExtended_Click);
			this.toolStripComboBoxSymmReader.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxSymmReader_SelectedIndexChanged);
			this.tbKeyMgmtSecureID.Click += new System.EventHandler(this.tbKeyMgmtSecureID_Click);
			this.btntabKeyMgmtSymm.Click += new System.EventHandler(this.btntabKeyMgmtSymm_Click);
			this.btntabKeyMgmtHybrid.Click += new System.EventHandler(this.btntabKeyMgmtHybrid_Click);
			this.reKeyMgmtBackup.Click += new System.EventHandler(this.reKeyMgmtBackup_Click);
			this.reKeyMgmtBackup.MouseHover += new System.EventHandler(this.re_MouseHover);
			this.reKeyMgmtBackup.MouseLeave += new System.EventHandler(this.re_MouseLeave);
			this.rbSymmKeyPassword.CheckedChanged += new System.EventHandler(this.rbSymmKeyPassword_CheckedChanged);
			this.rbSymmKeySmartcard.CheckedChanged += new System.EventHandler(this.rbSymmKeySmartcard_CheckedChanged);
			this.rbSymmKeyBoth.CheckedChanged += new System.EventHandler(this.rbSymmKeyBoth_CheckedChanged);
			this.tvSymmProp.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvSymmProp_NodeMouseClick);
			this.tbKeyMgmt2CertMgrAsSystem.Click += new System.EventHandler(this.tbKeyMgmt2CertMgrAsSystem_Click);
			this.tbKeyMgmt2CSPTest.Click += new System.EventHandler(this.tbKeyMgmt2CSPTest_Click);
			this.lvAllPKIStores.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvAllPKIStores_ItemSelectionChanged);
			this.lvAllPKIStores.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvAllPKIStores_KeyDown);
			this.btnAddPKIStore.Click += new System.EventHandler(this.btnAddPKIStore_Click);
			this.btnRmvPKIStore.Click += new System.EventHandler(this.btnRmvPKIStore_Click);
			this.lvSelPKIStores.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvSelPKIStores_ItemSelectionChanged);
			this.lvSelPKIStores.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvSelPKIStores_KeyDown);
			this.reAdminUpdate.Click += new System.EventHandler(this.tbAdminUpdate_Click);
			this.reAdminUpdate.MouseHover += new System.EventHandler(this.re_MouseHover);
			this.reAdminUpdate.MouseLeave += new System.EventHandler(this.re_MouseLeave);
			this.btntabAdminExtended.Click += new System.EventHandler(this.btntabAdminExtended_Click);
			this.tbAdminUpdate.Click += new System.EventHandler(this.tbAdminUpdate_Click);
			this.tbStartService.Click += new System.EventHandler(this.tbStartService_Click);
			this.tbStopService.Click += new System.EventHandler(this.tbStopService_Click);
			this.tbRestartService.Click += new System.EventHandler(this.tbReStartService_Click);
			this.tbUSBInstall.Click += new System.EventHandler(this.tbUSBInstall_Click);
			this.lblUSBAvaible.Click += new System.EventHandler(this.lblUSBAvaible_Click);
			this.tvProp.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvProp_AfterSelect);
			this.tvProp.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvProp_BeforeSelect);
			this.tvProp.EnabledChanged += new System.EventHandler(this.tvProp_EnabledChanged);
			this.tabSettings.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabSettings_Selecting);
			this.tmrOperationUpdate.Tick += new System.EventHandler(this.tmrOperationUpdate_Tick);
			this.Deactivate += new System.EventHandler(this.GUIDlgCryptProp_Deactivate);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GUIDlgCryptProp_FormClosing);
			this.Shown += new System.EventHandler(this.GUIDlgCryptProp_Shown);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
