namespace SELVONOR
{
	partial class GUIDlgSchredder
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolStrip toolStripTools;
		private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownMenu;
		private System.Windows.Forms.ToolStripButton btnClose;
		private System.Windows.Forms.ToolStripButton btnMaximize;
		private System.Windows.Forms.ToolStripButton btnMinimize;
		private System.Windows.Forms.ToolStripButton tbbtnRunAsAdmin;
		private System.Windows.Forms.ToolStripButton tbbtnUpdate;
		private System.Windows.Forms.ToolStripButton btnReg;
		private System.Windows.Forms.ToolStripLabel lblTitle;
		private System.Windows.Forms.ToolStripMenuItem btnFacebook;
		private System.Windows.Forms.ToolStripMenuItem btnTwitter;
		private System.Windows.Forms.ToolStripMenuItem btnNews;
		private System.Windows.Forms.ToolStripMenuItem btnShop;
		private System.Windows.Forms.ToolStripMenuItem tbbtnSupport;
		private System.Windows.Forms.ToolStripMenuItem tbbtnHelp;
		private System.Windows.Forms.ToolStripMenuItem tbbtnAbout;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem tbbtnChkUpdate;
		private System.Windows.Forms.Panel pnlLeft;
		private System.Windows.Forms.Panel pnlMain;
		private System.Windows.Forms.TreeView tvFunc;
		private System.Windows.Forms.TabControl tabWipe;
		private System.Windows.Forms.ImageList imageListTree;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.Timer tmrProgress;
		private System.Windows.Forms.Timer tmrInsertUSB;
		private System.Windows.Forms.Timer tmrWipeBackground;
		private System.Windows.Forms.StatusStrip statusStrip;
		private System.Windows.Forms.ToolStripStatusLabel lblStatusInfo;
		private System.Windows.Forms.Button btnWipe;
		private System.Windows.Forms.TabPage tsOverview;
		private System.Windows.Forms.ToolStrip toolStripOverview;
		private System.Windows.Forms.ToolStripButton tbUSBInstall;
		private System.Windows.Forms.ToolStripButton tbExtendedSettings;
		private System.Windows.Forms.PictureBox pbComplete;
		private System.Windows.Forms.LinkLabel lblMainComplete;
		private System.Windows.Forms.Button btnPlayComplete;
		private System.Windows.Forms.Button btnPlayCompleteFast;
		private System.Windows.Forms.PictureBox pbWipeFiles;
		private System.Windows.Forms.LinkLabel lblMainWipeFiles;
		private System.Windows.Forms.Button btnPlayWipeFiles;
		private System.Windows.Forms.Button btnPlayWipeFilesFast;
		private System.Windows.Forms.PictureBox pbDupeFiles;
		private System.Windows.Forms.LinkLabel lblMainDupeFiles;
		private System.Windows.Forms.PictureBox pbWipeFreeSpace;
		private System.Windows.Forms.LinkLabel lblMainWipeFreeSpace;
		private System.Windows.Forms.Button btnPlayWipeFreeSpace;
		private System.Windows.Forms.Button btnPlayWipeFreeSpaceFast;
		private System.Windows.Forms.PictureBox pbDestroyDrives;
		private System.Windows.Forms.LinkLabel lblMainDestroyDrive;
		private System.Windows.Forms.Button btnPlayDestroyDrive;
		private System.Windows.Forms.Button btnPlayDestroyDriveFast;
		private System.Windows.Forms.PictureBox pbScanDrives;
		private System.Windows.Forms.LinkLabel lblMainScanDrives;
		private System.Windows.Forms.Button btnPlayScanDrive;
		private System.Windows.Forms.PictureBox pbTempFiles;
		private System.Windows.Forms.LinkLabel lblMainTempFiles;
		private System.Windows.Forms.Button btnPlayWipeTempFiles;
		private System.Windows.Forms.Button btnPlayWipeTempFilesFast;
		private System.Windows.Forms.PictureBox pbTempDirs;
		private System.Windows.Forms.LinkLabel lblMainTempDirs;
		private System.Windows.Forms.Button btnPlayWipeTempDirs;
		private System.Windows.Forms.Button btnPlayWipeTempDirsFast;
		private System.Windows.Forms.PictureBox pbInternet;
		private System.Windows.Forms.LinkLabel lblMainInternet;
		private System.Windows.Forms.Button btnPlayWipeInternet;
		private System.Windows.Forms.Button btnPlayWipeInternetFast;
		private System.Windows.Forms.PictureBox pbBackground;
		private System.Windows.Forms.LinkLabel lblMainBackground;
		private System.Windows.Forms.PictureBox pbFreeBAT;
		private System.Windows.Forms.LinkLabel lblMainFreeBAT;
		private System.Windows.Forms.Button btnPlayWipeFreeBAT;
		private System.Windows.Forms.Button btnPlayWipeFreeBATFast;
		private System.Windows.Forms.PictureBox pbDupeFilesContent;
		private System.Windows.Forms.LinkLabel lblMainDupeFilesContent;
		private System.Windows.Forms.Button btnPlayDupeFilesContent;
		private System.Windows.Forms.Button btnPlayDupeFilesContentFast;
		private System.Windows.Forms.PictureBox pbDupeFilesByName;
		private System.Windows.Forms.LinkLabel lblMainDupeFilesByName;
		private System.Windows.Forms.Button btnPlayDupeFilesByName;
		private System.Windows.Forms.TabPage tsComplete;
		private System.Windows.Forms.Label lblComplete;
		private System.Windows.Forms.TabPage tsFiles;
		private System.Windows.Forms.Label lblWipeFilesLevelInfoCaption;
		private System.Windows.Forms.TrackBar tbWipeFilesRmvLevel;
		private System.Windows.Forms.Label lblWipeFilesLevelInfo;
		private System.Windows.Forms.TabPage tsWipeFiles;
		private System.Windows.Forms.ToolStrip toolStripWipeFiles;
		private System.Windows.Forms.ToolStripButton tbAddWipeFile;
		private System.Windows.Forms.ToolStripButton tbAddWipeDir;
		private System.Windows.Forms.ToolStripButton tbRemoveWipeFile;
		private System.Windows.Forms.ToolStripButton tbOpenWipeFile;
		private System.Windows.Forms.ToolStripButton tbWindowsTrash;
		private System.Windows.Forms.ToolStripButton tbFileWipeLevel;
		private System.Windows.Forms.ListView lvWipeFiles;
		private System.Windows.Forms.Button btnSubWipeFiles;
		private System.Windows.Forms.Button btnSubWipeFilesFast;
		private System.Windows.Forms.TabPage tsDupeFiles;
		private System.Windows.Forms.ToolStrip toolStripDupeFiles;
		private System.Windows.Forms.ToolStripButton tbAddDupeFile;
		private System.Windows.Forms.ToolStripButton tbAddDupeDir;
		private System.Windows.Forms.ToolStripButton tbOpenDupeFile;
		private System.Windows.Forms.ToolStripButton tbChkDupeFiles;
		private System.Windows.Forms.ToolStripButton tbDupeFileLevel;
		private System.Windows.Forms.ListView lvDupeFiles;
		private System.Windows.Forms.PictureBox pbSubDupeFilesContent;
		private System.Windows.Forms.LinkLabel lblSubDupeFilesContent;
		private System.Windows.Forms.Button btnSubDupeFilesContent;
		private System.Windows.Forms.Button btnSubDupeFilesContentFast;
		private System.Windows.Forms.PictureBox pbSubDupeFilesByName;
		private System.Windows.Forms.LinkLabel lblSubDupeFilesByName;
		private System.Windows.Forms.Button btnSubDupeFilesByName;
		private System.Windows.Forms.Button btnSubDupeFilesByNameFast;
		private System.Windows.Forms.TabPage tsWipeDrives;
		private System.Windows.Forms.Label lblWipeDrivesLevelInfoCaption;
		private System.Windows.Forms.TrackBar tbWipeDrivesRmvLevel;
		private System.Windows.Forms.Label lblWipeDrivesLevelInfo;
		private System.Windows.Forms.TabPage tsWipeFreeSpace;
		private System.Windows.Forms.ToolStrip toolStripWipeFreeSpace;
		private System.Windows.Forms.ToolStripButton tbWipeFreeSpace;
		private System.Windows.Forms.ToolStripButton tbWipeFreeSpaceFast;
		private System.Windows.Forms.ToolStripButton tbWipeFreeSpaceLevel;
		private System.Windows.Forms.ListView lvWipeDrives;
		private System.Windows.Forms.Button btnSubWipeFreeSpace;
		private System.Windows.Forms.Button btnSubWipeFreeSpaceFast;
		private System.Windows.Forms.TabPage tsDestroyDrive;
		private System.Windows.Forms.ToolStrip toolStripDestroyDrive;
		private System.Windows.Forms.ToolStripButton toolStripWipeDestroyDrives;
		private System.Windows.Forms.ToolStripButton toolStripWipeDestroyDrivesLevel;
		private System.Windows.Forms.Button btnSubDestroyDrive;
		private System.Windows.Forms.Button btnSubDestroyDriveFast;
		private System.Windows.Forms.TabPage tsScanDrive;
		private System.Windows.Forms.ToolStrip toolStripScanDrive;
		private System.Windows.Forms.ToolStripButton tbScanDrives;
		private System.Windows.Forms.ToolStripButton tbScanOpenFile;
		private System.Windows.Forms.ToolStripButton tbScanSaveFile;
		private System.Windows.Forms.ListView lvScanDrives;
		private System.Windows.Forms.ListView lvScanDriveResult;
		private System.Windows.Forms.Button btnSubScanDrive;
		private System.Windows.Forms.TabPage tsWipeTemp;
		private System.Windows.Forms.Label lblWipeTempLevelInfoCaption;
		private System.Windows.Forms.TrackBar tbWipeTempRmvLevel;
		private System.Windows.Forms.Label lblWipeTempLevelInfo;
		private System.Windows.Forms.TabPage tsTempFiles;
		private System.Windows.Forms.ToolStrip toolStripTempFiles;
		private System.Windows.Forms.ToolStripButton tbTempFilesAddExtension;
		private System.Windows.Forms.ToolStripButton tbTempFilesRmvExtension;
		private System.Windows.Forms.ToolStripButton tbTempFilesDefaultExtension;
		private System.Windows.Forms.ToolStripButton tbTempFilesWipeLevel;
		private System.Windows.Forms.TextBox edtTempFilesExtension;
		private System.Windows.Forms.Label lblTempFilesExtension;
		private System.Windows.Forms.ListView lvTempExtensions;
		private System.Windows.Forms.ComboBox cmpTempFilesPath;
		private System.Windows.Forms.TreeView tvTmpFolder;
		private System.Windows.Forms.Button btnSubWipeTempFiles;
		private System.Windows.Forms.Button btnSubWipeTempFilesFast;
		private System.Windows.Forms.TabPage tsTempDirs;
		private System.Windows.Forms.ToolStrip toolStripTempDirs;
		private System.Windows.Forms.ToolStripButton tbTempDirsAdd;
		private System.Windows.Forms.ToolStripButton tbTempDirsRmv;
		private System.Windows.Forms.ToolStripButton tbTempDirsDefault;
		private System.Windows.Forms.ToolStripButton tbTempDirsCheckAll;
		private System.Windows.Forms.ToolStripButton tbTempDirsUnCheckAll;
		private System.Windows.Forms.ToolStripButton tbTempDirsWipeLevel;
		private System.Windows.Forms.ToolStripButton tbWipeTempDirs;
		private System.Windows.Forms.ToolStripButton tbWipeTempDirsFast;
		private System.Windows.Forms.ListView lvTempDirs;
		private System.Windows.Forms.Button btnSubWipeTempDirs;
		private System.Windows.Forms.Button btnSubWipeTempDirsFast;
		private System.Windows.Forms.TabPage tsInternet;
		private System.Windows.Forms.Label lblInternetLevelInfoCaption;
		private System.Windows.Forms.TrackBar tbInternetRmvLevel;
		private System.Windows.Forms.Label lblInternetLevelInfo;
		private System.Windows.Forms.TabPage tsWipeInternet;
		private System.Windows.Forms.ToolStrip toolStripWipeInternet;
		private System.Windows.Forms.ToolStripButton tbWipeInternetLevel;
		private System.Windows.Forms.TreeView tvWipeInternet;
		private System.Windows.Forms.Button btnSubWipeInternet;
		private System.Windows.Forms.Button btnSubWipeInternetFast;
		private System.Windows.Forms.TabPage tsWipeBackground;
		private System.Windows.Forms.ToolStrip toolStripBackground;
		private System.Windows.Forms.ToolStripButton tbStartBackground;
		private System.Windows.Forms.Label lblBackground;
		private System.Windows.Forms.TabPage tsFreeBAT;
		private System.Windows.Forms.ToolStrip toolStripFreeBAT;
		private System.Windows.Forms.ToolStripButton tbRmvFreeBAT;
		private System.Windows.Forms.ToolStripButton tbResetFreeBAT;
		private System.Windows.Forms.ToolStripButton tbFreeBATWipeLevel;
		private System.Windows.Forms.ToolStripButton tbWipeFreeBATFast;
		private System.Windows.Forms.ListView lvFreeBAT;
		private System.Windows.Forms.Button btnSubWipeFreeBAT;
		private System.Windows.Forms.Button btnSubWipeFreeBATFast;
		private System.Windows.Forms.TabPage tsProgress;
		private System.Windows.Forms.PictureBox pbProgressBack;
		private System.Windows.Forms.Button btnStartProgress;
		private System.Windows.Forms.Button btnPauseProgress;
		private System.Windows.Forms.Button btnCancelProgress;
		private System.Windows.Forms.TabPage tsExecuteAsAdmin;

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.toolStripTools = new System.Windows.Forms.ToolStrip();
			this.toolStripDropDownMenu = new System.Windows.Forms.ToolStripDropDownButton();
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.btnMaximize = new System.Windows.Forms.ToolStripButton();
			this.btnMinimize = new System.Windows.Forms.ToolStripButton();
			this.tbbtnRunAsAdmin = new System.Windows.Forms.ToolStripButton();
			this.tbbtnUpdate = new System.Windows.Forms.ToolStripButton();
			this.btnReg = new System.Windows.Forms.ToolStripButton();
			this.lblTitle = new System.Windows.Forms.ToolStripLabel();
			this.btnFacebook = new System.Windows.Forms.ToolStripMenuItem();
			this.btnTwitter = new System.Windows.Forms.ToolStripMenuItem();
			this.btnNews = new System.Windows.Forms.ToolStripMenuItem();
			this.btnShop = new System.Windows.Forms.ToolStripMenuItem();
			this.tbbtnSupport = new System.Windows.Forms.ToolStripMenuItem();
			this.tbbtnHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.tbbtnAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.tbbtnChkUpdate = new System.Windows.Forms.ToolStripMenuItem();
			this.pnlLeft = new System.Windows.Forms.Panel();
			this.pnlMain = new System.Windows.Forms.Panel();
			this.tvFunc = new System.Windows.Forms.TreeView();
			this.tabWipe = new System.Windows.Forms.TabControl();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.lblStatusInfo = new System.Windows.Forms.ToolStripStatusLabel();
			this.btnWipe = new System.Windows.Forms.Button();
			this.tsOverview = new System.Windows.Forms.TabPage();
			this.toolStripOverview = new System.Windows.Forms.ToolStrip();
			this.tbUSBInstall = new System.Windows.Forms.ToolStripButton();
			this.tbExtendedSettings = new System.Windows.Forms.ToolStripButton();
			this.pbComplete = new System.Windows.Forms.PictureBox();
			this.lblMainComplete = new System.Windows.Forms.LinkLabel();
			this.btnPlayComplete = new System.Windows.Forms.Button();
			this.btnPlayCompleteFast = new System.Windows.Forms.Button();
			this.pbWipeFiles = new System.Windows.Forms.PictureBox();
			this.lblMainWipeFiles = new System.Windows.Forms.LinkLabel();
			this.btnPlayWipeFiles = new System.Windows.Forms.Button();
			this.btnPlayWipeFilesFast = new System.Windows.Forms.Button();
			this.pbDupeFiles = new System.Windows.Forms.PictureBox();
			this.lblMainDupeFiles = new System.Windows.Forms.LinkLabel();
			this.pbWipeFreeSpace = new System.Windows.Forms.PictureBox();
			this.lblMainWipeFreeSpace = new System.Windows.Forms.LinkLabel();
			this.btnPlayWipeFreeSpace = new System.Windows.Forms.Button();
			this.btnPlayWipeFreeSpaceFast = new System.Windows.Forms.Button();
			this.pbDestroyDrives = new System.Windows.Forms.PictureBox();
			this.lblMainDestroyDrive = new System.Windows.Forms.LinkLabel();
			this.btnPlayDestroyDrive = new System.Windows.Forms.Button();
			this.btnPlayDestroyDriveFast = new System.Windows.Forms.Button();
			this.pbScanDrives = new System.Windows.Forms.PictureBox();
			this.lblMainScanDrives = new System.Windows.Forms.LinkLabel();
			this.btnPlayScanDrive = new System.Windows.Forms.Button();
			this.pbTempFiles = new System.Windows.Forms.PictureBox();
			this.lblMainTempFiles = new System.Windows.Forms.LinkLabel();
			this.btnPlayWipeTempFiles = new System.Windows.Forms.Button();
			this.btnPlayWipeTempFilesFast = new System.Windows.Forms.Button();
			this.pbTempDirs = new System.Windows.Forms.PictureBox();
			this.lblMainTempDirs = new System.Windows.Forms.LinkLabel();
			this.btnPlayWipeTempDirs = new System.Windows.Forms.Button();
			this.btnPlayWipeTempDirsFast = new System.Windows.Forms.Button();
			this.pbInternet = new System.Windows.Forms.PictureBox();
			this.lblMainInternet = new System.Windows.Forms.LinkLabel();
			this.btnPlayWipeInternet = new System.Windows.Forms.Button();
			this.btnPlayWipeInternetFast = new System.Windows.Forms.Button();
			this.pbBackground = new System.Windows.Forms.PictureBox();
			this.lblMainBackground = new System.Windows.Forms.LinkLabel();
			this.pbFreeBAT = new System.Windows.Forms.PictureBox();
			this.lblMainFreeBAT = new System.Windows.Forms.LinkLabel();
			this.btnPlayWipeFreeBAT = new System.Windows.Forms.Button();
			this.btnPlayWipeFreeBATFast = new System.Windows.Forms.Button();
			this.pbDupeFilesContent = new System.Windows.Forms.PictureBox();
			this.lblMainDupeFilesContent = new System.Windows.Forms.LinkLabel();
			this.btnPlayDupeFilesContent = new System.Windows.Forms.Button();
			this.btnPlayDupeFilesContentFast = new System.Windows.Forms.Button();
			this.pbDupeFilesByName = new System.Windows.Forms.PictureBox();
			this.lblMainDupeFilesByName = new System.Windows.Forms.LinkLabel();
			this.btnPlayDupeFilesByName = new System.Windows.Forms.Button();
			this.tsComplete = new System.Windows.Forms.TabPage();
			this.lblComplete = new System.Windows.Forms.Label();
			this.tsFiles = new System.Windows.Forms.TabPage();
			this.lblWipeFilesLevelInfoCaption = new System.Windows.Forms.Label();
			this.tbWipeFilesRmvLevel = new System.Windows.Forms.TrackBar();
			this.lblWipeFilesLevelInfo = new System.Windows.Forms.Label();
			this.tsWipeFiles = new System.Windows.Forms.TabPage();
			this.toolStripWipeFiles = new System.Windows.Forms.ToolStrip();
			this.tbAddWipeFile = new System.Windows.Forms.ToolStripButton();
			this.tbAddWipeDir = new System.Windows.Forms.ToolStripButton();
			this.tbRemoveWipeFile = new System.Windows.Forms.ToolStripButton();
			this.tbOpenWipeFile = new System.Windows.Forms.ToolStripButton();
			this.tbWindowsTrash = new System.Windows.Forms.ToolStripButton();
			this.tbFileWipeLevel = new System.Windows.Forms.ToolStripButton();
			this.lvWipeFiles = new System.Windows.Forms.ListView();
			this.btnSubWipeFiles = new System.Windows.Forms.Button();
			this.btnSubWipeFilesFast = new System.Windows.Forms.Button();
			this.tsDupeFiles = new System.Windows.Forms.TabPage();
			this.toolStripDupeFiles = new System.Windows.Forms.ToolStrip();
			this.tbAddDupeFile = new System.Windows.Forms.ToolStripButton();
			this.tbAddDupeDir = new System.Windows.Forms.ToolStripButton();
			this.tbOpenDupeFile = new System.Windows.Forms.ToolStripButton();
			this.tbChkDupeFiles = new System.Windows.Forms.ToolStripButton();
			this.tbDupeFileLevel = new System.Windows.Forms.ToolStripButton();
			this.lvDupeFiles = new System.Windows.Forms.ListView();
			this.pbSubDupeFilesContent = new System.Windows.Forms.PictureBox();
			this.lblSubDupeFilesContent = new System.Windows.Forms.LinkLabel();
			this.btnSubDupeFilesContent = new System.Windows.Forms.Button();
			this.btnSubDupeFilesContentFast = new System.Windows.Forms.Button();
			this.pbSubDupeFilesByName = new System.Windows.Forms.PictureBox();
			this.lblSubDupeFilesByName = new System.Windows.Forms.LinkLabel();
			this.btnSubDupeFilesByName = new System.Windows.Forms.Button();
			this.btnSubDupeFilesByNameFast = new System.Windows.Forms.Button();
			this.tsWipeDrives = new System.Windows.Forms.TabPage();
			this.lblWipeDrivesLevelInfoCaption = new System.Windows.Forms.Label();
			this.tbWipeDrivesRmvLevel = new System.Windows.Forms.TrackBar();
			this.lblWipeDrivesLevelInfo = new System.Windows.Forms.Label();
			this.tsWipeFreeSpace = new System.Windows.Forms.TabPage();
			this.toolStripWipeFreeSpace = new System.Windows.Forms.ToolStrip();
			this.tbWipeFreeSpace = new System.Windows.Forms.ToolStripButton();
			this.tbWipeFreeSpaceFast = new System.Windows.Forms.ToolStripButton();
			this.tbWipeFreeSpaceLevel = new System.Windows.Forms.ToolStripButton();
			this.lvWipeDrives = new System.Windows.Forms.ListView();
			this.btnSubWipeFreeSpace = new System.Windows.Forms.Button();
			this.btnSubWipeFreeSpaceFast = new System.Windows.Forms.Button();
			this.tsDestroyDrive = new System.Windows.Forms.TabPage();
			this.toolStripDestroyDrive = new System.Windows.Forms.ToolStrip();
			this.toolStripWipeDestroyDrives = new System.Windows.Forms.ToolStripButton();
			this.toolStripWipeDestroyDrivesLevel = new System.Windows.Forms.ToolStripButton();
			this.btnSubDestroyDrive = new System.Windows.Forms.Button();
			this.btnSubDestroyDriveFast = new System.Windows.Forms.Button();
			this.tsScanDrive = new System.Windows.Forms.TabPage();
			this.toolStripScanDrive = new System.Windows.Forms.ToolStrip();
			this.tbScanDrives = new System.Windows.Forms.ToolStripButton();
			this.tbScanOpenFile = new System.Windows.Forms.ToolStripButton();
			this.tbScanSaveFile = new System.Windows.Forms.ToolStripButton();
			this.lvScanDrives = new System.Windows.Forms.ListView();
			this.lvScanDriveResult = new System.Windows.Forms.ListView();
			this.btnSubScanDrive = new System.Windows.Forms.Button();
			this.tsWipeTemp = new System.Windows.Forms.TabPage();
			this.lblWipeTempLevelInfoCaption = new System.Windows.Forms.Label();
			this.tbWipeTempRmvLevel = new System.Windows.Forms.TrackBar();
			this.lblWipeTempLevelInfo = new System.Windows.Forms.Label();
			this.tsTempFiles = new System.Windows.Forms.TabPage();
			this.toolStripTempFiles = new System.Windows.Forms.ToolStrip();
			this.tbTempFilesAddExtension = new System.Windows.Forms.ToolStripButton();
			this.tbTempFilesRmvExtension = new System.Windows.Forms.ToolStripButton();
			this.tbTempFilesDefaultExtension = new System.Windows.Forms.ToolStripButton();
			this.tbTempFilesWipeLevel = new System.Windows.Forms.ToolStripButton();
			this.edtTempFilesExtension = new System.Windows.Forms.TextBox();
			this.lblTempFilesExtension = new System.Windows.Forms.Label();
			this.lvTempExtensions = new System.Windows.Forms.ListView();
			this.cmpTempFilesPath = new System.Windows.Forms.ComboBox();
			this.tvTmpFolder = new System.Windows.Forms.TreeView();
			this.btnSubWipeTempFiles = new System.Windows.Forms.Button();
			this.btnSubWipeTempFilesFast = new System.Windows.Forms.Button();
			this.tsTempDirs = new System.Windows.Forms.TabPage();
			this.toolStripTempDirs = new System.Windows.Forms.ToolStrip();
			this.tbTempDirsAdd = new System.Windows.Forms.ToolStripButton();
			this.tbTempDirsRmv = new System.Windows.Forms.ToolStripButton();
			this.tbTempDirsDefault = new System.Windows.Forms.ToolStripButton();
			this.tbTempDirsCheckAll = new System.Windows.Forms.ToolStripButton();
			this.tbTempDirsUnCheckAll = new System.Windows.Forms.ToolStripButton();
			this.tbTempDirsWipeLevel = new System.Windows.Forms.ToolStripButton();
			this.tbWipeTempDirs = new System.Windows.Forms.ToolStripButton();
			this.tbWipeTempDirsFast = new System.Windows.Forms.ToolStripButton();
			this.lvTempDirs = new System.Windows.Forms.ListView();
			this.btnSubWipeTempDirs = new System.Windows.Forms.Button();
			this.btnSubWipeTempDirsFast = new System.Windows.Forms.Button();
			this.tsInternet = new System.Windows.Forms.TabPage();
			this.lblInternetLevelInfoCaption = new System.Windows.Forms.Label();
			this.tbInternetRmvLevel = new System.Windows.Forms.TrackBar();
			this.lblInternetLevelInfo = new System.Windows.Forms.Label();
			this.tsWipeInternet = new System.Windows.Forms.TabPage();
			this.toolStripWipeInternet = new System.Windows.Forms.ToolStrip();
			this.tbWipeInternetLevel = new System.Windows.Forms.ToolStripButton();
			this.tvWipeInternet = new System.Windows.Forms.TreeView();
			this.btnSubWipeInternet = new System.Windows.Forms.Button();
			this.btnSubWipeInternetFast = new System.Windows.Forms.Button();
			this.tsWipeBackground = new System.Windows.Forms.TabPage();
			this.toolStripBackground = new System.Windows.Forms.ToolStrip();
			this.tbStartBackground = new System.Windows.Forms.ToolStripButton();
			this.lblBackground = new System.Windows.Forms.Label();
			this.tsFreeBAT = new System.Windows.Forms.TabPage();
			this.toolStripFreeBAT = new System.Windows.Forms.ToolStrip();
			this.tbRmvFreeBAT = new System.Windows.Forms.ToolStripButton();
			this.tbResetFreeBAT = new System.Windows.Forms.ToolStripButton();
			this.tbFreeBATWipeLevel = new System.Windows.Forms.ToolStripButton();
			this.tbWipeFreeBATFast = new System.Windows.Forms.ToolStripButton();
			this.lvFreeBAT = new System.Windows.Forms.ListView();
			this.btnSubWipeFreeBAT = new System.Windows.Forms.Button();
			this.btnSubWipeFreeBATFast = new System.Windows.Forms.Button();
			this.tsProgress = new System.Windows.Forms.TabPage();
			this.pbProgressBack = new System.Windows.Forms.PictureBox();
			this.btnStartProgress = new System.Windows.Forms.Button();
			this.btnPauseProgress = new System.Windows.Forms.Button();
			this.btnCancelProgress = new System.Windows.Forms.Button();
			this.tsExecuteAsAdmin = new System.Windows.Forms.TabPage();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIDlgSchredder));
			this.imageListTree = new System.Windows.Forms.ImageList(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.tmrProgress = new System.Windows.Forms.Timer(this.components);
			this.tmrInsertUSB = new System.Windows.Forms.Timer(this.components);
			this.tmrWipeBackground = new System.Windows.Forms.Timer(this.components);
			// 
			// toolStripTools
			// 
			this.toolStripTools.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripDropDownMenu, this.btnClose, this.btnMaximize, this.btnMinimize, this.tbbtnRunAsAdmin, this.tbbtnUpdate, this.btnReg, this.lblTitle});
			this.toolStripTools.Name = "toolStripTools";
			this.toolStripDropDownMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {this.btnFacebook, this.btnTwitter, this.btnNews, this.btnShop, this.tbbtnSupport, this.tbbtnHelp, this.tbbtnAbout, this.toolStripSeparator4, this.tbbtnChkUpdate});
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
			this.btnReg.Name = "btnReg";
			this.btnReg.Text = "Registrieren";
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Text = "Schredder";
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
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.tbbtnChkUpdate.Name = "tbbtnChkUpdate";
			this.tbbtnChkUpdate.Text = "Nach Aktualisierung suchen";
			// 
			// tsOverview
			// 
			this.tsOverview.AutoScroll = true;
			this.tsOverview.Name = "tsOverview";
			this.tsOverview.Text = "Übersicht";
			this.toolStripOverview.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripOverview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbUSBInstall, this.tbExtendedSettings});
			this.toolStripOverview.Name = "toolStripOverview";
			this.tbUSBInstall.Name = "tbUSBInstall";
			this.tbUSBInstall.Text = "Auf USB-Stick installieren";
			this.tbExtendedSettings.Name = "tbExtendedSettings";
			this.tbExtendedSettings.Text = "Erweiterte Einstellungen";
			// 
			// pbComplete
			// 
			this.pbComplete.Location = new System.Drawing.Point(8, 36);
			this.pbComplete.Name = "pbComplete";
			this.pbComplete.Size = new System.Drawing.Size(32, 32);
			this.pbComplete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// lblMainComplete
			// 
			this.lblMainComplete.Location = new System.Drawing.Point(48, 36);
			this.lblMainComplete.Name = "lblMainComplete";
			this.lblMainComplete.Size = new System.Drawing.Size(260, 20);
			this.lblMainComplete.Text = "Komplett löschen";
			// 
			// btnPlayComplete
			// 
			this.btnPlayComplete.Location = new System.Drawing.Point(318, 36);
			this.btnPlayComplete.Name = "btnPlayComplete";
			this.btnPlayComplete.Size = new System.Drawing.Size(120, 26);
			this.btnPlayComplete.Text = "Start";
			// 
			// btnPlayCompleteFast
			// 
			this.btnPlayCompleteFast.Location = new System.Drawing.Point(448, 36);
			this.btnPlayCompleteFast.Name = "btnPlayCompleteFast";
			this.btnPlayCompleteFast.Size = new System.Drawing.Size(120, 26);
			this.btnPlayCompleteFast.Text = "Schnell";
			// 
			// pbWipeFiles
			// 
			this.pbWipeFiles.Location = new System.Drawing.Point(8, 74);
			this.pbWipeFiles.Name = "pbWipeFiles";
			this.pbWipeFiles.Size = new System.Drawing.Size(32, 32);
			this.pbWipeFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// lblMainWipeFiles
			// 
			this.lblMainWipeFiles.Location = new System.Drawing.Point(48, 74);
			this.lblMainWipeFiles.Name = "lblMainWipeFiles";
			this.lblMainWipeFiles.Size = new System.Drawing.Size(260, 20);
			this.lblMainWipeFiles.Text = "Dateien und Ordner löschen";
			// 
			// btnPlayWipeFiles
			// 
			this.btnPlayWipeFiles.Location = new System.Drawing.Point(318, 74);
			this.btnPlayWipeFiles.Name = "btnPlayWipeFiles";
			this.btnPlayWipeFiles.Size = new System.Drawing.Size(120, 26);
			this.btnPlayWipeFiles.Text = "Start";
			// 
			// btnPlayWipeFilesFast
			// 
			this.btnPlayWipeFilesFast.Location = new System.Drawing.Point(448, 74);
			this.btnPlayWipeFilesFast.Name = "btnPlayWipeFilesFast";
			this.btnPlayWipeFilesFast.Size = new System.Drawing.Size(120, 26);
			this.btnPlayWipeFilesFast.Text = "Schnell";
			// 
			// pbDupeFiles
			// 
			this.pbDupeFiles.Location = new System.Drawing.Point(8, 112);
			this.pbDupeFiles.Name = "pbDupeFiles";
			this.pbDupeFiles.Size = new System.Drawing.Size(32, 32);
			this.pbDupeFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// lblMainDupeFiles
			// 
			this.lblMainDupeFiles.Location = new System.Drawing.Point(48, 112);
			this.lblMainDupeFiles.Name = "lblMainDupeFiles";
			this.lblMainDupeFiles.Size = new System.Drawing.Size(260, 20);
			this.lblMainDupeFiles.Text = "Duplikate suchen und löschen";
			// 
			// pbWipeFreeSpace
			// 
			this.pbWipeFreeSpace.Location = new System.Drawing.Point(8, 150);
			this.pbWipeFreeSpace.Name = "pbWipeFreeSpace";
			this.pbWipeFreeSpace.Size = new System.Drawing.Size(32, 32);
			this.pbWipeFreeSpace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// lblMainWipeFreeSpace
			// 
			this.lblMainWipeFreeSpace.Location = new System.Drawing.Point(48, 150);
			this.lblMainWipeFreeSpace.Name = "lblMainWipeFreeSpace";
			this.lblMainWipeFreeSpace.Size = new System.Drawing.Size(260, 20);
			this.lblMainWipeFreeSpace.Text = "Freien Speicher löschen";
			// 
			// btnPlayWipeFreeSpace
			// 
			this.btnPlayWipeFreeSpace.Location = new System.Drawing.Point(318, 150);
			this.btnPlayWipeFreeSpace.Name = "btnPlayWipeFreeSpace";
			this.btnPlayWipeFreeSpace.Size = new System.Drawing.Size(120, 26);
			this.btnPlayWipeFreeSpace.Text = "Start";
			// 
			// btnPlayWipeFreeSpaceFast
			// 
			this.btnPlayWipeFreeSpaceFast.Location = new System.Drawing.Point(448, 150);
			this.btnPlayWipeFreeSpaceFast.Name = "btnPlayWipeFreeSpaceFast";
			this.btnPlayWipeFreeSpaceFast.Size = new System.Drawing.Size(120, 26);
			this.btnPlayWipeFreeSpaceFast.Text = "Schnell";
			// 
			// pbDestroyDrives
			// 
			this.pbDestroyDrives.Location = new System.Drawing.Point(8, 188);
			this.pbDestroyDrives.Name = "pbDestroyDrives";
			this.pbDestroyDrives.Size = new System.Drawing.Size(32, 32);
			this.pbDestroyDrives.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// lblMainDestroyDrive
			// 
			this.lblMainDestroyDrive.Location = new System.Drawing.Point(48, 188);
			this.lblMainDestroyDrive.Name = "lblMainDestroyDrive";
			this.lblMainDestroyDrive.Size = new System.Drawing.Size(260, 20);
			this.lblMainDestroyDrive.Text = "Laufwerk zerstören";
			// 
			// btnPlayDestroyDrive
			// 
			this.btnPlayDestroyDrive.Location = new System.Drawing.Point(318, 188);
			this.btnPlayDestroyDrive.Name = "btnPlayDestroyDrive";
			this.btnPlayDestroyDrive.Size = new System.Drawing.Size(120, 26);
			this.btnPlayDestroyDrive.Text = "Start";
			// 
			// btnPlayDestroyDriveFast
			// 
			this.btnPlayDestroyDriveFast.Location = new System.Drawing.Point(448, 188);
			this.btnPlayDestroyDriveFast.Name = "btnPlayDestroyDriveFast";
			this.btnPlayDestroyDriveFast.Size = new System.Drawing.Size(120, 26);
			this.btnPlayDestroyDriveFast.Text = "Schnell";
			// 
			// pbScanDrives
			// 
			this.pbScanDrives.Location = new System.Drawing.Point(8, 226);
			this.pbScanDrives.Name = "pbScanDrives";
			this.pbScanDrives.Size = new System.Drawing.Size(32, 32);
			this.pbScanDrives.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// lblMainScanDrives
			// 
			this.lblMainScanDrives.Location = new System.Drawing.Point(48, 226);
			this.lblMainScanDrives.Name = "lblMainScanDrives";
			this.lblMainScanDrives.Size = new System.Drawing.Size(260, 20);
			this.lblMainScanDrives.Text = "Laufwerk durchsuchen";
			// 
			// btnPlayScanDrive
			// 
			this.btnPlayScanDrive.Location = new System.Drawing.Point(318, 226);
			this.btnPlayScanDrive.Name = "btnPlayScanDrive";
			this.btnPlayScanDrive.Size = new System.Drawing.Size(120, 26);
			this.btnPlayScanDrive.Text = "Start";
			// 
			// pbTempFiles
			// 
			this.pbTempFiles.Location = new System.Drawing.Point(8, 264);
			this.pbTempFiles.Name = "pbTempFiles";
			this.pbTempFiles.Size = new System.Drawing.Size(32, 32);
			this.pbTempFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// lblMainTempFiles
			// 
			this.lblMainTempFiles.Location = new System.Drawing.Point(48, 264);
			this.lblMainTempFiles.Name = "lblMainTempFiles";
			this.lblMainTempFiles.Size = new System.Drawing.Size(260, 20);
			this.lblMainTempFiles.Text = "Temporäre Dateien löschen";
			// 
			// btnPlayWipeTempFiles
			// 
			this.btnPlayWipeTempFiles.Location = new System.Drawing.Point(318, 264);
			this.btnPlayWipeTempFiles.Name = "btnPlayWipeTempFiles";
			this.btnPlayWipeTempFiles.Size = new System.Drawing.Size(120, 26);
			this.btnPlayWipeTempFiles.Text = "Start";
			// 
			// btnPlayWipeTempFilesFast
			// 
			this.btnPlayWipeTempFilesFast.Location = new System.Drawing.Point(448, 264);
			this.btnPlayWipeTempFilesFast.Name = "btnPlayWipeTempFilesFast";
			this.btnPlayWipeTempFilesFast.Size = new System.Drawing.Size(120, 26);
			this.btnPlayWipeTempFilesFast.Text = "Schnell";
			// 
			// pbTempDirs
			// 
			this.pbTempDirs.Location = new System.Drawing.Point(8, 302);
			this.pbTempDirs.Name = "pbTempDirs";
			this.pbTempDirs.Size = new System.Drawing.Size(32, 32);
			this.pbTempDirs.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// lblMainTempDirs
			// 
			this.lblMainTempDirs.Location = new System.Drawing.Point(48, 302);
			this.lblMainTempDirs.Name = "lblMainTempDirs";
			this.lblMainTempDirs.Size = new System.Drawing.Size(260, 20);
			this.lblMainTempDirs.Text = "Temporäre Ordner leeren";
			// 
			// btnPlayWipeTempDirs
			// 
			this.btnPlayWipeTempDirs.Location = new System.Drawing.Point(318, 302);
			this.btnPlayWipeTempDirs.Name = "btnPlayWipeTempDirs";
			this.btnPlayWipeTempDirs.Size = new System.Drawing.Size(120, 26);
			this.btnPlayWipeTempDirs.Text = "Start";
			// 
			// btnPlayWipeTempDirsFast
			// 
			this.btnPlayWipeTempDirsFast.Location = new System.Drawing.Point(448, 302);
			this.btnPlayWipeTempDirsFast.Name = "btnPlayWipeTempDirsFast";
			this.btnPlayWipeTempDirsFast.Size = new System.Drawing.Size(120, 26);
			this.btnPlayWipeTempDirsFast.Text = "Schnell";
			// 
			// pbInternet
			// 
			this.pbInternet.Location = new System.Drawing.Point(8, 340);
			this.pbInternet.Name = "pbInternet";
			this.pbInternet.Size = new System.Drawing.Size(32, 32);
			this.pbInternet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// lblMainInternet
			// 
			this.lblMainInternet.Location = new System.Drawing.Point(48, 340);
			this.lblMainInternet.Name = "lblMainInternet";
			this.lblMainInternet.Size = new System.Drawing.Size(260, 20);
			this.lblMainInternet.Text = "Internetspuren löschen";
			// 
			// btnPlayWipeInternet
			// 
			this.btnPlayWipeInternet.Location = new System.Drawing.Point(318, 340);
			this.btnPlayWipeInternet.Name = "btnPlayWipeInternet";
			this.btnPlayWipeInternet.Size = new System.Drawing.Size(120, 26);
			this.btnPlayWipeInternet.Text = "Start";
			// 
			// btnPlayWipeInternetFast
			// 
			this.btnPlayWipeInternetFast.Location = new System.Drawing.Point(448, 340);
			this.btnPlayWipeInternetFast.Name = "btnPlayWipeInternetFast";
			this.btnPlayWipeInternetFast.Size = new System.Drawing.Size(120, 26);
			this.btnPlayWipeInternetFast.Text = "Schnell";
			// 
			// pbBackground
			// 
			this.pbBackground.Location = new System.Drawing.Point(8, 378);
			this.pbBackground.Name = "pbBackground";
			this.pbBackground.Size = new System.Drawing.Size(32, 32);
			this.pbBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// lblMainBackground
			// 
			this.lblMainBackground.Location = new System.Drawing.Point(48, 378);
			this.lblMainBackground.Name = "lblMainBackground";
			this.lblMainBackground.Size = new System.Drawing.Size(260, 20);
			this.lblMainBackground.Text = "Im Hintergrund löschen";
			// 
			// pbFreeBAT
			// 
			this.pbFreeBAT.Location = new System.Drawing.Point(8, 416);
			this.pbFreeBAT.Name = "pbFreeBAT";
			this.pbFreeBAT.Size = new System.Drawing.Size(32, 32);
			this.pbFreeBAT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// lblMainFreeBAT
			// 
			this.lblMainFreeBAT.Location = new System.Drawing.Point(48, 416);
			this.lblMainFreeBAT.Name = "lblMainFreeBAT";
			this.lblMainFreeBAT.Size = new System.Drawing.Size(260, 20);
			this.lblMainFreeBAT.Text = "FreeBAT";
			// 
			// btnPlayWipeFreeBAT
			// 
			this.btnPlayWipeFreeBAT.Location = new System.Drawing.Point(318, 416);
			this.btnPlayWipeFreeBAT.Name = "btnPlayWipeFreeBAT";
			this.btnPlayWipeFreeBAT.Size = new System.Drawing.Size(120, 26);
			this.btnPlayWipeFreeBAT.Text = "Start";
			// 
			// btnPlayWipeFreeBATFast
			// 
			this.btnPlayWipeFreeBATFast.Location = new System.Drawing.Point(448, 416);
			this.btnPlayWipeFreeBATFast.Name = "btnPlayWipeFreeBATFast";
			this.btnPlayWipeFreeBATFast.Size = new System.Drawing.Size(120, 26);
			this.btnPlayWipeFreeBATFast.Text = "Schnell";
			// 
			// pbDupeFilesContent
			// 
			this.pbDupeFilesContent.Location = new System.Drawing.Point(8, 454);
			this.pbDupeFilesContent.Name = "pbDupeFilesContent";
			this.pbDupeFilesContent.Size = new System.Drawing.Size(32, 32);
			this.pbDupeFilesContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// lblMainDupeFilesContent
			// 
			this.lblMainDupeFilesContent.Location = new System.Drawing.Point(48, 454);
			this.lblMainDupeFilesContent.Name = "lblMainDupeFilesContent";
			this.lblMainDupeFilesContent.Size = new System.Drawing.Size(260, 20);
			this.lblMainDupeFilesContent.Text = "Duplikate nach Inhalt";
			// 
			// btnPlayDupeFilesContent
			// 
			this.btnPlayDupeFilesContent.Location = new System.Drawing.Point(318, 454);
			this.btnPlayDupeFilesContent.Name = "btnPlayDupeFilesContent";
			this.btnPlayDupeFilesContent.Size = new System.Drawing.Size(120, 26);
			this.btnPlayDupeFilesContent.Text = "Start";
			// 
			// btnPlayDupeFilesContentFast
			// 
			this.btnPlayDupeFilesContentFast.Location = new System.Drawing.Point(448, 454);
			this.btnPlayDupeFilesContentFast.Name = "btnPlayDupeFilesContentFast";
			this.btnPlayDupeFilesContentFast.Size = new System.Drawing.Size(120, 26);
			this.btnPlayDupeFilesContentFast.Text = "Schnell";
			// 
			// pbDupeFilesByName
			// 
			this.pbDupeFilesByName.Location = new System.Drawing.Point(8, 492);
			this.pbDupeFilesByName.Name = "pbDupeFilesByName";
			this.pbDupeFilesByName.Size = new System.Drawing.Size(32, 32);
			this.pbDupeFilesByName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// lblMainDupeFilesByName
			// 
			this.lblMainDupeFilesByName.Location = new System.Drawing.Point(48, 492);
			this.lblMainDupeFilesByName.Name = "lblMainDupeFilesByName";
			this.lblMainDupeFilesByName.Size = new System.Drawing.Size(260, 20);
			this.lblMainDupeFilesByName.Text = "Duplikate nach Name";
			// 
			// btnPlayDupeFilesByName
			// 
			this.btnPlayDupeFilesByName.Location = new System.Drawing.Point(318, 492);
			this.btnPlayDupeFilesByName.Name = "btnPlayDupeFilesByName";
			this.btnPlayDupeFilesByName.Size = new System.Drawing.Size(120, 26);
			this.btnPlayDupeFilesByName.Text = "Start";
			this.tsOverview.Controls.AddRange(new System.Windows.Forms.Control[] {this.btnPlayDupeFilesByName, this.lblMainDupeFilesByName, this.pbDupeFilesByName, this.btnPlayDupeFilesContentFast, this.btnPlayDupeFilesContent, this.lblMainDupeFilesContent, this.pbDupeFilesContent, this.btnPlayWipeFreeBATFast, this.btnPlayWipeFreeBAT, this.lblMainFreeBAT, this.pbFreeBAT, this.lblMainBackground, this.pbBackground, this.btnPlayWipeInternetFast, this.btnPlayWipeInternet, this.lblMainInternet, this.pbInternet, this.btnPlayWipeTempDirsFast, this.btnPlayWipeTempDirs, this.lblMainTempDirs, this.pbTempDirs, this.btnPlayWipeTempFilesFast, this.btnPlayWipeTempFiles, this.lblMainTempFiles, this.pbTempFiles, this.btnPlayScanDrive, this.lblMainScanDrives, this.pbScanDrives, this.btnPlayDestroyDriveFast, this.btnPlayDestroyDrive, this.lblMainDestroyDrive, this.pbDestroyDrives, this.btnPlayWipeFreeSpaceFast, this.btnPlayWipeFreeSpace, this.lblMainWipeFreeSpace, this.pbWipeFreeSpace, this.lblMainDupeFiles, this.pbDupeFiles, this.btnPlayWipeFilesFast, this.btnPlayWipeFiles, this.lblMainWipeFiles, this.pbWipeFiles, this.btnPlayCompleteFast, this.btnPlayComplete, this.lblMainComplete, this.pbComplete, this.toolStripOverview});
			this.toolStripOverview.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripOverview.Location = new System.Drawing.Point(0, 0);
			// 
			// tsComplete
			// 
			this.tsComplete.AutoScroll = true;
			this.tsComplete.Name = "tsComplete";
			this.tsComplete.Text = "Komplett";
			// 
			// lblComplete
			// 
			this.lblComplete.Location = new System.Drawing.Point(8, 8);
			this.lblComplete.Name = "lblComplete";
			this.lblComplete.Size = new System.Drawing.Size(620, 20);
			this.lblComplete.Text = "Löscht Papierkorb, temporäre Dateien und Ordner und Internetspuren in einem Lauf.";
			this.tsComplete.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblComplete});
			// 
			// tsFiles
			// 
			this.tsFiles.AutoScroll = true;
			this.tsFiles.Name = "tsFiles";
			this.tsFiles.Text = "Dateien";
			// 
			// lblWipeFilesLevelInfoCaption
			// 
			this.lblWipeFilesLevelInfoCaption.Location = new System.Drawing.Point(8, 8);
			this.lblWipeFilesLevelInfoCaption.Name = "lblWipeFilesLevelInfoCaption";
			this.lblWipeFilesLevelInfoCaption.Size = new System.Drawing.Size(620, 20);
			this.lblWipeFilesLevelInfoCaption.Text = "Sicherheitsstufe:";
			// 
			// tbWipeFilesRmvLevel
			// 
			this.tbWipeFilesRmvLevel.Location = new System.Drawing.Point(8, 36);
			this.tbWipeFilesRmvLevel.Name = "tbWipeFilesRmvLevel";
			this.tbWipeFilesRmvLevel.Size = new System.Drawing.Size(300, 45);
			this.tbWipeFilesRmvLevel.Maximum = 5;
			// 
			// lblWipeFilesLevelInfo
			// 
			this.lblWipeFilesLevelInfo.Location = new System.Drawing.Point(8, 89);
			this.lblWipeFilesLevelInfo.Name = "lblWipeFilesLevelInfo";
			this.lblWipeFilesLevelInfo.Size = new System.Drawing.Size(620, 20);
			this.tsFiles.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblWipeFilesLevelInfo, this.tbWipeFilesRmvLevel, this.lblWipeFilesLevelInfoCaption});
			// 
			// tsWipeFiles
			// 
			this.tsWipeFiles.AutoScroll = true;
			this.tsWipeFiles.Name = "tsWipeFiles";
			this.tsWipeFiles.Text = "Dateien löschen";
			this.toolStripWipeFiles.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripWipeFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbAddWipeFile, this.tbAddWipeDir, this.tbRemoveWipeFile, this.tbOpenWipeFile, this.tbWindowsTrash, this.tbFileWipeLevel});
			this.toolStripWipeFiles.Name = "toolStripWipeFiles";
			this.tbAddWipeFile.Name = "tbAddWipeFile";
			this.tbAddWipeFile.Text = "Dateien hinzufügen";
			this.tbAddWipeDir.Name = "tbAddWipeDir";
			this.tbAddWipeDir.Text = "Ordner hinzufügen";
			this.tbRemoveWipeFile.Name = "tbRemoveWipeFile";
			this.tbRemoveWipeFile.Text = "Entfernen";
			this.tbOpenWipeFile.Name = "tbOpenWipeFile";
			this.tbOpenWipeFile.Text = "Öffnen";
			this.tbWindowsTrash.Name = "tbWindowsTrash";
			this.tbWindowsTrash.Text = "Papierkorb";
			this.tbFileWipeLevel.Name = "tbFileWipeLevel";
			this.tbFileWipeLevel.Text = "Stufe";
			// 
			// lvWipeFiles
			// 
			this.lvWipeFiles.Location = new System.Drawing.Point(8, 36);
			this.lvWipeFiles.Name = "lvWipeFiles";
			this.lvWipeFiles.Size = new System.Drawing.Size(620, 200);
			this.lvWipeFiles.FullRowSelect = true;
			this.lvWipeFiles.HideSelection = false;
			this.lvWipeFiles.View = System.Windows.Forms.View.Details;
			// 
			// btnSubWipeFiles
			// 
			this.btnSubWipeFiles.Location = new System.Drawing.Point(8, 244);
			this.btnSubWipeFiles.Name = "btnSubWipeFiles";
			this.btnSubWipeFiles.Size = new System.Drawing.Size(120, 26);
			this.btnSubWipeFiles.Text = "Löschen";
			// 
			// btnSubWipeFilesFast
			// 
			this.btnSubWipeFilesFast.Location = new System.Drawing.Point(138, 244);
			this.btnSubWipeFilesFast.Name = "btnSubWipeFilesFast";
			this.btnSubWipeFilesFast.Size = new System.Drawing.Size(120, 26);
			this.btnSubWipeFilesFast.Text = "Schnell löschen";
			this.tsWipeFiles.Controls.AddRange(new System.Windows.Forms.Control[] {this.btnSubWipeFilesFast, this.btnSubWipeFiles, this.lvWipeFiles, this.toolStripWipeFiles});
			this.toolStripWipeFiles.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripWipeFiles.Location = new System.Drawing.Point(0, 0);
			// 
			// tsDupeFiles
			// 
			this.tsDupeFiles.AutoScroll = true;
			this.tsDupeFiles.Name = "tsDupeFiles";
			this.tsDupeFiles.Text = "Duplikate";
			this.toolStripDupeFiles.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripDupeFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbAddDupeFile, this.tbAddDupeDir, this.tbOpenDupeFile, this.tbChkDupeFiles, this.tbDupeFileLevel});
			this.toolStripDupeFiles.Name = "toolStripDupeFiles";
			this.tbAddDupeFile.Name = "tbAddDupeFile";
			this.tbAddDupeFile.Text = "Dateien hinzufügen";
			this.tbAddDupeDir.Name = "tbAddDupeDir";
			this.tbAddDupeDir.Text = "Ordner hinzufügen";
			this.tbOpenDupeFile.Name = "tbOpenDupeFile";
			this.tbOpenDupeFile.Text = "Öffnen";
			this.tbChkDupeFiles.Name = "tbChkDupeFiles";
			this.tbChkDupeFiles.Text = "Duplikate markieren";
			this.tbDupeFileLevel.Name = "tbDupeFileLevel";
			this.tbDupeFileLevel.Text = "Stufe";
			// 
			// lvDupeFiles
			// 
			this.lvDupeFiles.Location = new System.Drawing.Point(8, 36);
			this.lvDupeFiles.Name = "lvDupeFiles";
			this.lvDupeFiles.Size = new System.Drawing.Size(620, 200);
			this.lvDupeFiles.FullRowSelect = true;
			this.lvDupeFiles.HideSelection = false;
			this.lvDupeFiles.View = System.Windows.Forms.View.Details;
			this.lvDupeFiles.CheckBoxes = true;
			// 
			// pbSubDupeFilesContent
			// 
			this.pbSubDupeFilesContent.Location = new System.Drawing.Point(8, 244);
			this.pbSubDupeFilesContent.Name = "pbSubDupeFilesContent";
			this.pbSubDupeFilesContent.Size = new System.Drawing.Size(32, 32);
			this.pbSubDupeFilesContent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// lblSubDupeFilesContent
			// 
			this.lblSubDupeFilesContent.Location = new System.Drawing.Point(48, 244);
			this.lblSubDupeFilesContent.Name = "lblSubDupeFilesContent";
			this.lblSubDupeFilesContent.Size = new System.Drawing.Size(260, 20);
			this.lblSubDupeFilesContent.Text = "Nach Inhalt";
			// 
			// btnSubDupeFilesContent
			// 
			this.btnSubDupeFilesContent.Location = new System.Drawing.Point(318, 244);
			this.btnSubDupeFilesContent.Name = "btnSubDupeFilesContent";
			this.btnSubDupeFilesContent.Size = new System.Drawing.Size(120, 26);
			this.btnSubDupeFilesContent.Text = "Löschen";
			// 
			// btnSubDupeFilesContentFast
			// 
			this.btnSubDupeFilesContentFast.Location = new System.Drawing.Point(448, 244);
			this.btnSubDupeFilesContentFast.Name = "btnSubDupeFilesContentFast";
			this.btnSubDupeFilesContentFast.Size = new System.Drawing.Size(120, 26);
			this.btnSubDupeFilesContentFast.Text = "Schnell löschen";
			// 
			// pbSubDupeFilesByName
			// 
			this.pbSubDupeFilesByName.Location = new System.Drawing.Point(8, 282);
			this.pbSubDupeFilesByName.Name = "pbSubDupeFilesByName";
			this.pbSubDupeFilesByName.Size = new System.Drawing.Size(32, 32);
			this.pbSubDupeFilesByName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// lblSubDupeFilesByName
			// 
			this.lblSubDupeFilesByName.Location = new System.Drawing.Point(48, 282);
			this.lblSubDupeFilesByName.Name = "lblSubDupeFilesByName";
			this.lblSubDupeFilesByName.Size = new System.Drawing.Size(260, 20);
			this.lblSubDupeFilesByName.Text = "Nach Name";
			// 
			// btnSubDupeFilesByName
			// 
			this.btnSubDupeFilesByName.Location = new System.Drawing.Point(318, 282);
			this.btnSubDupeFilesByName.Name = "btnSubDupeFilesByName";
			this.btnSubDupeFilesByName.Size = new System.Drawing.Size(120, 26);
			this.btnSubDupeFilesByName.Text = "Löschen";
			// 
			// btnSubDupeFilesByNameFast
			// 
			this.btnSubDupeFilesByNameFast.Location = new System.Drawing.Point(448, 282);
			this.btnSubDupeFilesByNameFast.Name = "btnSubDupeFilesByNameFast";
			this.btnSubDupeFilesByNameFast.Size = new System.Drawing.Size(120, 26);
			this.btnSubDupeFilesByNameFast.Text = "Schnell löschen";
			this.tsDupeFiles.Controls.AddRange(new System.Windows.Forms.Control[] {this.btnSubDupeFilesByNameFast, this.btnSubDupeFilesByName, this.lblSubDupeFilesByName, this.pbSubDupeFilesByName, this.btnSubDupeFilesContentFast, this.btnSubDupeFilesContent, this.lblSubDupeFilesContent, this.pbSubDupeFilesContent, this.lvDupeFiles, this.toolStripDupeFiles});
			this.toolStripDupeFiles.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripDupeFiles.Location = new System.Drawing.Point(0, 0);
			// 
			// tsWipeDrives
			// 
			this.tsWipeDrives.AutoScroll = true;
			this.tsWipeDrives.Name = "tsWipeDrives";
			this.tsWipeDrives.Text = "Laufwerke";
			// 
			// lblWipeDrivesLevelInfoCaption
			// 
			this.lblWipeDrivesLevelInfoCaption.Location = new System.Drawing.Point(8, 8);
			this.lblWipeDrivesLevelInfoCaption.Name = "lblWipeDrivesLevelInfoCaption";
			this.lblWipeDrivesLevelInfoCaption.Size = new System.Drawing.Size(620, 20);
			this.lblWipeDrivesLevelInfoCaption.Text = "Sicherheitsstufe:";
			// 
			// tbWipeDrivesRmvLevel
			// 
			this.tbWipeDrivesRmvLevel.Location = new System.Drawing.Point(8, 36);
			this.tbWipeDrivesRmvLevel.Name = "tbWipeDrivesRmvLevel";
			this.tbWipeDrivesRmvLevel.Size = new System.Drawing.Size(300, 45);
			this.tbWipeDrivesRmvLevel.Maximum = 5;
			// 
			// lblWipeDrivesLevelInfo
			// 
			this.lblWipeDrivesLevelInfo.Location = new System.Drawing.Point(8, 89);
			this.lblWipeDrivesLevelInfo.Name = "lblWipeDrivesLevelInfo";
			this.lblWipeDrivesLevelInfo.Size = new System.Drawing.Size(620, 20);
			this.tsWipeDrives.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblWipeDrivesLevelInfo, this.tbWipeDrivesRmvLevel, this.lblWipeDrivesLevelInfoCaption});
			// 
			// tsWipeFreeSpace
			// 
			this.tsWipeFreeSpace.AutoScroll = true;
			this.tsWipeFreeSpace.Name = "tsWipeFreeSpace";
			this.tsWipeFreeSpace.Text = "Freier Speicher";
			this.toolStripWipeFreeSpace.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripWipeFreeSpace.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbWipeFreeSpace, this.tbWipeFreeSpaceFast, this.tbWipeFreeSpaceLevel});
			this.toolStripWipeFreeSpace.Name = "toolStripWipeFreeSpace";
			this.tbWipeFreeSpace.Name = "tbWipeFreeSpace";
			this.tbWipeFreeSpace.Text = "Löschen";
			this.tbWipeFreeSpaceFast.Name = "tbWipeFreeSpaceFast";
			this.tbWipeFreeSpaceFast.Text = "Schnell löschen";
			this.tbWipeFreeSpaceLevel.Name = "tbWipeFreeSpaceLevel";
			this.tbWipeFreeSpaceLevel.Text = "Stufe";
			// 
			// lvWipeDrives
			// 
			this.lvWipeDrives.Location = new System.Drawing.Point(8, 36);
			this.lvWipeDrives.Name = "lvWipeDrives";
			this.lvWipeDrives.Size = new System.Drawing.Size(620, 200);
			this.lvWipeDrives.FullRowSelect = true;
			this.lvWipeDrives.HideSelection = false;
			this.lvWipeDrives.View = System.Windows.Forms.View.Details;
			this.lvWipeDrives.CheckBoxes = true;
			// 
			// btnSubWipeFreeSpace
			// 
			this.btnSubWipeFreeSpace.Location = new System.Drawing.Point(8, 244);
			this.btnSubWipeFreeSpace.Name = "btnSubWipeFreeSpace";
			this.btnSubWipeFreeSpace.Size = new System.Drawing.Size(120, 26);
			this.btnSubWipeFreeSpace.Text = "Löschen";
			// 
			// btnSubWipeFreeSpaceFast
			// 
			this.btnSubWipeFreeSpaceFast.Location = new System.Drawing.Point(138, 244);
			this.btnSubWipeFreeSpaceFast.Name = "btnSubWipeFreeSpaceFast";
			this.btnSubWipeFreeSpaceFast.Size = new System.Drawing.Size(120, 26);
			this.btnSubWipeFreeSpaceFast.Text = "Schnell löschen";
			this.tsWipeFreeSpace.Controls.AddRange(new System.Windows.Forms.Control[] {this.btnSubWipeFreeSpaceFast, this.btnSubWipeFreeSpace, this.lvWipeDrives, this.toolStripWipeFreeSpace});
			this.toolStripWipeFreeSpace.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripWipeFreeSpace.Location = new System.Drawing.Point(0, 0);
			// 
			// tsDestroyDrive
			// 
			this.tsDestroyDrive.AutoScroll = true;
			this.tsDestroyDrive.Name = "tsDestroyDrive";
			this.tsDestroyDrive.Text = "Laufwerk zerstören";
			this.toolStripDestroyDrive.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripDestroyDrive.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.toolStripWipeDestroyDrives, this.toolStripWipeDestroyDrivesLevel});
			this.toolStripDestroyDrive.Name = "toolStripDestroyDrive";
			this.toolStripWipeDestroyDrives.Name = "toolStripWipeDestroyDrives";
			this.toolStripWipeDestroyDrives.Text = "Zerstören";
			this.toolStripWipeDestroyDrivesLevel.Name = "toolStripWipeDestroyDrivesLevel";
			this.toolStripWipeDestroyDrivesLevel.Text = "Stufe";
			// 
			// btnSubDestroyDrive
			// 
			this.btnSubDestroyDrive.Location = new System.Drawing.Point(8, 36);
			this.btnSubDestroyDrive.Name = "btnSubDestroyDrive";
			this.btnSubDestroyDrive.Size = new System.Drawing.Size(120, 26);
			this.btnSubDestroyDrive.Text = "Löschen";
			// 
			// btnSubDestroyDriveFast
			// 
			this.btnSubDestroyDriveFast.Location = new System.Drawing.Point(138, 36);
			this.btnSubDestroyDriveFast.Name = "btnSubDestroyDriveFast";
			this.btnSubDestroyDriveFast.Size = new System.Drawing.Size(120, 26);
			this.btnSubDestroyDriveFast.Text = "Schnell löschen";
			this.tsDestroyDrive.Controls.AddRange(new System.Windows.Forms.Control[] {this.btnSubDestroyDriveFast, this.btnSubDestroyDrive, this.toolStripDestroyDrive});
			this.toolStripDestroyDrive.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripDestroyDrive.Location = new System.Drawing.Point(0, 0);
			// 
			// tsScanDrive
			// 
			this.tsScanDrive.AutoScroll = true;
			this.tsScanDrive.Name = "tsScanDrive";
			this.tsScanDrive.Text = "Laufwerk durchsuchen";
			this.toolStripScanDrive.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripScanDrive.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbScanDrives, this.tbScanOpenFile, this.tbScanSaveFile});
			this.toolStripScanDrive.Name = "toolStripScanDrive";
			this.tbScanDrives.Name = "tbScanDrives";
			this.tbScanDrives.Text = "Durchsuchen";
			this.tbScanOpenFile.Name = "tbScanOpenFile";
			this.tbScanOpenFile.Text = "Öffnen";
			this.tbScanSaveFile.Name = "tbScanSaveFile";
			this.tbScanSaveFile.Text = "Speichern";
			// 
			// lvScanDrives
			// 
			this.lvScanDrives.Location = new System.Drawing.Point(8, 36);
			this.lvScanDrives.Name = "lvScanDrives";
			this.lvScanDrives.Size = new System.Drawing.Size(620, 200);
			this.lvScanDrives.FullRowSelect = true;
			this.lvScanDrives.HideSelection = false;
			this.lvScanDrives.View = System.Windows.Forms.View.Details;
			this.lvScanDrives.CheckBoxes = true;
			// 
			// lvScanDriveResult
			// 
			this.lvScanDriveResult.Location = new System.Drawing.Point(8, 244);
			this.lvScanDriveResult.Name = "lvScanDriveResult";
			this.lvScanDriveResult.Size = new System.Drawing.Size(620, 200);
			this.lvScanDriveResult.FullRowSelect = true;
			this.lvScanDriveResult.HideSelection = false;
			this.lvScanDriveResult.View = System.Windows.Forms.View.Details;
			// 
			// btnSubScanDrive
			// 
			this.btnSubScanDrive.Location = new System.Drawing.Point(8, 452);
			this.btnSubScanDrive.Name = "btnSubScanDrive";
			this.btnSubScanDrive.Size = new System.Drawing.Size(120, 26);
			this.btnSubScanDrive.Text = "Löschen";
			this.tsScanDrive.Controls.AddRange(new System.Windows.Forms.Control[] {this.btnSubScanDrive, this.lvScanDriveResult, this.lvScanDrives, this.toolStripScanDrive});
			this.toolStripScanDrive.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripScanDrive.Location = new System.Drawing.Point(0, 0);
			// 
			// tsWipeTemp
			// 
			this.tsWipeTemp.AutoScroll = true;
			this.tsWipeTemp.Name = "tsWipeTemp";
			this.tsWipeTemp.Text = "Temporäres";
			// 
			// lblWipeTempLevelInfoCaption
			// 
			this.lblWipeTempLevelInfoCaption.Location = new System.Drawing.Point(8, 8);
			this.lblWipeTempLevelInfoCaption.Name = "lblWipeTempLevelInfoCaption";
			this.lblWipeTempLevelInfoCaption.Size = new System.Drawing.Size(620, 20);
			this.lblWipeTempLevelInfoCaption.Text = "Sicherheitsstufe:";
			// 
			// tbWipeTempRmvLevel
			// 
			this.tbWipeTempRmvLevel.Location = new System.Drawing.Point(8, 36);
			this.tbWipeTempRmvLevel.Name = "tbWipeTempRmvLevel";
			this.tbWipeTempRmvLevel.Size = new System.Drawing.Size(300, 45);
			this.tbWipeTempRmvLevel.Maximum = 5;
			// 
			// lblWipeTempLevelInfo
			// 
			this.lblWipeTempLevelInfo.Location = new System.Drawing.Point(8, 89);
			this.lblWipeTempLevelInfo.Name = "lblWipeTempLevelInfo";
			this.lblWipeTempLevelInfo.Size = new System.Drawing.Size(620, 20);
			this.tsWipeTemp.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblWipeTempLevelInfo, this.tbWipeTempRmvLevel, this.lblWipeTempLevelInfoCaption});
			// 
			// tsTempFiles
			// 
			this.tsTempFiles.AutoScroll = true;
			this.tsTempFiles.Name = "tsTempFiles";
			this.tsTempFiles.Text = "Temporäre Dateien";
			this.toolStripTempFiles.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripTempFiles.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbTempFilesAddExtension, this.tbTempFilesRmvExtension, this.tbTempFilesDefaultExtension, this.tbTempFilesWipeLevel});
			this.toolStripTempFiles.Name = "toolStripTempFiles";
			this.tbTempFilesAddExtension.Name = "tbTempFilesAddExtension";
			this.tbTempFilesAddExtension.Text = "Endung hinzufügen";
			this.tbTempFilesRmvExtension.Name = "tbTempFilesRmvExtension";
			this.tbTempFilesRmvExtension.Text = "Endung entfernen";
			this.tbTempFilesDefaultExtension.Name = "tbTempFilesDefaultExtension";
			this.tbTempFilesDefaultExtension.Text = "Standard";
			this.tbTempFilesWipeLevel.Name = "tbTempFilesWipeLevel";
			this.tbTempFilesWipeLevel.Text = "Stufe";
			this.lblTempFilesExtension.AutoSize = true;
			this.lblTempFilesExtension.Location = new System.Drawing.Point(8, 39);
			this.lblTempFilesExtension.Name = "lblTempFilesExtension";
			this.lblTempFilesExtension.Text = "Endung:";
			// 
			// edtTempFilesExtension
			// 
			this.edtTempFilesExtension.Location = new System.Drawing.Point(128, 36);
			this.edtTempFilesExtension.Name = "edtTempFilesExtension";
			this.edtTempFilesExtension.Size = new System.Drawing.Size(360, 20);
			// 
			// lvTempExtensions
			// 
			this.lvTempExtensions.Location = new System.Drawing.Point(8, 64);
			this.lvTempExtensions.Name = "lvTempExtensions";
			this.lvTempExtensions.Size = new System.Drawing.Size(620, 200);
			this.lvTempExtensions.FullRowSelect = true;
			this.lvTempExtensions.HideSelection = false;
			this.lvTempExtensions.View = System.Windows.Forms.View.Details;
			// 
			// cmpTempFilesPath
			// 
			this.cmpTempFilesPath.Location = new System.Drawing.Point(8, 272);
			this.cmpTempFilesPath.Name = "cmpTempFilesPath";
			this.cmpTempFilesPath.Size = new System.Drawing.Size(360, 21);
			// 
			// tvTmpFolder
			// 
			this.tvTmpFolder.Location = new System.Drawing.Point(8, 301);
			this.tvTmpFolder.Name = "tvTmpFolder";
			this.tvTmpFolder.Size = new System.Drawing.Size(620, 200);
			this.tvTmpFolder.HideSelection = false;
			this.tvTmpFolder.CheckBoxes = true;
			this.tvTmpFolder.ImageList = this.imageListTree;
			// 
			// btnSubWipeTempFiles
			// 
			this.btnSubWipeTempFiles.Location = new System.Drawing.Point(8, 509);
			this.btnSubWipeTempFiles.Name = "btnSubWipeTempFiles";
			this.btnSubWipeTempFiles.Size = new System.Drawing.Size(120, 26);
			this.btnSubWipeTempFiles.Text = "Löschen";
			// 
			// btnSubWipeTempFilesFast
			// 
			this.btnSubWipeTempFilesFast.Location = new System.Drawing.Point(138, 509);
			this.btnSubWipeTempFilesFast.Name = "btnSubWipeTempFilesFast";
			this.btnSubWipeTempFilesFast.Size = new System.Drawing.Size(120, 26);
			this.btnSubWipeTempFilesFast.Text = "Schnell löschen";
			this.tsTempFiles.Controls.AddRange(new System.Windows.Forms.Control[] {this.btnSubWipeTempFilesFast, this.btnSubWipeTempFiles, this.tvTmpFolder, this.cmpTempFilesPath, this.lvTempExtensions, this.edtTempFilesExtension, this.lblTempFilesExtension, this.toolStripTempFiles});
			this.toolStripTempFiles.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripTempFiles.Location = new System.Drawing.Point(0, 0);
			// 
			// tsTempDirs
			// 
			this.tsTempDirs.AutoScroll = true;
			this.tsTempDirs.Name = "tsTempDirs";
			this.tsTempDirs.Text = "Temporäre Ordner";
			this.toolStripTempDirs.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripTempDirs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbTempDirsAdd, this.tbTempDirsRmv, this.tbTempDirsDefault, this.tbTempDirsCheckAll, this.tbTempDirsUnCheckAll, this.tbTempDirsWipeLevel, this.tbWipeTempDirs, this.tbWipeTempDirsFast});
			this.toolStripTempDirs.Name = "toolStripTempDirs";
			this.tbTempDirsAdd.Name = "tbTempDirsAdd";
			this.tbTempDirsAdd.Text = "Hinzufügen";
			this.tbTempDirsRmv.Name = "tbTempDirsRmv";
			this.tbTempDirsRmv.Text = "Entfernen";
			this.tbTempDirsDefault.Name = "tbTempDirsDefault";
			this.tbTempDirsDefault.Text = "Standard";
			this.tbTempDirsCheckAll.Name = "tbTempDirsCheckAll";
			this.tbTempDirsCheckAll.Text = "Alle";
			this.tbTempDirsUnCheckAll.Name = "tbTempDirsUnCheckAll";
			this.tbTempDirsUnCheckAll.Text = "Keine";
			this.tbTempDirsWipeLevel.Name = "tbTempDirsWipeLevel";
			this.tbTempDirsWipeLevel.Text = "Stufe";
			this.tbWipeTempDirs.Name = "tbWipeTempDirs";
			this.tbWipeTempDirs.Text = "Leeren";
			this.tbWipeTempDirsFast.Name = "tbWipeTempDirsFast";
			this.tbWipeTempDirsFast.Text = "Schnell leeren";
			// 
			// lvTempDirs
			// 
			this.lvTempDirs.Location = new System.Drawing.Point(8, 36);
			this.lvTempDirs.Name = "lvTempDirs";
			this.lvTempDirs.Size = new System.Drawing.Size(620, 200);
			this.lvTempDirs.FullRowSelect = true;
			this.lvTempDirs.HideSelection = false;
			this.lvTempDirs.View = System.Windows.Forms.View.Details;
			this.lvTempDirs.CheckBoxes = true;
			// 
			// btnSubWipeTempDirs
			// 
			this.btnSubWipeTempDirs.Location = new System.Drawing.Point(8, 244);
			this.btnSubWipeTempDirs.Name = "btnSubWipeTempDirs";
			this.btnSubWipeTempDirs.Size = new System.Drawing.Size(120, 26);
			this.btnSubWipeTempDirs.Text = "Löschen";
			// 
			// btnSubWipeTempDirsFast
			// 
			this.btnSubWipeTempDirsFast.Location = new System.Drawing.Point(138, 244);
			this.btnSubWipeTempDirsFast.Name = "btnSubWipeTempDirsFast";
			this.btnSubWipeTempDirsFast.Size = new System.Drawing.Size(120, 26);
			this.btnSubWipeTempDirsFast.Text = "Schnell löschen";
			this.tsTempDirs.Controls.AddRange(new System.Windows.Forms.Control[] {this.btnSubWipeTempDirsFast, this.btnSubWipeTempDirs, this.lvTempDirs, this.toolStripTempDirs});
			this.toolStripTempDirs.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripTempDirs.Location = new System.Drawing.Point(0, 0);
			// 
			// tsInternet
			// 
			this.tsInternet.AutoScroll = true;
			this.tsInternet.Name = "tsInternet";
			this.tsInternet.Text = "Internet";
			// 
			// lblInternetLevelInfoCaption
			// 
			this.lblInternetLevelInfoCaption.Location = new System.Drawing.Point(8, 8);
			this.lblInternetLevelInfoCaption.Name = "lblInternetLevelInfoCaption";
			this.lblInternetLevelInfoCaption.Size = new System.Drawing.Size(620, 20);
			this.lblInternetLevelInfoCaption.Text = "Sicherheitsstufe:";
			// 
			// tbInternetRmvLevel
			// 
			this.tbInternetRmvLevel.Location = new System.Drawing.Point(8, 36);
			this.tbInternetRmvLevel.Name = "tbInternetRmvLevel";
			this.tbInternetRmvLevel.Size = new System.Drawing.Size(300, 45);
			this.tbInternetRmvLevel.Maximum = 5;
			// 
			// lblInternetLevelInfo
			// 
			this.lblInternetLevelInfo.Location = new System.Drawing.Point(8, 89);
			this.lblInternetLevelInfo.Name = "lblInternetLevelInfo";
			this.lblInternetLevelInfo.Size = new System.Drawing.Size(620, 20);
			this.tsInternet.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblInternetLevelInfo, this.tbInternetRmvLevel, this.lblInternetLevelInfoCaption});
			// 
			// tsWipeInternet
			// 
			this.tsWipeInternet.AutoScroll = true;
			this.tsWipeInternet.Name = "tsWipeInternet";
			this.tsWipeInternet.Text = "Internetspuren";
			this.toolStripWipeInternet.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripWipeInternet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbWipeInternetLevel});
			this.toolStripWipeInternet.Name = "toolStripWipeInternet";
			this.tbWipeInternetLevel.Name = "tbWipeInternetLevel";
			this.tbWipeInternetLevel.Text = "Stufe";
			// 
			// tvWipeInternet
			// 
			this.tvWipeInternet.Location = new System.Drawing.Point(8, 36);
			this.tvWipeInternet.Name = "tvWipeInternet";
			this.tvWipeInternet.Size = new System.Drawing.Size(620, 200);
			this.tvWipeInternet.HideSelection = false;
			this.tvWipeInternet.ImageList = this.imageListTree;
			// 
			// btnSubWipeInternet
			// 
			this.btnSubWipeInternet.Location = new System.Drawing.Point(8, 244);
			this.btnSubWipeInternet.Name = "btnSubWipeInternet";
			this.btnSubWipeInternet.Size = new System.Drawing.Size(120, 26);
			this.btnSubWipeInternet.Text = "Löschen";
			// 
			// btnSubWipeInternetFast
			// 
			this.btnSubWipeInternetFast.Location = new System.Drawing.Point(138, 244);
			this.btnSubWipeInternetFast.Name = "btnSubWipeInternetFast";
			this.btnSubWipeInternetFast.Size = new System.Drawing.Size(120, 26);
			this.btnSubWipeInternetFast.Text = "Schnell löschen";
			this.tsWipeInternet.Controls.AddRange(new System.Windows.Forms.Control[] {this.btnSubWipeInternetFast, this.btnSubWipeInternet, this.tvWipeInternet, this.toolStripWipeInternet});
			this.toolStripWipeInternet.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripWipeInternet.Location = new System.Drawing.Point(0, 0);
			// 
			// tsWipeBackground
			// 
			this.tsWipeBackground.AutoScroll = true;
			this.tsWipeBackground.Name = "tsWipeBackground";
			this.tsWipeBackground.Text = "Hintergrund";
			this.toolStripBackground.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripBackground.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbStartBackground});
			this.toolStripBackground.Name = "toolStripBackground";
			this.tbStartBackground.Name = "tbStartBackground";
			this.tbStartBackground.Text = "Starten";
			// 
			// lblBackground
			// 
			this.lblBackground.Location = new System.Drawing.Point(8, 36);
			this.lblBackground.Name = "lblBackground";
			this.lblBackground.Size = new System.Drawing.Size(620, 20);
			this.lblBackground.Text = "Löscht im Hintergrund durch den Dienst des Programms.";
			this.tsWipeBackground.Controls.AddRange(new System.Windows.Forms.Control[] {this.lblBackground, this.toolStripBackground});
			this.toolStripBackground.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripBackground.Location = new System.Drawing.Point(0, 0);
			// 
			// tsFreeBAT
			// 
			this.tsFreeBAT.AutoScroll = true;
			this.tsFreeBAT.Name = "tsFreeBAT";
			this.tsFreeBAT.Text = "FreeBAT";
			this.toolStripFreeBAT.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripFreeBAT.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {this.tbRmvFreeBAT, this.tbResetFreeBAT, this.tbFreeBATWipeLevel, this.tbWipeFreeBATFast});
			this.toolStripFreeBAT.Name = "toolStripFreeBAT";
			this.tbRmvFreeBAT.Name = "tbRmvFreeBAT";
			this.tbRmvFreeBAT.Text = "Entfernen";
			this.tbResetFreeBAT.Name = "tbResetFreeBAT";
			this.tbResetFreeBAT.Text = "Zurücksetzen";
			this.tbFreeBATWipeLevel.Name = "tbFreeBATWipeLevel";
			this.tbFreeBATWipeLevel.Text = "Stufe";
			this.tbWipeFreeBATFast.Name = "tbWipeFreeBATFast";
			this.tbWipeFreeBATFast.Text = "Löschen";
			// 
			// lvFreeBAT
			// 
			this.lvFreeBAT.Location = new System.Drawing.Point(8, 36);
			this.lvFreeBAT.Name = "lvFreeBAT";
			this.lvFreeBAT.Size = new System.Drawing.Size(620, 200);
			this.lvFreeBAT.FullRowSelect = true;
			this.lvFreeBAT.HideSelection = false;
			this.lvFreeBAT.View = System.Windows.Forms.View.Details;
			// 
			// btnSubWipeFreeBAT
			// 
			this.btnSubWipeFreeBAT.Location = new System.Drawing.Point(8, 244);
			this.btnSubWipeFreeBAT.Name = "btnSubWipeFreeBAT";
			this.btnSubWipeFreeBAT.Size = new System.Drawing.Size(120, 26);
			this.btnSubWipeFreeBAT.Text = "Löschen";
			// 
			// btnSubWipeFreeBATFast
			// 
			this.btnSubWipeFreeBATFast.Location = new System.Drawing.Point(138, 244);
			this.btnSubWipeFreeBATFast.Name = "btnSubWipeFreeBATFast";
			this.btnSubWipeFreeBATFast.Size = new System.Drawing.Size(120, 26);
			this.btnSubWipeFreeBATFast.Text = "Schnell löschen";
			this.tsFreeBAT.Controls.AddRange(new System.Windows.Forms.Control[] {this.btnSubWipeFreeBATFast, this.btnSubWipeFreeBAT, this.lvFreeBAT, this.toolStripFreeBAT});
			this.toolStripFreeBAT.Dock = System.Windows.Forms.DockStyle.None;
			this.toolStripFreeBAT.Location = new System.Drawing.Point(0, 0);
			// 
			// tsProgress
			// 
			this.tsProgress.AutoScroll = true;
			this.tsProgress.Name = "tsProgress";
			this.tsProgress.Text = "Fortschritt";
			// 
			// pbProgressBack
			// 
			this.pbProgressBack.Location = new System.Drawing.Point(8, 8);
			this.pbProgressBack.Name = "pbProgressBack";
			this.pbProgressBack.Size = new System.Drawing.Size(32, 32);
			this.pbProgressBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			// 
			// btnStartProgress
			// 
			this.btnStartProgress.Location = new System.Drawing.Point(48, 8);
			this.btnStartProgress.Name = "btnStartProgress";
			this.btnStartProgress.Size = new System.Drawing.Size(120, 26);
			this.btnStartProgress.Text = "Start";
			// 
			// btnPauseProgress
			// 
			this.btnPauseProgress.Location = new System.Drawing.Point(178, 8);
			this.btnPauseProgress.Name = "btnPauseProgress";
			this.btnPauseProgress.Size = new System.Drawing.Size(120, 26);
			this.btnPauseProgress.Text = "Pause";
			// 
			// btnCancelProgress
			// 
			this.btnCancelProgress.Location = new System.Drawing.Point(308, 8);
			this.btnCancelProgress.Name = "btnCancelProgress";
			this.btnCancelProgress.Size = new System.Drawing.Size(120, 26);
			this.btnCancelProgress.Text = "Abbrechen";
			this.tsProgress.Controls.AddRange(new System.Windows.Forms.Control[] {this.btnCancelProgress, this.btnPauseProgress, this.btnStartProgress, this.pbProgressBack});
			// 
			// tsExecuteAsAdmin
			// 
			this.tsExecuteAsAdmin.AutoScroll = true;
			this.tsExecuteAsAdmin.Name = "tsExecuteAsAdmin";
			this.tsExecuteAsAdmin.Text = "Als Administrator";
			this.tsExecuteAsAdmin.Controls.AddRange(new System.Windows.Forms.Control[] {});
			// 
			// tvFunc
			// 
			this.tvFunc.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tvFunc.HideSelection = false;
			this.tvFunc.ImageList = this.imageListTree;
			this.tvFunc.Name = "tvFunc";
			this.tvFunc.Nodes.Add(new System.Windows.Forms.TreeNode("Übersicht", new System.Windows.Forms.TreeNode[] {}) { Tag = this.tsOverview });
			this.tvFunc.Nodes.Add(new System.Windows.Forms.TreeNode("Komplett", new System.Windows.Forms.TreeNode[] {}) { Tag = this.tsComplete });
			this.tvFunc.Nodes.Add(new System.Windows.Forms.TreeNode("Dateien", new System.Windows.Forms.TreeNode[] {new System.Windows.Forms.TreeNode("Dateien löschen") { Tag = this.tsWipeFiles }, new System.Windows.Forms.TreeNode("Duplikate") { Tag = this.tsDupeFiles }}) { Tag = this.tsFiles });
			this.tvFunc.Nodes.Add(new System.Windows.Forms.TreeNode("Laufwerke", new System.Windows.Forms.TreeNode[] {new System.Windows.Forms.TreeNode("Freier Speicher") { Tag = this.tsWipeFreeSpace }, new System.Windows.Forms.TreeNode("Laufwerk zerstören") { Tag = this.tsDestroyDrive }, new System.Windows.Forms.TreeNode("Laufwerk durchsuchen") { Tag = this.tsScanDrive }}) { Tag = this.tsWipeDrives });
			this.tvFunc.Nodes.Add(new System.Windows.Forms.TreeNode("Temporäres", new System.Windows.Forms.TreeNode[] {new System.Windows.Forms.TreeNode("Temporäre Dateien") { Tag = this.tsTempFiles }, new System.Windows.Forms.TreeNode("Temporäre Ordner") { Tag = this.tsTempDirs }}) { Tag = this.tsWipeTemp });
			this.tvFunc.Nodes.Add(new System.Windows.Forms.TreeNode("Internet", new System.Windows.Forms.TreeNode[] {new System.Windows.Forms.TreeNode("Internetspuren") { Tag = this.tsWipeInternet }}) { Tag = this.tsInternet });
			this.tvFunc.Nodes.Add(new System.Windows.Forms.TreeNode("Hintergrund", new System.Windows.Forms.TreeNode[] {}) { Tag = this.tsWipeBackground });
			this.tvFunc.Nodes.Add(new System.Windows.Forms.TreeNode("FreeBAT", new System.Windows.Forms.TreeNode[] {}) { Tag = this.tsFreeBAT });
			// 
			// tabWipe
			// 
			this.tabWipe.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabWipe.Name = "tabWipe";
			this.pnlLeft.Controls.Add(this.tvFunc);
			this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlLeft.Name = "pnlLeft";
			this.pnlLeft.Size = new System.Drawing.Size(220, 560);
			this.pnlMain.Controls.Add(this.tabWipe);
			this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMain.Name = "pnlMain";
			this.imageListTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTree.ImageStream")));
			this.tmrProgress.Interval = 1000;
			this.tmrInsertUSB.Interval = 1000;
			this.tmrWipeBackground.Interval = 1000;
			this.statusStrip.Items.Add(this.lblStatusInfo);
			this.statusStrip.Name = "statusStrip";
			this.lblStatusInfo.Name = "lblStatusInfo";
			this.btnWipe.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.btnWipe.Name = "btnWipe";
			this.btnWipe.Text = "Löschen";
			this.btnWipe.Visible = false;
			this.pnlMain.Controls.Add(this.btnWipe);
			// 
			// GUIDlgSchredder
			// 
			this.ClientSize = new System.Drawing.Size(900, 600);
			this.Controls.Add(this.pnlMain);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.pnlLeft);
			this.Controls.Add(this.toolStripTools);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "GUIDlgSchredder";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Schredder";
			this.toolStripTools.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.toolStripTools_MouseDoubleClick);
			this.toolStripTools.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStripTools_MouseDown);
			this.toolStripTools.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStripTools_MouseMove);
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this.btnMaximize.Click += new System.EventHandler(this.btnMaximize_Click);
			this.btnMinimize.Click += new System.EventHandler(this.btnMinimize_Click);
			this.tbbtnRunAsAdmin.Click += new System.EventHandler(this.btnAdminCall_Click);
			this.tbbtnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
			this.lblTitle.DoubleClick += new System.EventHandler(this.lblTitle_DoubleClick);
			this.btnFacebook.Click += new System.EventHandler(this.btnFacebook_Click);
			this.btnTwitter.Click += new System.EventHandler(this.btnTwitter_Click);
			this.btnNews.Click += new System.EventHandler(this.btnNews_Click);
			this.btnShop.Click += new System.EventHandler(this.btnShop_Click);
			this.tbbtnSupport.Click += new System.EventHandler(this.btnSupport_Click);
			this.tbbtnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			this.tbbtnAbout.Click += new System.EventHandler(this.btnAbout_Click);
			this.tbbtnChkUpdate.Click += new System.EventHandler(this.tbbtnChkUpdate_Click);
			this.tbUSBInstall.Click += new System.EventHandler(this.tbUSBInstall_Click);
			this.tbExtendedSettings.Click += new System.EventHandler(this.tbExtendedSettings_Click);
			this.pbComplete.Click += new System.EventHandler(this.pbComplete_Click);
			this.pbComplete.MouseHover += new System.EventHandler(this.pbComplete_MouseHover);
			this.pbComplete.MouseLeave += new System.EventHandler(this.pbComplete_MouseLeave);
			this.lblMainComplete.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainComplete_LinkClicked);
			this.btnPlayComplete.Click += new System.EventHandler(this.btnPlayComplete_Click);
			this.btnPlayCompleteFast.Click += new System.EventHandler(this.btnPlayCompleteFast_Click);
			this.pbWipeFiles.Click += new System.EventHandler(this.pbWipeFiles_Click);
			this.lblMainWipeFiles.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainWipeFiles_LinkClicked);
			this.btnPlayWipeFiles.Click += new System.EventHandler(this.btnPlayWipeFiles_Click);
			this.btnPlayWipeFilesFast.Click += new System.EventHandler(this.btnPlayWipeFilesFast_Click);
			this.pbDupeFiles.Click += new System.EventHandler(this.pbDupeFiles_Click);
			this.lblMainDupeFiles.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainDupeFiles_LinkClicked);
			this.pbWipeFreeSpace.Click += new System.EventHandler(this.pbWipeFreeSpace_Click);
			this.lblMainWipeFreeSpace.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainWipeFreeSpace_LinkClicked);
			this.btnPlayWipeFreeSpace.Click += new System.EventHandler(this.btnPlayWipeFreeSpace_Click);
			this.btnPlayWipeFreeSpaceFast.Click += new System.EventHandler(this.btnPlayWipeFreeSpaceFast_Click);
			this.pbDestroyDrives.Click += new System.EventHandler(this.pbDestroyDrives_Click);
			this.lblMainDestroyDrive.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainDestroyDrive_LinkClicked);
			this.btnPlayDestroyDrive.Click += new System.EventHandler(this.btnPlayDestroyDrive_Click);
			this.btnPlayDestroyDriveFast.Click += new System.EventHandler(this.btnPlayDestroyDriveFast_Click);
			this.pbScanDrives.Click += new System.EventHandler(this.pbScanDrives_Click);
			this.lblMainScanDrives.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainScanDrives_LinkClicked);
			this.btnPlayScanDrive.Click += new System.EventHandler(this.btnPlayScanDrive_Click);
			this.pbTempFiles.Click += new System.EventHandler(this.pbTempFiles_Click);
			this.lblMainTempFiles.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainTempFiles_LinkClicked);
			this.btnPlayWipeTempFiles.Click += new System.EventHandler(this.btnPlayWipeTempFiles_Click);
			this.btnPlayWipeTempFilesFast.Click += new System.EventHandler(this.btnPlayWipeTempFilesFast_Click);
			this.pbTempDirs.Click += new System.EventHandler(this.pbTempDirs_Click);
			this.lblMainTempDirs.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainTempDirs_LinkClicked);
			this.btnPlayWipeTempDirs.Click += new System.EventHandler(this.btnPlayWipeTempDirs_Click);
			this.btnPlayWipeTempDirsFast.Click += new System.EventHandler(this.btnPlayWipeTempDirsFast_Click);
			this.pbInternet.Click += new System.EventHandler(this.pbInternet_Click);
			this.lblMainInternet.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainInternet_LinkClicked);
			this.btnPlayWipeInternet.Click += new System.EventHandler(this.btnPlayWipeInternet_Click);
			this.btnPlayWipeInternetFast.Click += new System.EventHandler(this.btnPlayWipeInternetFast_Click);
			this.pbBackground.Click += new System.EventHandler(this.pbBackground_Click);
			this.lblMainBackground.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainBackground_LinkClicked);
			this.pbFreeBAT.Click += new System.EventHandler(this.pbFreeBAT_Click);
			this.lblMainFreeBAT.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMainFreeBAT_LinkClicked);
			this.btnPlayWipeFreeBAT.Click += new System.EventHandler(this.btnPlayWipeFreeBAT_Click);
			this.btnPlayWipeFreeBATFast.Click += new System.EventHandler(this.btnPlayWipeFreeBATFast_Click);
			this.pbDupeFilesContent.Click += new System.EventHandler(this.pbDupeFiles_Click);
			this.lblMainDupeFilesContent.Click += new System.EventHandler(this.pbDupeFiles_Click);
			this.btnPlayDupeFilesContent.Click += new System.EventHandler(this.btnPlayDupeFiles_Click);
			this.btnPlayDupeFilesContentFast.Click += new System.EventHandler(this.btnPlayDupeFilesFast_Click);
			this.pbDupeFilesByName.Click += new System.EventHandler(this.pbDupeFiles_Click);
			this.lblMainDupeFilesByName.Click += new System.EventHandler(this.pbDupeFiles_Click);
			this.btnPlayDupeFilesByName.Click += new System.EventHandler(this.btnPlayDupeFiles_Click);
			this.tbWipeFilesRmvLevel.ValueChanged += new System.EventHandler(this.tbRmvLevel_ValueChanged);
			this.tbAddWipeFile.Click += new System.EventHandler(this.tbAddWipeFile_Click);
			this.tbAddWipeDir.Click += new System.EventHandler(this.tbAddWipeDir_Click);
			this.tbRemoveWipeFile.Click += new System.EventHandler(this.tbRemoveWipeFile_Click);
			this.tbOpenWipeFile.Click += new System.EventHandler(this.tbOpenWipeFile_Click);
			this.tbWindowsTrash.Click += new System.EventHandler(this.tbWindowsTrash_Click);
			this.tbFileWipeLevel.Click += new System.EventHandler(this.tbFileWipeLevel_Click);
			this.lvWipeFiles.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvWipeFiles_ColumnClick);
			this.lvWipeFiles.DoubleClick += new System.EventHandler(this.lvWipeFiles_DoubleClick);
			this.lvWipeFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvWipeFiles_KeyDown);
			this.lvWipeFiles.SelectedIndexChanged += new System.EventHandler(this.lvWipeFiles_SelectedIndexChanged);
			this.btnSubWipeFiles.Click += new System.EventHandler(this.btnPlayWipeFiles_Click);
			this.btnSubWipeFilesFast.Click += new System.EventHandler(this.btnPlayWipeFilesFast_Click);
			this.tbAddDupeFile.Click += new System.EventHandler(this.tbAddDupeFile_Click);
			this.tbAddDupeDir.Click += new System.EventHandler(this.tbAddDupeDir_Click);
			this.tbOpenDupeFile.Click += new System.EventHandler(this.tbOpenDupeFile_Click);
			this.tbChkDupeFiles.Click += new System.EventHandler(this.tbChkDupeFiles_Click);
			this.tbDupeFileLevel.Click += new System.EventHandler(this.tbDupeFileLevel_Click);
			this.lvDupeFiles.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvDupeFiles_ColumnClick);
			this.lvDupeFiles.DoubleClick += new System.EventHandler(this.lvDupeFiles_DoubleClick);
			this.lvDupeFiles.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvDupeFiles_ItemChecked);
			this.lvDupeFiles.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvDupeFiles_KeyDown);
			this.lvDupeFiles.SelectedIndexChanged += new System.EventHandler(this.lvDupeFiles_SelectedIndexChanged);
			this.pbSubDupeFilesContent.Click += new System.EventHandler(this.pbDupeFiles_Click);
			this.lblSubDupeFilesContent.Click += new System.EventHandler(this.pbDupeFiles_Click);
			this.btnSubDupeFilesContent.Click += new System.EventHandler(this.btnPlayDupeFiles_Click);
			this.btnSubDupeFilesContentFast.Click += new System.EventHandler(this.btnPlayDupeFilesFast_Click);
			this.pbSubDupeFilesByName.Click += new System.EventHandler(this.pbDupeFiles_Click);
			this.lblSubDupeFilesByName.Click += new System.EventHandler(this.pbDupeFiles_Click);
			this.btnSubDupeFilesByName.Click += new System.EventHandler(this.btnPlayDupeFiles_Click);
			this.btnSubDupeFilesByNameFast.Click += new System.EventHandler(this.btnPlayDupeFilesFast_Click);
			this.tbWipeDrivesRmvLevel.ValueChanged += new System.EventHandler(this.tbWipeDrivesRmvLevel_ValueChanged);
			this.tbWipeFreeSpace.Click += new System.EventHandler(this.tbWipeFreeSpace_Click);
			this.tbWipeFreeSpaceFast.Click += new System.EventHandler(this.tbWipeFreeSpace_Click);
			this.tbWipeFreeSpaceLevel.Click += new System.EventHandler(this.tbWipeFreeSpaceLevel_Click);
			this.lvWipeDrives.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvWipeDrives_ItemChecked);
			this.btnSubWipeFreeSpace.Click += new System.EventHandler(this.btnPlayWipeFreeSpace_Click);
			this.btnSubWipeFreeSpaceFast.Click += new System.EventHandler(this.btnPlayWipeFreeSpaceFast_Click);
			this.toolStripWipeDestroyDrives.Click += new System.EventHandler(this.toolStripWipeDestroyDrives_Click);
			this.toolStripWipeDestroyDrivesLevel.Click += new System.EventHandler(this.toolStripWipeDestroyDrivesLevel_Click);
			this.btnSubDestroyDrive.Click += new System.EventHandler(this.btnPlayDestroyDrive_Click);
			this.btnSubDestroyDriveFast.Click += new System.EventHandler(this.btnPlayDestroyDriveFast_Click);
			this.tbScanDrives.Click += new System.EventHandler(this.tbScanDrives_Click);
			this.tbScanOpenFile.Click += new System.EventHandler(this.tbScanOpenFile_Click);
			this.tbScanSaveFile.Click += new System.EventHandler(this.tbScanSaveFile_Click);
			this.lvScanDrives.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvScanDrives_ItemChecked);
			this.lvScanDriveResult.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvScanDriveResult_ColumnClick);
			this.lvScanDriveResult.DoubleClick += new System.EventHandler(this.lvScanDriveResult_DoubleClick);
			this.lvScanDriveResult.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvScanDriveResult_ItemSelectionChanged);
			this.btnSubScanDrive.Click += new System.EventHandler(this.btnPlayScanDrive_Click);
			this.tbWipeTempRmvLevel.ValueChanged += new System.EventHandler(this.tbWipeTempRmvLevel_ValueChanged);
			this.tbTempFilesAddExtension.Click += new System.EventHandler(this.tbTempFilesAddExtension_Click);
			this.tbTempFilesRmvExtension.Click += new System.EventHandler(this.tbTempFilesRmvExtension_Click);
			this.tbTempFilesDefaultExtension.Click += new System.EventHandler(this.tbTempFilesDefaultExtension_Click);
			this.tbTempFilesWipeLevel.Click += new System.EventHandler(this.tbTempFilesWipeLevel_Click);
			this.edtTempFilesExtension.Enter += new System.EventHandler(this.edtTempFilesExtension_Enter);
			this.edtTempFilesExtension.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edtTempFilesExtension_KeyDown);
			this.edtTempFilesExtension.Leave += new System.EventHandler(this.edtTempFilesExtension_Leave);
			this.edtTempFilesExtension.TextChanged += new System.EventHandler(this.edtTempFilesExtension_TextChanged);
			this.lvTempExtensions.Enter += new System.EventHandler(this.lvTempExtensions_Enter);
			this.lvTempExtensions.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvTempExtensions_ItemSelectionChanged);
			this.lvTempExtensions.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvTempExtensions_KeyDown);
			this.lvTempExtensions.Leave += new System.EventHandler(this.lvTempExtensions_Leave);
			this.cmpTempFilesPath.SelectedIndexChanged += new System.EventHandler(this.cmpTempFilesPath_SelectedIndexChanged);
			this.tvTmpFolder.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvTmpFolder_AfterCheck);
			this.tvTmpFolder.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvTmpFolder_AfterSelect);
			this.tvTmpFolder.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvTmpFolder_BeforeExpand);
			this.tvTmpFolder.DoubleClick += new System.EventHandler(this.tvTmpFolder_DoubleClick);
			this.tvTmpFolder.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvTmpFolder_MouseDown);
			this.tvTmpFolder.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvTmpFolder_MouseUp);
			this.btnSubWipeTempFiles.Click += new System.EventHandler(this.btnPlayWipeTempFiles_Click);
			this.btnSubWipeTempFilesFast.Click += new System.EventHandler(this.btnPlayWipeTempFilesFast_Click);
			this.tbTempDirsAdd.Click += new System.EventHandler(this.tbTempDirsAdd_Click);
			this.tbTempDirsRmv.Click += new System.EventHandler(this.tbTempDirsRmv_Click);
			this.tbTempDirsDefault.Click += new System.EventHandler(this.tbTempDirsDefault_Click);
			this.tbTempDirsCheckAll.Click += new System.EventHandler(this.tbTempDirsCheckAll_Click);
			this.tbTempDirsUnCheckAll.Click += new System.EventHandler(this.tbTempDirsUnCheckAll_Click);
			this.tbTempDirsWipeLevel.Click += new System.EventHandler(this.tbTempDirsWipeLevel_Click);
			this.tbWipeTempDirs.Click += new System.EventHandler(this.tbWipeTempDirs_Click);
			this.tbWipeTempDirsFast.Click += new System.EventHandler(this.tbWipeTempDirs_Click);
			this.lvTempDirs.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvTempDirs_ColumnClick);
			this.lvTempDirs.DoubleClick += new System.EventHandler(this.lvTempDirs_DoubleClick);
			this.lvTempDirs.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvTempDirs_ItemChecked);
			this.lvTempDirs.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvTempDirs_ItemSelectionChanged);
			this.lvTempDirs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvTempDirs_KeyDown);
			this.btnSubWipeTempDirs.Click += new System.EventHandler(this.btnPlayWipeTempDirs_Click);
			this.btnSubWipeTempDirsFast.Click += new System.EventHandler(this.btnPlayWipeTempDirsFast_Click);
			this.tbInternetRmvLevel.ValueChanged += new System.EventHandler(this.tbInternetRmvLevel_ValueChanged);
			this.tbWipeInternetLevel.Click += new System.EventHandler(this.tbWipeInternetLevel_Click);
			this.tvWipeInternet.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvWipeInternet_NodeMouseClick);
			this.btnSubWipeInternet.Click += new System.EventHandler(this.btnPlayWipeInternet_Click);
			this.btnSubWipeInternetFast.Click += new System.EventHandler(this.btnPlayWipeInternetFast_Click);
			this.tbStartBackground.Click += new System.EventHandler(this.tbStartBackground_Click);
			this.tbRmvFreeBAT.Click += new System.EventHandler(this.tbRmvFreeBAT_Click);
			this.tbResetFreeBAT.Click += new System.EventHandler(this.tbResetFreeBAT_Click);
			this.tbFreeBATWipeLevel.Click += new System.EventHandler(this.tbFreeBATWipeLevel_Click);
			this.tbWipeFreeBATFast.Click += new System.EventHandler(this.tbWipeFreeBATFast_Click);
			this.lvFreeBAT.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvFreeBAT_ColumnClick);
			this.lvFreeBAT.DoubleClick += new System.EventHandler(this.lvFreeBAT_DoubleClick);
			this.lvFreeBAT.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvFreeBAT_KeyDown);
			this.lvFreeBAT.SelectedIndexChanged += new System.EventHandler(this.lvFreeBAT_SelectedIndexChanged);
			this.btnSubWipeFreeBAT.Click += new System.EventHandler(this.btnPlayWipeFreeBAT_Click);
			this.btnSubWipeFreeBATFast.Click += new System.EventHandler(this.btnPlayWipeFreeBATFast_Click);
			this.pbProgressBack.Click += new System.EventHandler(this.pbProgressBack_Click);
			this.pbProgressBack.MouseHover += new System.EventHandler(this.pbProgressBack_MouseHover);
			this.pbProgressBack.MouseLeave += new System.EventHandler(this.pbProgressBack_MouseLeave);
			this.btnStartProgress.MouseHover += new System.EventHandler(this.btnStartProgress_MouseHover);
			this.btnStartProgress.MouseLeave += new System.EventHandler(this.btnStartProgress_MouseLeave);
			this.btnPauseProgress.MouseHover += new System.EventHandler(this.btnPauseProgress_MouseHover);
			this.btnPauseProgress.MouseLeave += new System.EventHandler(this.btnPauseProgress_MouseLeave);
			this.btnCancelProgress.MouseHover += new System.EventHandler(this.btnCancelProgress_MouseHover);
			this.btnCancelProgress.MouseLeave += new System.EventHandler(this.btnCancelProgress_MouseLeave);
			this.tvFunc.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvFunc_AfterSelect);
			this.tvFunc.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvFunc_BeforeSelect);
			this.tmrProgress.Tick += new System.EventHandler(this.tmrProgress_Tick);
			this.tmrInsertUSB.Tick += new System.EventHandler(this.tmrInsertUSB_Tick);
			this.btnWipe.Click += new System.EventHandler(this.btnWipe_Click);
			this.Deactivate += new System.EventHandler(this.GUIDlgSchredder_Deactivate);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
