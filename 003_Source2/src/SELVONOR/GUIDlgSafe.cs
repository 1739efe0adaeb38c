namespace SELVONOR {
	using System;
	using System.IO;
	using System.Runtime.InteropServices;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Collections;
	using System.Collections.Generic;
	using System.Drawing.Printing;
	
	/*
	 * GUIDlgSafe
	 */
	public partial class GUIDlgSafe : Form {
		/// <summary>
		/// Tree nodes that matched the current search, filled by CallFindRecursive,
		/// SetFindRecursive and the name fallback in btnSearch_Click and cleared when the search
		/// text changes. Every writer skips nodes already present by scanning the whole array, so
		/// cleared (null) slots never count as matches. Every user checks the array for null first.
		/// </summary>
		public System.Windows.Forms.TreeNode[] m_pFoundNodes;
		/// <summary>
		/// Index into m_pFoundNodes. -1 means no search has run or nothing matched. While matches
		/// are collected it is the last slot written; afterwards it is the slot the next search
		/// click will select.
		/// </summary>
		public int m_iCurFoundNode;
		/// <summary>
		/// The node whose data the detail fields now show. tvBezeichnung_AfterSelect passes it to
		/// SaveSafeEntryFields before it moves to a new node, so edits go back to the node being
		/// left. DoClearFields and DoChangeKeySafeFile set it to null.
		/// </summary>
		public TreeNode m_pLastNode;
		/// <summary>
		/// Reset to null together with the other per-safe state when DoChangeKeySafeFile opens
		/// another safe.
		/// </summary>
		public TreeNode m_pClibboardNode;
		public ListViewItem m_lvLastSSOSelItem;
		/// <summary>
		/// Started by OnShowApp; each tick calls OnStartUpTimer, and the tick handler itself does
		/// not stop the timer.
		/// </summary>
		public Timer tmrStartUp;
		/// <summary>
		/// 500 ms one-shot: OnCloseApp starts it and the tick stops it before calling Close, so the
		/// close runs outside the event that asked for it.
		/// </summary>
		private Timer tmrClose;
		private Panel pnlMain;
		private TabControl tabControl;
		private TabPage tabApplications;
		private TabPage tabAccounts;
		private TabPage tabSettings;
		private Panel pnlApplications;
		private Panel pnlAccounts;
		private ProgressBar progressBar;
		private Panel pnlSafeAccounts;
		private TreeView tvBezeichnung;
		private Panel pnlSettings;
		private ToolTip toolTip;
		/// <summary>
		/// Container that owns the timers, menus, image lists, tooltip and tray icon created in
		/// InitializeComponent.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private ToolStripSeparator toolStripSeparator10;
		private ToolStrip toolStripAccounts;
		private ToolStrip toolStripApplications;
		/// <summary>
		/// Subitem of lvCred under the last mouse-down point, found by lvCred_MouseMove while the
		/// button is held.
		/// </summary>
		public ListViewItem.ListViewSubItem m_CurrentSB;
		/// <summary>
		/// Subitem being edited through the overlay box textBoxtabLV; textBoxtabLV_Leave copies the
		/// edited text into it unless the edit was cancelled.
		/// </summary>
		public ListViewItem.ListViewSubItem m_CurrentEdit;
		/// <summary>
		/// Column index of m_CurrentSB. It is reset to 0 on every lvCred mouse move, and
		/// lvCred_BeforeLabelEdit opens the overlay editor on this column.
		/// </summary>
		public int m_iSubIndex;
		/// <summary>
		/// Font that PrintPageStrReader draws with; its line height fixes how many lines fit on
		/// each page.
		/// </summary>
		public Font m_pPrintFont;
		/// <summary>
		/// Text source for PrintPageStrReader. It must be set before printing starts, and its read
		/// position carries over from one page to the next.
		/// </summary>
		public System.IO.StringReader m_pStrReader;
		/// <summary>
		/// When set, notifyIcon_MouseClick treats any tray click as a left click.
		/// </summary>
		public bool m_bLeftPressed;
		public int m_MouseX;
		public int m_MouseY;
		/// <summary>
		/// Client coordinates of the last mouse down or up, written by edtBenutzername_MouseDown
		/// and edtBenutzername_MouseUp, which several controls share. lvCred handlers use them when
		/// an event reports 0 for a coordinate, and lvCred_MouseMove uses them as the drag origin.
		/// </summary>
		public int m_xDown;
		public int m_yDown;
		/// <summary>
		/// True between mouse down and mouse up on the controls that share those handlers;
		/// lvCred_MouseMove starts a drag only while it is set.
		/// </summary>
		public bool m_bMouseDown;
		/// <summary>
		/// Polls once a second: its tick stops the timer, updates the USB button and starts the
		/// timer again.
		/// </summary>
		private Timer tmrInsertUSB;
		private Timer tmrAutoClose;
		public unsafe TLSUpdateData* m_pLSUpdateData;
		/// <summary>
		/// Set whenever the credentials tab changes. lvCred_MouseClick clears it and opens the
		/// value editor on the first click that follows.
		/// </summary>
		public bool m_bTabListFirstCall;
		private ComboBox cmbSearch;
		/// <summary>
		/// True only while tvBezeichnung_NodeMouseClick assigns SelectedNode after a right click.
		/// </summary>
		public bool m_bTVRightMouseClick;
		/// <summary>
		/// Set while btnSearch_Click selects a match. DoSetInputGUI keeps cmbSearch enabled while
		/// it is set, even when all other input is disabled.
		/// </summary>
		public bool m_bOnFindNode;
		/// <summary>
		/// Tells SaveSafeEntryFields and ShowSafeEntrySSOInfo to include the automatic logon
		/// controls. It is set while that page is active or entered and cleared at the end of
		/// tvBezeichnung_AfterSelect.
		/// </summary>
		public bool m_bSaveSSOInfo;
		/// <summary>
		/// Set by Escape in the overlay editor so textBoxtabLV_Leave discards the typed text; it is
		/// cleared after one use.
		/// </summary>
		public bool m_bCancelEdit;
		/// <summary>
		/// Set true when FormClosing lets the close go ahead, and false when a close is cancelled
		/// or an entry is selected.
		/// </summary>
		public bool m_bGlobalAbort;
		/// <summary>
		/// Decides whether a close request really closes. OnCloseApp sets it from whether the
		/// window is minimized, and FormClosing cancels the close when it is false and the window
		/// is not minimized. While it is set, tvBezeichnung_AfterSelect ignores selections.
		/// </summary>
		public bool m_bCanClose;
		public unsafe bool* m_pbAbort;
		/// <summary>
		/// Set when a tray click with a button other than the left one brings the window back.
		/// </summary>
		public bool m_bOnShowFromTray;
		public bool m_bOnShowAccounts;
		/// <summary>
		/// Owner structure shared with native code. This form writes its window handle into it and
		/// sets the m_bAppClose and m_bLSOpenApp flags there.
		/// </summary>
		public unsafe TLSFile* m_pLSFile;
		public unsafe sbyte* m_pCachePass;
		public unsafe sbyte* m_pProductID;
		public unsafe sbyte* m_pUsrNam;
		public unsafe sbyte* m_pCaption;
		/// <summary>
		/// Owner's m_hWndAltGauge as it was before DoShowNormal put this form's handle there.
		/// </summary>
		public unsafe HWND__* m_hWndOldAltGauge;
		/// <summary>
		/// Value of the owner's hWndParent as read in DoShowNormal; FormClosing writes it back when
		/// a close goes ahead.
		/// </summary>
		public unsafe HWND__* m_hWndParent;
		/// <summary>
		/// Dereferenced without a null check in OnHomepage, OnReg, tmrInsertUSB_Tick and
		/// tvBezeichnung_AfterSelect, so it must be set before those run.
		/// </summary>
		public unsafe TLSUserConfig* m_pLSUserConfig;
		public unsafe TLSErrHandler* m_pLSErrHandler;
		public unsafe TLSOwner* m_pLSOwner;
		public unsafe TLSSkin* m_pLSSkin;
		public bool m_bShutdownApp;
		/// <summary>
		/// When set, the next VisibleChanged event shows the tray icon with a balloon and clears
		/// the flag; FormClosing clears it first.
		/// </summary>
		public bool m_bNotifyTrayOK;
		public bool m_bOnMsgUpdate;
		public bool m_bRegAccessHig;
		/// <summary>
		/// Administrative access. It controls which run-as button is shown, whether the automatic
		/// logon fields can be edited, whether the learn checkboxes write anything, and whether the
		/// USB button is enabled.
		/// </summary>
		public bool m_bRegAccessAdm;
		/// <summary>
		/// Re-entry guard for tvBezeichnung_AfterSelect: while it is set the handler returns early.
		/// The handler sets it for its own run and restores the earlier value at the end.
		/// </summary>
		public bool m_bOnUpdate;
		public uint m_dwAccessID;
		/// <summary>
		/// Extended window style read in OnShowApp and passed back to Module1.SetWindowStyle.
		/// </summary>
		public int m_lOldStyle;
		/// <summary>
		/// Idle timeout. OnLSAction reloads m_dwTimeCounter from it on each user action; a value of
		/// 0 leaves the counter alone.
		/// </summary>
		public uint m_dwTimeOut;
		public uint m_dwTimeCounter;
		/// <summary>
		/// Remaining ticks of the clipboard countdown run by tmrClibboard. The copy buttons set it
		/// to 10, and a change of tree selection sets it to 1.
		/// </summary>
		public uint m_dwClipboardTimer;
		/// <summary>
		/// Shared safe state passed to the Module1 safe operations; the calls here check it for
		/// null first.
		/// </summary>
		public unsafe TGUIProp* m_pGUIProp;
		/// <summary>
		/// Its bReadOnly and bWriteAccess fields decide which edit controls
		/// tvBezeichnung_AfterSelect enables. OnReg copies bOldReadOnly back into bReadOnly once
		/// registration is valid.
		/// </summary>
		public unsafe TAPMSafeCred* m_pAPMSafeCred;
		/// <summary>
		/// Normal backgrounds of the user name and password boxes, restored when the green copy
		/// highlight ends.
		/// </summary>
		public Color m_BackColorUser;
		public Color m_BackColorPass;
		public unsafe TfrmDlgProgress* m_pFrmDlgProgress;
		public unsafe TLSDragSrc* m_pLSDragSrc;
		public bool m_bCut;
		/// <summary>
		/// Set by OnLSAction on every user action; this class never clears it.
		/// </summary>
		public bool m_bCacheAction;
		/// <summary>
		/// Sort direction passed to ListViewItemComparer and flipped after each column click.
		/// lvCred and lvKeySafe share it, so a click in one list also flips the direction for the
		/// other.
		/// </summary>
		public bool m_bOrderMode;
		/// <summary>
		/// Drag origin on the top strip. toolStrip_MouseMove moves the form only while it is valid,
		/// and Deactivate makes it invalid.
		/// </summary>
		public bool m_bLocPointValid;
		public Point m_LocPoint;
		public FormBorderStyle m_FormBorderStyle;
		public string m_CaptionText;
		private Panel pnlSafeEntry;
		private TabControl tabCredentials;
		private TabPage tabText;
		private TabPage tabLV;
		/// <summary>
		/// Second rich text box on the text page; DoClearFields empties it with richTextCred, and
		/// ShowSafeEntry also receives it.
		/// </summary>
		private RichTextBox reTemp;
		private RichTextBox richTextCred;
		private ListView lvCred;
		/// <summary>
		/// Overlay edit box that lvCred_MouseDoubleClick places over a list cell to edit it.
		/// </summary>
		private TextBox textBoxtabLV;
		private ImageList iltvSafeAccounts;
		private ToolStripButton tbNeueGruppe;
		private ToolStripButton tbNeuerEintrag;
		private ToolStripButton tbEintragLoeschen;
		private ToolStripButton tbKeyGenerator;
		private ToolStripSeparator toolStripSeparator3;
		private Button btnSearch;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripSeparator toolStripSeparator5;
		private ContextMenuStrip contextMenuStripBezeichnung;
		private ToolStripMenuItem toolStripMenuItemCopy;
		private ToolStripMenuItem toolStripMenuItemCut;
		private ToolStripMenuItem toolStripMenuItemPaste;
		private ToolStripMenuItem toolStripMenuItemDel;
		private ToolStripMenuItem toolStripMenuItemRename;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripMenuItem toolStripMenuItemPrint;
		private ToolStripMenuItem toolStripMenuItemExport;
		private ListView lvSSOApplications;
		private CheckBox chkSSOPassword;
		private CheckBox chkSSOSendOK;
		private CheckBox chkSSOSendPass;
		private CheckBox chkSSOSendUser;
		private RadioButton rbSSONonExact;
		private RadioButton rbSSOExact;
		private Label lblSSOCompare;
		private TextBox edtSSOCaption;
		private Label lblSSOCaption;
		private TextBox edtSSOApplication;
		private Label lblSSOApplication;
		private ComboBox cmbSSOAlgorithm;
		private Label lblSSOAlgorithm;
		private TextBox edtSSOTab;
		private Label lblSSOTab;
		private ToolStripButton tbSSOAutolearning;
		private ToolStripButton tbSSOAddNewApp;
		private ToolStripButton tbSSORmvNewApp;
		private ToolStrip toolStripSettings;
		private ToolStripButton tbKeySafePlugInActive;
		private ToolStripButton tbKeySafePlugInInactive;
		private ToolStripSeparator toolStripSeparator23;
		private ToolStripComboBox toolStripComboBoxKeySafeEnc;
		private ToolStripButton tbKeySafeAdd;
		private ToolStripButton tbKeySafeImport;
		private ToolStripButton tbKeySafeRemove;
		private ToolStripButton tbKeySafeModify;
		private ToolStripSeparator toolStripSeparator25;
		private ToolStripButton tbKeySafePassChange;
		private ToolStripButton tbKeySafeCertMgr;
		private ToolStripSeparator toolStripSeparator24;
		private ToolStripButton tbKeySafeDefault;
		private ToolStripButton tbKeySafeOpen;
		private ToolStripSeparator toolStripSeparator26;
		private ToolStripComboBox toolStripComboBoxTimeOut;
		private ListView lvKeySafe;
		private ToolStripButton tbExtendedSettings;
		private ImageList illvKeySafe;
		private ToolStripLabel toolStripTextBoxInfo;
		private ToolStripSeparator toolStripSeparator7;
		/// <summary>
		/// Fires every 10000 ms and writes the safe cache through DoWriteSafeCache.
		/// </summary>
		private Timer tmrSaveCache;
		private TabPage tabSSOInfo;
		private TextBox edtSSOInfoTab;
		private TextBox edtSSOInfoCaption;
		private TextBox edtSSOInfoApplication;
		private Label lblSSOInfoTab;
		private ComboBox cmbSSOInfoAlgorithm;
		private Label lblSSOInfoAlgorithm;
		private CheckBox chkSSOInfoPassword;
		private CheckBox chkSSOInfoSendOK;
		private CheckBox chkSSOInfoSendPass;
		private CheckBox chkSSOInfoSendUser;
		private RadioButton rbSSOInfoDisable;
		private RadioButton rbSSOInfoNonExact;
		private RadioButton rbSSOInfoExact;
		private Label lblSSOInfoCompare;
		private Button btnSSOInfoRenew;
		private Label lblSSOInfoCaption;
		private Label lblSSOInfoApplication;
		private Panel pnlCredentials;
		private Button btnExecute;
		private Button btnPasswortSichtbar;
		private TextBox edtExecute;
		private Label lblExecute;
		private TextBox edtPassword;
		private Label lblPassword;
		private TextBox edtBenutzername;
		private Label lblBenutzername;
		/// <summary>
		/// One-shot refresh: the tick disables the timer, runs DoLSUpdate and enables input again.
		/// </summary>
		private Timer tmrLSUpdate;
		private ToolStripButton tbBackupSafe;
		private ToolStripButton tbRestoreSafe;
		private ContextMenuStrip contextMenuStripRichText;
		private ToolStripMenuItem toolStripMenuItemRichTextCut;
		private ToolStripMenuItem toolStripMenuItemRichTextCopy;
		private ToolStripMenuItem toolStripMenuItemRichTextPaste;
		private NotifyIcon notifyIcon;
		private ContextMenuStrip contextMenuStripType;
		private Splitter splitter1;
		private Panel panelSafeSep;
		private ToolStrip toolStripTop;
		private ToolStripDropDownButton toolStripDropDownMenu;
		private ToolStripMenuItem btnFacebook;
		private ToolStripMenuItem btnTwitter;
		private ToolStripLabel lblTitle;
		private ToolStripSeparator tbSepFunc2;
		private ToolStripSeparator tbAdminSep1;
		private ToolStripSeparator tbsepChkUpdate;
		private ToolStripSeparator tbsepFunc;
		private ToolStripMenuItem toolStripButtonAccounts;
		private ToolStripMenuItem toolStripButtonApplications;
		private ToolStripMenuItem toolStripButtonSettings;
		private ToolStripMenuItem btnNews;
		private ToolStripButton btnClose;
		private ToolStripButton btnMaximize;
		private ToolStripButton btnMinimize;
		private ToolStripSeparator tsSepSystem;
		private ToolStripButton tbbtnRunAsAdmin;
		private ToolStripMenuItem tbbtnHelp;
		private ToolStripMenuItem tbbtnSupport;
		private ToolStripMenuItem tbbtnAbout;
		private ToolStripMenuItem tbbtnChkUpdate;
		private ToolStripButton tbbtnUpdate;
		private ToolStripButton toolStripButtonUSBStick;
		private ToolStripButton toolStripButtonTopmost;
		private ToolStripMenuItem tbbtnDSGVO;
		private Button btnCpyUserName;
		private Button btnCpyPassword;
		/// <summary>
		/// Ticks every 1000 ms while a copied credential counts down before the clipboard is
		/// emptied.
		/// </summary>
		private Timer tmrClibboard;
		private ToolStripButton tbbtnRunAsUser;
		private Timer tmrMessage;
		private ToolStripDropDownButton tbEintragDruckenDropDown;
		private ToolStripMenuItem tbEintragDruckenAll;
		private ToolStripMenuItem tbEintragDruckenSel;
		private ToolStripMenuItem tbEintragExportAll;
		private ToolStripDropDownButton tbEintragExportDropDown;
		private ToolStripMenuItem tbEintragExportSel;
		private ToolStripButton tbbtnReg;
		/*
		 * InitializeComponent
		 */
		private void InitializeComponent() {
			ComponentResourceManager resources = null;
			ToolStripItem[] tbEintragExportDropDownItems = null;
			ToolStripItem[] tbAccountsItems = null;
			ToolStripItem[] tbApplicationsItems = null;
			ToolStripItem[] tbSettingsItems = null;
			ColumnHeader[] lvCred_Cols = null;
			ToolStripItem[] contextMenuStripBezeichnung_Icms = null;
			ToolStripItem[] contextMenuStripRichText_Icms = null;
			ToolStripItem[] tbEintragDruckenDropDownItems = null;
			ToolStripItem[] toolStripTopItems = null;
			ToolStripItem[] toolStripDropDownMenuItems = null;
			components = new System.ComponentModel.Container();
			resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIDlgSafe));
			this.pnlMain = new System.Windows.Forms.Panel();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabAccounts = new System.Windows.Forms.TabPage();
			this.toolStripAccounts = new System.Windows.Forms.ToolStrip();
			this.tbNeueGruppe = new System.Windows.Forms.ToolStripButton();
			this.tbNeuerEintrag = new System.Windows.Forms.ToolStripButton();
			this.tbEintragLoeschen = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.tbEintragExportDropDown = new System.Windows.Forms.ToolStripDropDownButton();
			this.tbEintragExportAll = new System.Windows.Forms.ToolStripMenuItem();
			this.tbEintragExportSel = new System.Windows.Forms.ToolStripMenuItem();
			this.tbEintragDruckenDropDown = new System.Windows.Forms.ToolStripDropDownButton();
			this.tbEintragDruckenAll = new System.Windows.Forms.ToolStripMenuItem();
			this.tbEintragDruckenSel = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.tbKeyGenerator = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.tbBackupSafe = new System.Windows.Forms.ToolStripButton();
			this.tbRestoreSafe = new System.Windows.Forms.ToolStripButton();
			this.toolStripTextBoxInfo = new System.Windows.Forms.ToolStripLabel();
			this.pnlAccounts = new System.Windows.Forms.Panel();
			this.panelSafeSep = new System.Windows.Forms.Panel();
			this.pnlSafeEntry = new System.Windows.Forms.Panel();
			this.tabCredentials = new System.Windows.Forms.TabControl();
			this.tabText = new System.Windows.Forms.TabPage();
			this.reTemp = new System.Windows.Forms.RichTextBox();
			this.richTextCred = new System.Windows.Forms.RichTextBox();
			this.contextMenuStripRichText = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemRichTextCut = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemRichTextCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemRichTextPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.tabLV = new System.Windows.Forms.TabPage();
			this.textBoxtabLV = new System.Windows.Forms.TextBox();
			this.lvCred = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.tabSSOInfo = new System.Windows.Forms.TabPage();
			this.edtSSOInfoTab = new System.Windows.Forms.TextBox();
			this.edtSSOInfoCaption = new System.Windows.Forms.TextBox();
			this.edtSSOInfoApplication = new System.Windows.Forms.TextBox();
			this.lblSSOInfoTab = new System.Windows.Forms.Label();
			this.cmbSSOInfoAlgorithm = new System.Windows.Forms.ComboBox();
			this.lblSSOInfoAlgorithm = new System.Windows.Forms.Label();
			this.chkSSOInfoPassword = new System.Windows.Forms.CheckBox();
			this.chkSSOInfoSendOK = new System.Windows.Forms.CheckBox();
			this.chkSSOInfoSendPass = new System.Windows.Forms.CheckBox();
			this.chkSSOInfoSendUser = new System.Windows.Forms.CheckBox();
			this.rbSSOInfoDisable = new System.Windows.Forms.RadioButton();
			this.rbSSOInfoNonExact = new System.Windows.Forms.RadioButton();
			this.rbSSOInfoExact = new System.Windows.Forms.RadioButton();
			this.lblSSOInfoCompare = new System.Windows.Forms.Label();
			this.btnSSOInfoRenew = new System.Windows.Forms.Button();
			this.lblSSOInfoCaption = new System.Windows.Forms.Label();
			this.lblSSOInfoApplication = new System.Windows.Forms.Label();
			this.pnlCredentials = new System.Windows.Forms.Panel();
			this.btnCpyUserName = new System.Windows.Forms.Button();
			this.btnCpyPassword = new System.Windows.Forms.Button();
			this.btnExecute = new System.Windows.Forms.Button();
			this.btnPasswortSichtbar = new System.Windows.Forms.Button();
			this.edtExecute = new System.Windows.Forms.TextBox();
			this.lblExecute = new System.Windows.Forms.Label();
			this.edtPassword = new System.Windows.Forms.TextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.edtBenutzername = new System.Windows.Forms.TextBox();
			this.lblBenutzername = new System.Windows.Forms.Label();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.pnlSafeAccounts = new System.Windows.Forms.Panel();
			this.btnSearch = new System.Windows.Forms.Button();
			this.cmbSearch = new System.Windows.Forms.ComboBox();
			this.tvBezeichnung = new System.Windows.Forms.TreeView();
			this.contextMenuStripBezeichnung = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripMenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemCut = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemDel = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemRename = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripMenuItemPrint = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItemExport = new System.Windows.Forms.ToolStripMenuItem();
			this.iltvSafeAccounts = new System.Windows.Forms.ImageList(this.components);
			this.tabApplications = new System.Windows.Forms.TabPage();
			this.toolStripApplications = new System.Windows.Forms.ToolStrip();
			this.tbSSOAutolearning = new System.Windows.Forms.ToolStripButton();
			this.tbSSOAddNewApp = new System.Windows.Forms.ToolStripButton();
			this.tbSSORmvNewApp = new System.Windows.Forms.ToolStripButton();
			this.pnlApplications = new System.Windows.Forms.Panel();
			this.cmbSSOAlgorithm = new System.Windows.Forms.ComboBox();
			this.lblSSOAlgorithm = new System.Windows.Forms.Label();
			this.edtSSOTab = new System.Windows.Forms.TextBox();
			this.lblSSOTab = new System.Windows.Forms.Label();
			this.chkSSOPassword = new System.Windows.Forms.CheckBox();
			this.chkSSOSendOK = new System.Windows.Forms.CheckBox();
			this.chkSSOSendPass = new System.Windows.Forms.CheckBox();
			this.chkSSOSendUser = new System.Windows.Forms.CheckBox();
			this.rbSSONonExact = new System.Windows.Forms.RadioButton();
			this.rbSSOExact = new System.Windows.Forms.RadioButton();
			this.lblSSOCompare = new System.Windows.Forms.Label();
			this.edtSSOCaption = new System.Windows.Forms.TextBox();
			this.lblSSOCaption = new System.Windows.Forms.Label();
			this.edtSSOApplication = new System.Windows.Forms.TextBox();
			this.lblSSOApplication = new System.Windows.Forms.Label();
			this.lvSSOApplications = new System.Windows.Forms.ListView();
			this.tabSettings = new System.Windows.Forms.TabPage();
			this.toolStripSettings = new System.Windows.Forms.ToolStrip();
			this.tbKeySafePlugInActive = new System.Windows.Forms.ToolStripButton();
			this.tbKeySafePlugInInactive = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripComboBoxKeySafeEnc = new System.Windows.Forms.ToolStripComboBox();
			this.tbKeySafeAdd = new System.Windows.Forms.ToolStripButton();
			this.tbKeySafeImport = new System.Windows.Forms.ToolStripButton();
			this.tbKeySafeRemove = new System.Windows.Forms.ToolStripButton();
			this.tbKeySafeModify = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
			this.tbKeySafePassChange = new System.Windows.Forms.ToolStripButton();
			this.tbKeySafeCertMgr = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
			this.tbKeySafeDefault = new System.Windows.Forms.ToolStripButton();
			this.tbKeySafeOpen = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripComboBoxTimeOut = new System.Windows.Forms.ToolStripComboBox();
			this.tbExtendedSettings = new System.Windows.Forms.ToolStripButton();
			this.pnlSettings = new System.Windows.Forms.Panel();
			this.lvKeySafe = new System.Windows.Forms.ListView();
			this.illvKeySafe = new System.Windows.Forms.ImageList(this.components);
			this.progressBar = new System.Windows.Forms.ProgressBar();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.tmrStartUp = new System.Windows.Forms.Timer(this.components);
			this.tmrClose = new System.Windows.Forms.Timer(this.components);
			this.tmrInsertUSB = new System.Windows.Forms.Timer(this.components);
			this.tmrAutoClose = new System.Windows.Forms.Timer(this.components);
			this.tmrSaveCache = new System.Windows.Forms.Timer(this.components);
			this.tmrLSUpdate = new System.Windows.Forms.Timer(this.components);
			this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
			this.contextMenuStripType = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.toolStripTop = new System.Windows.Forms.ToolStrip();
			this.toolStripDropDownMenu = new System.Windows.Forms.ToolStripDropDownButton();
			this.btnFacebook = new System.Windows.Forms.ToolStripMenuItem();
			this.btnTwitter = new System.Windows.Forms.ToolStripMenuItem();
			this.btnNews = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.tbbtnHelp = new System.Windows.Forms.ToolStripMenuItem();
			this.tbbtnSupport = new System.Windows.Forms.ToolStripMenuItem();
			this.tbbtnAbout = new System.Windows.Forms.ToolStripMenuItem();
			this.tbbtnDSGVO = new System.Windows.Forms.ToolStripMenuItem();
			this.tbsepChkUpdate = new System.Windows.Forms.ToolStripSeparator();
			this.tbbtnChkUpdate = new System.Windows.Forms.ToolStripMenuItem();
			this.tbsepFunc = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonAccounts = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButtonApplications = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButtonSettings = new System.Windows.Forms.ToolStripMenuItem();
			this.btnClose = new System.Windows.Forms.ToolStripButton();
			this.btnMaximize = new System.Windows.Forms.ToolStripButton();
			this.btnMinimize = new System.Windows.Forms.ToolStripButton();
			this.tsSepSystem = new System.Windows.Forms.ToolStripSeparator();
			this.tbbtnRunAsUser = new System.Windows.Forms.ToolStripButton();
			this.tbbtnRunAsAdmin = new System.Windows.Forms.ToolStripButton();
			this.tbbtnUpdate = new System.Windows.Forms.ToolStripButton();
			this.tbbtnReg = new System.Windows.Forms.ToolStripButton();
			this.lblTitle = new System.Windows.Forms.ToolStripLabel();
			this.tbSepFunc2 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripButtonUSBStick = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonTopmost = new System.Windows.Forms.ToolStripButton();
			this.tmrClibboard = new System.Windows.Forms.Timer(this.components);
			this.tmrMessage = new System.Windows.Forms.Timer(this.components);
			this.pnlMain.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabAccounts.SuspendLayout();
			this.toolStripAccounts.SuspendLayout();
			this.pnlAccounts.SuspendLayout();
			this.panelSafeSep.SuspendLayout();
			this.pnlSafeEntry.SuspendLayout();
			this.tabCredentials.SuspendLayout();
			this.tabText.SuspendLayout();
			this.contextMenuStripRichText.SuspendLayout();
			this.tabLV.SuspendLayout();
			this.tabSSOInfo.SuspendLayout();
			this.pnlCredentials.SuspendLayout();
			this.pnlSafeAccounts.SuspendLayout();
			this.contextMenuStripBezeichnung.SuspendLayout();
			this.tabApplications.SuspendLayout();
			this.toolStripApplications.SuspendLayout();
			this.pnlApplications.SuspendLayout();
			this.tabSettings.SuspendLayout();
			this.toolStripSettings.SuspendLayout();
			this.pnlSettings.SuspendLayout();
			this.toolStripTop.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlMain
			// 
			resources.ApplyResources(this.pnlMain, "pnlMain");
			this.pnlMain.Controls.Add(this.tabControl);
			this.pnlMain.Name = "pnlMain";
			// 
			// tabControl
			// 
			resources.ApplyResources(this.tabControl, "tabControl");
			this.tabControl.Controls.Add(this.tabAccounts);
			this.tabControl.Controls.Add(this.tabApplications);
			this.tabControl.Controls.Add(this.tabSettings);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			this.tabControl.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_Selecting);
			this.tabControl.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl_Selected);
			this.tabControl.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.tabControl.TabIndexChanged += new System.EventHandler(this.tabControl_TabIndexChanged);
			this.tabControl.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl_Deselecting);
			this.tabControl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			// 
			// tabAccounts
			// 
			this.tabAccounts.BackColor = System.Drawing.SystemColors.Control;
			this.tabAccounts.Controls.Add(this.toolStripAccounts);
			this.tabAccounts.Controls.Add(this.pnlAccounts);
			resources.ApplyResources(this.tabAccounts, "tabAccounts");
			this.tabAccounts.Name = "tabAccounts";
			// 
			// toolStripAccounts
			// 
			this.toolStripAccounts.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.toolStripAccounts, "toolStripAccounts");
			this.toolStripAccounts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripAccounts.ImageScalingSize = new System.Drawing.Size(32, 32);
			tbAccountsItems = new ToolStripItem[] {
				this.tbNeueGruppe,
				this.tbNeuerEintrag,
				this.tbEintragLoeschen,
				this.toolStripSeparator3,
				this.tbEintragExportDropDown,
				this.tbEintragDruckenDropDown,
				this.toolStripSeparator4,
				this.tbKeyGenerator,
				this.toolStripSeparator7,
				this.tbBackupSafe,
				this.tbRestoreSafe,
				this.toolStripTextBoxInfo};
			this.toolStripAccounts.Items.AddRange(tbAccountsItems);
			this.toolStripAccounts.Name = "toolStripAccounts";
			this.toolStripAccounts.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			this.toolStripAccounts.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			// 
			// tbNeueGruppe
			// 
			this.tbNeueGruppe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbNeueGruppe, "tbNeueGruppe");
			this.tbNeueGruppe.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbNeueGruppe.Name = "tbNeueGruppe";
			this.tbNeueGruppe.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.tbNeueGruppe.Click += new System.EventHandler(this.tbNeueGruppe_Click);
			// 
			// tbNeuerEintrag
			// 
			this.tbNeuerEintrag.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbNeuerEintrag, "tbNeuerEintrag");
			this.tbNeuerEintrag.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbNeuerEintrag.Name = "tbNeuerEintrag";
			this.tbNeuerEintrag.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.tbNeuerEintrag.Click += new System.EventHandler(this.tbNeuerEintrag_Click);
			// 
			// tbEintragLoeschen
			// 
			this.tbEintragLoeschen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbEintragLoeschen, "tbEintragLoeschen");
			this.tbEintragLoeschen.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbEintragLoeschen.Name = "tbEintragLoeschen";
			this.tbEintragLoeschen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.tbEintragLoeschen.Click += new System.EventHandler(this.tbEintragLoeschen_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			// 
			// tbEintragExportDropDown
			// 
			this.tbEintragExportDropDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			tbEintragExportDropDownItems = new ToolStripItem[] {
				this.tbEintragExportAll,
				this.tbEintragExportSel};
			this.tbEintragExportDropDown.DropDownItems.AddRange(tbEintragExportDropDownItems);
			resources.ApplyResources(this.tbEintragExportDropDown, "tbEintragExportDropDown");
			this.tbEintragExportDropDown.Name = "tbEintragExportDropDown";
			this.tbEintragExportDropDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			// 
			// tbEintragExportAll
			// 
			this.tbEintragExportAll.Name = "tbEintragExportAll";
			resources.ApplyResources(this.tbEintragExportAll, "tbEintragExportAll");
			this.tbEintragExportAll.Click += new System.EventHandler(this.tbEintragExportAll_Click);
			// 
			// tbEintragExportSel
			// 
			this.tbEintragExportSel.Name = "tbEintragExportSel";
			resources.ApplyResources(this.tbEintragExportSel, "tbEintragExportSel");
			this.tbEintragExportSel.Click += new System.EventHandler(this.tbEintragExportSel_Click);
			// 
			// tbEintragDruckenDropDown
			// 
			this.tbEintragDruckenDropDown.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			tbEintragDruckenDropDownItems = new ToolStripItem[] {
				this.tbEintragDruckenAll,
				this.tbEintragDruckenSel};
			this.tbEintragDruckenDropDown.DropDownItems.AddRange(tbEintragDruckenDropDownItems);
			resources.ApplyResources(this.tbEintragDruckenDropDown, "tbEintragDruckenDropDown");
			this.tbEintragDruckenDropDown.Name = "tbEintragDruckenDropDown";
			this.tbEintragDruckenDropDown.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			// 
			// tbEintragDruckenAll
			// 
			this.tbEintragDruckenAll.Name = "tbEintragDruckenAll";
			resources.ApplyResources(this.tbEintragDruckenAll, "tbEintragDruckenAll");
			this.tbEintragDruckenAll.Click += new System.EventHandler(this.tbEintragDruckenAll_Click);
			// 
			// tbEintragDruckenSel
			// 
			this.tbEintragDruckenSel.Name = "tbEintragDruckenSel";
			resources.ApplyResources(this.tbEintragDruckenSel, "tbEintragDruckenSel");
			this.tbEintragDruckenSel.Click += new System.EventHandler(this.tbEintragDruckenSel_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
			// 
			// tbKeyGenerator
			// 
			this.tbKeyGenerator.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbKeyGenerator, "tbKeyGenerator");
			this.tbKeyGenerator.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbKeyGenerator.Name = "tbKeyGenerator";
			this.tbKeyGenerator.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.tbKeyGenerator.Click += new System.EventHandler(this.tbKeyGenerator_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			resources.ApplyResources(this.toolStripSeparator7, "toolStripSeparator7");
			// 
			// tbBackupSafe
			// 
			this.tbBackupSafe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbBackupSafe, "tbBackupSafe");
			this.tbBackupSafe.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbBackupSafe.Name = "tbBackupSafe";
			this.tbBackupSafe.Click += new System.EventHandler(this.tbBackupSafe_Click);
			// 
			// tbRestoreSafe
			// 
			this.tbRestoreSafe.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbRestoreSafe, "tbRestoreSafe");
			this.tbRestoreSafe.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbRestoreSafe.Name = "tbRestoreSafe";
			this.tbRestoreSafe.Click += new System.EventHandler(this.tbRestoreSafe_Click);
			// 
			// toolStripTextBoxInfo
			// 
			this.toolStripTextBoxInfo.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			resources.ApplyResources(this.toolStripTextBoxInfo, "toolStripTextBoxInfo");
			this.toolStripTextBoxInfo.Name = "toolStripTextBoxInfo";
			// 
			// pnlAccounts
			// 
			resources.ApplyResources(this.pnlAccounts, "pnlAccounts");
			this.pnlAccounts.Controls.Add(this.panelSafeSep);
			this.pnlAccounts.Controls.Add(this.splitter1);
			this.pnlAccounts.Controls.Add(this.pnlSafeAccounts);
			this.pnlAccounts.Name = "pnlAccounts";
			// 
			// panelSafeSep
			// 
			this.panelSafeSep.Controls.Add(this.pnlSafeEntry);
			resources.ApplyResources(this.panelSafeSep, "panelSafeSep");
			this.panelSafeSep.Name = "panelSafeSep";
			// 
			// pnlSafeEntry
			// 
			this.pnlSafeEntry.BackColor = System.Drawing.Color.Transparent;
			this.pnlSafeEntry.Controls.Add(this.tabCredentials);
			this.pnlSafeEntry.Controls.Add(this.pnlCredentials);
			resources.ApplyResources(this.pnlSafeEntry, "pnlSafeEntry");
			this.pnlSafeEntry.Name = "pnlSafeEntry";
			// 
			// tabCredentials
			// 
			resources.ApplyResources(this.tabCredentials, "tabCredentials");
			this.tabCredentials.Controls.Add(this.tabText);
			this.tabCredentials.Controls.Add(this.tabLV);
			this.tabCredentials.Controls.Add(this.tabSSOInfo);
			this.tabCredentials.Name = "tabCredentials";
			this.tabCredentials.SelectedIndex = 0;
			this.tabCredentials.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.tabCredentials.SelectedIndexChanged += new System.EventHandler(this.tabCredentials_SelectedIndexChanged);
			this.tabCredentials.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			// 
			// tabText
			// 
			this.tabText.Controls.Add(this.reTemp);
			this.tabText.Controls.Add(this.richTextCred);
			resources.ApplyResources(this.tabText, "tabText");
			this.tabText.Name = "tabText";
			this.tabText.UseVisualStyleBackColor = true;
			// 
			// reTemp
			// 
			resources.ApplyResources(this.reTemp, "reTemp");
			this.reTemp.Name = "reTemp";
			// 
			// richTextCred
			// 
			this.richTextCred.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.richTextCred.ContextMenuStrip = this.contextMenuStripRichText;
			resources.ApplyResources(this.richTextCred, "richTextCred");
			this.richTextCred.Name = "richTextCred";
			this.richTextCred.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			this.richTextCred.MouseUp += new System.Windows.Forms.MouseEventHandler(this.edtBenutzername_MouseUp);
			this.richTextCred.LinkClicked += new System.Windows.Forms.LinkClickedEventHandler(this.richTextCred_LinkClicked);
			this.richTextCred.MouseMove += new System.Windows.Forms.MouseEventHandler(this.richTextCred_MouseMove);
			this.richTextCred.MouseDown += new System.Windows.Forms.MouseEventHandler(this.edtBenutzername_MouseDown);
			// 
			// contextMenuStripRichText
			// 
			this.contextMenuStripRichText.ImageScalingSize = new System.Drawing.Size(22, 22);
			contextMenuStripRichText_Icms = new ToolStripItem[] {
				this.toolStripMenuItemRichTextCut,
				this.toolStripMenuItemRichTextCopy,
				this.toolStripMenuItemRichTextPaste};
			this.contextMenuStripRichText.Items.AddRange(contextMenuStripRichText_Icms);
			this.contextMenuStripRichText.Name = "contextMenuStripRichText";
			resources.ApplyResources(this.contextMenuStripRichText, "contextMenuStripRichText");
			this.contextMenuStripRichText.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStripRichText_ItemClicked);
			this.contextMenuStripRichText.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripRichText_Opening);
			// 
			// toolStripMenuItemRichTextCut
			// 
			this.toolStripMenuItemRichTextCut.Name = "toolStripMenuItemRichTextCut";
			resources.ApplyResources(this.toolStripMenuItemRichTextCut, "toolStripMenuItemRichTextCut");
			// 
			// toolStripMenuItemRichTextCopy
			// 
			this.toolStripMenuItemRichTextCopy.Name = "toolStripMenuItemRichTextCopy";
			resources.ApplyResources(this.toolStripMenuItemRichTextCopy, "toolStripMenuItemRichTextCopy");
			// 
			// toolStripMenuItemRichTextPaste
			// 
			this.toolStripMenuItemRichTextPaste.Name = "toolStripMenuItemRichTextPaste";
			resources.ApplyResources(this.toolStripMenuItemRichTextPaste, "toolStripMenuItemRichTextPaste");
			// 
			// tabLV
			// 
			this.tabLV.Controls.Add(this.textBoxtabLV);
			this.tabLV.Controls.Add(this.lvCred);
			resources.ApplyResources(this.tabLV, "tabLV");
			this.tabLV.Name = "tabLV";
			this.tabLV.UseVisualStyleBackColor = true;
			// 
			// textBoxtabLV
			// 
			resources.ApplyResources(this.textBoxtabLV, "textBoxtabLV");
			this.textBoxtabLV.Name = "textBoxtabLV";
			this.textBoxtabLV.Leave += new System.EventHandler(this.textBoxtabLV_Leave);
			this.textBoxtabLV.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxtabLV_KeyPress);
			this.textBoxtabLV.VisibleChanged += new System.EventHandler(this.textBoxtabLV_VisibleChanged);
			// 
			// lvCred
			// 
			this.lvCred.BorderStyle = System.Windows.Forms.BorderStyle.None;
			lvCred_Cols = new ColumnHeader[] {
				this.columnHeader1,
				this.columnHeader2};
			this.lvCred.Columns.AddRange(lvCred_Cols);
			resources.ApplyResources(this.lvCred, "lvCred");
			this.lvCred.GridLines = true;
			this.lvCred.LabelEdit = true;
			this.lvCred.MultiSelect = false;
			this.lvCred.Name = "lvCred";
			this.lvCred.UseCompatibleStateImageBehavior = false;
			this.lvCred.View = System.Windows.Forms.View.Details;
			this.lvCred.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lvCred_MouseDoubleClick);
			this.lvCred.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lvCred_MouseClick);
			this.lvCred.MouseUp += new System.Windows.Forms.MouseEventHandler(this.edtBenutzername_MouseUp);
			this.lvCred.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvCred_ColumnClick);
			this.lvCred.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lvCred_MouseMove);
			this.lvCred.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lvCred_MouseDown);
			this.lvCred.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvCred_ItemSelectionChanged);
			this.lvCred.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lvCred_KeyPress);
			this.lvCred.BeforeLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.lvCred_BeforeLabelEdit);
			this.lvCred.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvCred_KeyDown);
			// 
			// columnHeader1
			// 
			resources.ApplyResources(this.columnHeader1, "columnHeader1");
			// 
			// columnHeader2
			// 
			resources.ApplyResources(this.columnHeader2, "columnHeader2");
			// 
			// tabSSOInfo
			// 
			resources.ApplyResources(this.tabSSOInfo, "tabSSOInfo");
			this.tabSSOInfo.Controls.Add(this.edtSSOInfoTab);
			this.tabSSOInfo.Controls.Add(this.edtSSOInfoCaption);
			this.tabSSOInfo.Controls.Add(this.edtSSOInfoApplication);
			this.tabSSOInfo.Controls.Add(this.lblSSOInfoTab);
			this.tabSSOInfo.Controls.Add(this.cmbSSOInfoAlgorithm);
			this.tabSSOInfo.Controls.Add(this.lblSSOInfoAlgorithm);
			this.tabSSOInfo.Controls.Add(this.chkSSOInfoPassword);
			this.tabSSOInfo.Controls.Add(this.chkSSOInfoSendOK);
			this.tabSSOInfo.Controls.Add(this.chkSSOInfoSendPass);
			this.tabSSOInfo.Controls.Add(this.chkSSOInfoSendUser);
			this.tabSSOInfo.Controls.Add(this.rbSSOInfoDisable);
			this.tabSSOInfo.Controls.Add(this.rbSSOInfoNonExact);
			this.tabSSOInfo.Controls.Add(this.rbSSOInfoExact);
			this.tabSSOInfo.Controls.Add(this.lblSSOInfoCompare);
			this.tabSSOInfo.Controls.Add(this.btnSSOInfoRenew);
			this.tabSSOInfo.Controls.Add(this.lblSSOInfoCaption);
			this.tabSSOInfo.Controls.Add(this.lblSSOInfoApplication);
			this.tabSSOInfo.Name = "tabSSOInfo";
			this.tabSSOInfo.UseVisualStyleBackColor = true;
			this.tabSSOInfo.Enter += new System.EventHandler(this.tabSSOInfo_Enter);
			// 
			// edtSSOInfoTab
			// 
			resources.ApplyResources(this.edtSSOInfoTab, "edtSSOInfoTab");
			this.edtSSOInfoTab.Name = "edtSSOInfoTab";
			this.edtSSOInfoTab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			this.edtSSOInfoTab.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			// 
			// edtSSOInfoCaption
			// 
			resources.ApplyResources(this.edtSSOInfoCaption, "edtSSOInfoCaption");
			this.edtSSOInfoCaption.Name = "edtSSOInfoCaption";
			this.edtSSOInfoCaption.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			this.edtSSOInfoCaption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			// 
			// edtSSOInfoApplication
			// 
			resources.ApplyResources(this.edtSSOInfoApplication, "edtSSOInfoApplication");
			this.edtSSOInfoApplication.Name = "edtSSOInfoApplication";
			this.edtSSOInfoApplication.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			this.edtSSOInfoApplication.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			// 
			// lblSSOInfoTab
			// 
			resources.ApplyResources(this.lblSSOInfoTab, "lblSSOInfoTab");
			this.lblSSOInfoTab.Name = "lblSSOInfoTab";
			// 
			// cmbSSOInfoAlgorithm
			// 
			this.cmbSSOInfoAlgorithm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSSOInfoAlgorithm.FormattingEnabled = true;
			resources.ApplyResources(this.cmbSSOInfoAlgorithm, "cmbSSOInfoAlgorithm");
			this.cmbSSOInfoAlgorithm.Name = "cmbSSOInfoAlgorithm";
			this.cmbSSOInfoAlgorithm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.cmbSSOInfoAlgorithm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			// 
			// lblSSOInfoAlgorithm
			// 
			resources.ApplyResources(this.lblSSOInfoAlgorithm, "lblSSOInfoAlgorithm");
			this.lblSSOInfoAlgorithm.Name = "lblSSOInfoAlgorithm";
			// 
			// chkSSOInfoPassword
			// 
			resources.ApplyResources(this.chkSSOInfoPassword, "chkSSOInfoPassword");
			this.chkSSOInfoPassword.Checked = true;
			this.chkSSOInfoPassword.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSSOInfoPassword.Name = "chkSSOInfoPassword";
			this.chkSSOInfoPassword.UseVisualStyleBackColor = true;
			this.chkSSOInfoPassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.chkSSOInfoPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			// 
			// chkSSOInfoSendOK
			// 
			resources.ApplyResources(this.chkSSOInfoSendOK, "chkSSOInfoSendOK");
			this.chkSSOInfoSendOK.Checked = true;
			this.chkSSOInfoSendOK.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSSOInfoSendOK.Name = "chkSSOInfoSendOK";
			this.chkSSOInfoSendOK.UseVisualStyleBackColor = true;
			this.chkSSOInfoSendOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.chkSSOInfoSendOK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			// 
			// chkSSOInfoSendPass
			// 
			resources.ApplyResources(this.chkSSOInfoSendPass, "chkSSOInfoSendPass");
			this.chkSSOInfoSendPass.Checked = true;
			this.chkSSOInfoSendPass.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSSOInfoSendPass.Name = "chkSSOInfoSendPass";
			this.chkSSOInfoSendPass.UseVisualStyleBackColor = true;
			this.chkSSOInfoSendPass.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.chkSSOInfoSendPass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			// 
			// chkSSOInfoSendUser
			// 
			resources.ApplyResources(this.chkSSOInfoSendUser, "chkSSOInfoSendUser");
			this.chkSSOInfoSendUser.Name = "chkSSOInfoSendUser";
			this.chkSSOInfoSendUser.UseVisualStyleBackColor = true;
			this.chkSSOInfoSendUser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.chkSSOInfoSendUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			// 
			// rbSSOInfoDisable
			// 
			resources.ApplyResources(this.rbSSOInfoDisable, "rbSSOInfoDisable");
			this.rbSSOInfoDisable.Name = "rbSSOInfoDisable";
			this.rbSSOInfoDisable.UseVisualStyleBackColor = true;
			this.rbSSOInfoDisable.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.rbSSOInfoDisable.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			// 
			// rbSSOInfoNonExact
			// 
			resources.ApplyResources(this.rbSSOInfoNonExact, "rbSSOInfoNonExact");
			this.rbSSOInfoNonExact.Name = "rbSSOInfoNonExact";
			this.rbSSOInfoNonExact.UseVisualStyleBackColor = true;
			this.rbSSOInfoNonExact.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.rbSSOInfoNonExact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			// 
			// rbSSOInfoExact
			// 
			resources.ApplyResources(this.rbSSOInfoExact, "rbSSOInfoExact");
			this.rbSSOInfoExact.Checked = true;
			this.rbSSOInfoExact.Name = "rbSSOInfoExact";
			this.rbSSOInfoExact.TabStop = true;
			this.rbSSOInfoExact.UseVisualStyleBackColor = true;
			this.rbSSOInfoExact.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.rbSSOInfoExact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			// 
			// lblSSOInfoCompare
			// 
			resources.ApplyResources(this.lblSSOInfoCompare, "lblSSOInfoCompare");
			this.lblSSOInfoCompare.Name = "lblSSOInfoCompare";
			// 
			// btnSSOInfoRenew
			// 
			resources.ApplyResources(this.btnSSOInfoRenew, "btnSSOInfoRenew");
			this.btnSSOInfoRenew.Name = "btnSSOInfoRenew";
			this.btnSSOInfoRenew.UseVisualStyleBackColor = true;
			this.btnSSOInfoRenew.Click += new System.EventHandler(this.btnSSOInfoRenew_Click);
			this.btnSSOInfoRenew.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.btnSSOInfoRenew.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			// 
			// lblSSOInfoCaption
			// 
			resources.ApplyResources(this.lblSSOInfoCaption, "lblSSOInfoCaption");
			this.lblSSOInfoCaption.Name = "lblSSOInfoCaption";
			// 
			// lblSSOInfoApplication
			// 
			resources.ApplyResources(this.lblSSOInfoApplication, "lblSSOInfoApplication");
			this.lblSSOInfoApplication.Name = "lblSSOInfoApplication";
			// 
			// pnlCredentials
			// 
			resources.ApplyResources(this.pnlCredentials, "pnlCredentials");
			this.pnlCredentials.BackColor = System.Drawing.SystemColors.Control;
			this.pnlCredentials.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlCredentials.Controls.Add(this.btnCpyUserName);
			this.pnlCredentials.Controls.Add(this.btnCpyPassword);
			this.pnlCredentials.Controls.Add(this.btnExecute);
			this.pnlCredentials.Controls.Add(this.btnPasswortSichtbar);
			this.pnlCredentials.Controls.Add(this.edtExecute);
			this.pnlCredentials.Controls.Add(this.lblExecute);
			this.pnlCredentials.Controls.Add(this.edtPassword);
			this.pnlCredentials.Controls.Add(this.lblPassword);
			this.pnlCredentials.Controls.Add(this.edtBenutzername);
			this.pnlCredentials.Controls.Add(this.lblBenutzername);
			this.pnlCredentials.Name = "pnlCredentials";
			this.pnlCredentials.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			// 
			// btnCpyUserName
			// 
			resources.ApplyResources(this.btnCpyUserName, "btnCpyUserName");
			this.btnCpyUserName.Name = "btnCpyUserName";
			this.btnCpyUserName.UseVisualStyleBackColor = true;
			this.btnCpyUserName.Click += new System.EventHandler(this.btnCpyUserName_Click);
			// 
			// btnCpyPassword
			// 
			resources.ApplyResources(this.btnCpyPassword, "btnCpyPassword");
			this.btnCpyPassword.Name = "btnCpyPassword";
			this.btnCpyPassword.UseVisualStyleBackColor = true;
			this.btnCpyPassword.Click += new System.EventHandler(this.btnCpyPassword_Click);
			// 
			// btnExecute
			// 
			resources.ApplyResources(this.btnExecute, "btnExecute");
			this.btnExecute.Name = "btnExecute";
			this.btnExecute.UseVisualStyleBackColor = true;
			this.btnExecute.Click += new System.EventHandler(this.btnExecute_Click);
			this.btnExecute.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.btnExecute.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			// 
			// btnPasswortSichtbar
			// 
			resources.ApplyResources(this.btnPasswortSichtbar, "btnPasswortSichtbar");
			this.btnPasswortSichtbar.Name = "btnPasswortSichtbar";
			this.btnPasswortSichtbar.UseVisualStyleBackColor = true;
			this.btnPasswortSichtbar.Click += new System.EventHandler(this.btnPasswortSichtbar_Click);
			this.btnPasswortSichtbar.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.btnPasswortSichtbar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			// 
			// edtExecute
			// 
			resources.ApplyResources(this.edtExecute, "edtExecute");
			this.edtExecute.Name = "edtExecute";
			this.edtExecute.MouseMove += new System.Windows.Forms.MouseEventHandler(this.edtExecute_MouseMove);
			this.edtExecute.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			this.edtExecute.MouseDown += new System.Windows.Forms.MouseEventHandler(this.edtBenutzername_MouseDown);
			this.edtExecute.MouseUp += new System.Windows.Forms.MouseEventHandler(this.edtBenutzername_MouseUp);
			// 
			// lblExecute
			// 
			resources.ApplyResources(this.lblExecute, "lblExecute");
			this.lblExecute.Name = "lblExecute";
			// 
			// edtPassword
			// 
			resources.ApplyResources(this.edtPassword, "edtPassword");
			this.edtPassword.Name = "edtPassword";
			this.edtPassword.MouseMove += new System.Windows.Forms.MouseEventHandler(this.edtPassword_MouseMove);
			this.edtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			this.edtPassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.edtBenutzername_MouseDown);
			this.edtPassword.MouseUp += new System.Windows.Forms.MouseEventHandler(this.edtBenutzername_MouseUp);
			// 
			// lblPassword
			// 
			resources.ApplyResources(this.lblPassword, "lblPassword");
			this.lblPassword.Name = "lblPassword";
			// 
			// edtBenutzername
			// 
			resources.ApplyResources(this.edtBenutzername, "edtBenutzername");
			this.edtBenutzername.Name = "edtBenutzername";
			this.edtBenutzername.MouseMove += new System.Windows.Forms.MouseEventHandler(this.edtBenutzername_MouseMove);
			this.edtBenutzername.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			this.edtBenutzername.MouseDown += new System.Windows.Forms.MouseEventHandler(this.edtBenutzername_MouseDown);
			this.edtBenutzername.MouseUp += new System.Windows.Forms.MouseEventHandler(this.edtBenutzername_MouseUp);
			// 
			// lblBenutzername
			// 
			resources.ApplyResources(this.lblBenutzername, "lblBenutzername");
			this.lblBenutzername.Name = "lblBenutzername";
			// 
			// splitter1
			// 
			resources.ApplyResources(this.splitter1, "splitter1");
			this.splitter1.Name = "splitter1";
			this.splitter1.TabStop = false;
			// 
			// pnlSafeAccounts
			// 
			this.pnlSafeAccounts.Controls.Add(this.btnSearch);
			this.pnlSafeAccounts.Controls.Add(this.cmbSearch);
			this.pnlSafeAccounts.Controls.Add(this.tvBezeichnung);
			resources.ApplyResources(this.pnlSafeAccounts, "pnlSafeAccounts");
			this.pnlSafeAccounts.Name = "pnlSafeAccounts";
			// 
			// btnSearch
			// 
			resources.ApplyResources(this.btnSearch, "btnSearch");
			this.btnSearch.Name = "btnSearch";
			this.btnSearch.UseVisualStyleBackColor = true;
			this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
			// 
			// cmbSearch
			// 
			resources.ApplyResources(this.cmbSearch, "cmbSearch");
			this.cmbSearch.FormattingEnabled = true;
			this.cmbSearch.Name = "cmbSearch";
			this.cmbSearch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.cmbSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbSearch_KeyPress);
			this.cmbSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbSearch_KeyDown);
			this.cmbSearch.TextUpdate += new System.EventHandler(this.cmbSearch_TextUpdate);
			// 
			// tvBezeichnung
			// 
			resources.ApplyResources(this.tvBezeichnung, "tvBezeichnung");
			this.tvBezeichnung.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tvBezeichnung.ContextMenuStrip = this.contextMenuStripBezeichnung;
			this.tvBezeichnung.FullRowSelect = true;
			this.tvBezeichnung.HideSelection = false;
			this.tvBezeichnung.ImageList = this.iltvSafeAccounts;
			this.tvBezeichnung.ItemHeight = 36;
			this.tvBezeichnung.LabelEdit = true;
			this.tvBezeichnung.Name = "tvBezeichnung";
			this.tvBezeichnung.ShowRootLines = false;
			this.tvBezeichnung.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.tvBezeichnung_AfterLabelEdit);
			this.tvBezeichnung.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvBezeichnung_AfterSelect);
			this.tvBezeichnung.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvBezeichnung_MouseDown);
			this.tvBezeichnung.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvBezeichnung_NodeMouseClick);
			this.tvBezeichnung.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvBezeichnung_KeyDown);
			// 
			// contextMenuStripBezeichnung
			// 
			this.contextMenuStripBezeichnung.ImageScalingSize = new System.Drawing.Size(22, 22);
			contextMenuStripBezeichnung_Icms = new ToolStripItem[] {
				this.toolStripMenuItemCopy,
				this.toolStripMenuItemCut,
				this.toolStripMenuItemPaste,
				this.toolStripSeparator5,
				this.toolStripMenuItemDel,
				this.toolStripMenuItemRename,
				this.toolStripSeparator6,
				this.toolStripMenuItemPrint,
				this.toolStripMenuItemExport};
			this.contextMenuStripBezeichnung.Items.AddRange(contextMenuStripBezeichnung_Icms);
			this.contextMenuStripBezeichnung.Name = "contextMenuStripCryptBox";
			resources.ApplyResources(this.contextMenuStripBezeichnung, "contextMenuStripBezeichnung");
			this.contextMenuStripBezeichnung.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuBezeichnung_ItemClicked);
			this.contextMenuStripBezeichnung.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuBezeichnung_Opening);
			// 
			// toolStripMenuItemCopy
			// 
			this.toolStripMenuItemCopy.Name = "toolStripMenuItemCopy";
			resources.ApplyResources(this.toolStripMenuItemCopy, "toolStripMenuItemCopy");
			// 
			// toolStripMenuItemCut
			// 
			this.toolStripMenuItemCut.Name = "toolStripMenuItemCut";
			resources.ApplyResources(this.toolStripMenuItemCut, "toolStripMenuItemCut");
			// 
			// toolStripMenuItemPaste
			// 
			this.toolStripMenuItemPaste.Name = "toolStripMenuItemPaste";
			resources.ApplyResources(this.toolStripMenuItemPaste, "toolStripMenuItemPaste");
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
			// 
			// toolStripMenuItemDel
			// 
			this.toolStripMenuItemDel.Name = "toolStripMenuItemDel";
			resources.ApplyResources(this.toolStripMenuItemDel, "toolStripMenuItemDel");
			// 
			// toolStripMenuItemRename
			// 
			this.toolStripMenuItemRename.Name = "toolStripMenuItemRename";
			resources.ApplyResources(this.toolStripMenuItemRename, "toolStripMenuItemRename");
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
			// 
			// toolStripMenuItemPrint
			// 
			this.toolStripMenuItemPrint.Name = "toolStripMenuItemPrint";
			resources.ApplyResources(this.toolStripMenuItemPrint, "toolStripMenuItemPrint");
			// 
			// toolStripMenuItemExport
			// 
			this.toolStripMenuItemExport.Name = "toolStripMenuItemExport";
			resources.ApplyResources(this.toolStripMenuItemExport, "toolStripMenuItemExport");
			// 
			// iltvSafeAccounts
			// 
			this.iltvSafeAccounts.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("iltvSafeAccounts.ImageStream")));
			this.iltvSafeAccounts.TransparentColor = System.Drawing.Color.Transparent;
			this.iltvSafeAccounts.Images.SetKeyName(0, "Ordner.png");
			this.iltvSafeAccounts.Images.SetKeyName(1, "Jobs.png");
			this.iltvSafeAccounts.Images.SetKeyName(2, "Ordner-Plus_Keysafe3.png");
			this.iltvSafeAccounts.Images.SetKeyName(3, "Ordner-Plus_Keysafe2.png");
			this.iltvSafeAccounts.Images.SetKeyName(4, "allgemein_next2.png");
			this.iltvSafeAccounts.Images.SetKeyName(5, "Pin.png");
			this.iltvSafeAccounts.Images.SetKeyName(6, "Ordner-Plus_Keysafe1.png");
			// 
			// tabApplications
			// 
			this.tabApplications.Controls.Add(this.toolStripApplications);
			this.tabApplications.Controls.Add(this.pnlApplications);
			resources.ApplyResources(this.tabApplications, "tabApplications");
			this.tabApplications.Name = "tabApplications";
			this.tabApplications.UseVisualStyleBackColor = true;
			// 
			// toolStripApplications
			// 
			this.toolStripApplications.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.toolStripApplications, "toolStripApplications");
			this.toolStripApplications.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripApplications.ImageScalingSize = new System.Drawing.Size(32, 32);
			tbApplicationsItems = new ToolStripItem[] {
				this.tbSSOAutolearning,
				this.tbSSOAddNewApp,
				this.tbSSORmvNewApp};
			this.toolStripApplications.Items.AddRange(tbApplicationsItems);
			this.toolStripApplications.Name = "toolStripApplications";
			this.toolStripApplications.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			this.toolStripApplications.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			// 
			// tbSSOAutolearning
			// 
			this.tbSSOAutolearning.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbSSOAutolearning, "tbSSOAutolearning");
			this.tbSSOAutolearning.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbSSOAutolearning.Name = "tbSSOAutolearning";
			this.tbSSOAutolearning.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.tbSSOAutolearning.Click += new System.EventHandler(this.tbSSOAutolearning_Click);
			// 
			// tbSSOAddNewApp
			// 
			this.tbSSOAddNewApp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbSSOAddNewApp, "tbSSOAddNewApp");
			this.tbSSOAddNewApp.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbSSOAddNewApp.Name = "tbSSOAddNewApp";
			this.tbSSOAddNewApp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.tbSSOAddNewApp.Click += new System.EventHandler(this.tbSSOAddNewApp_Click);
			// 
			// tbSSORmvNewApp
			// 
			this.tbSSORmvNewApp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbSSORmvNewApp, "tbSSORmvNewApp");
			this.tbSSORmvNewApp.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbSSORmvNewApp.Name = "tbSSORmvNewApp";
			this.tbSSORmvNewApp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.tbSSORmvNewApp.Click += new System.EventHandler(this.tbSSORmvNewApp_Click);
			// 
			// pnlApplications
			// 
			resources.ApplyResources(this.pnlApplications, "pnlApplications");
			this.pnlApplications.Controls.Add(this.cmbSSOAlgorithm);
			this.pnlApplications.Controls.Add(this.lblSSOAlgorithm);
			this.pnlApplications.Controls.Add(this.edtSSOTab);
			this.pnlApplications.Controls.Add(this.lblSSOTab);
			this.pnlApplications.Controls.Add(this.chkSSOPassword);
			this.pnlApplications.Controls.Add(this.chkSSOSendOK);
			this.pnlApplications.Controls.Add(this.chkSSOSendPass);
			this.pnlApplications.Controls.Add(this.chkSSOSendUser);
			this.pnlApplications.Controls.Add(this.rbSSONonExact);
			this.pnlApplications.Controls.Add(this.rbSSOExact);
			this.pnlApplications.Controls.Add(this.lblSSOCompare);
			this.pnlApplications.Controls.Add(this.edtSSOCaption);
			this.pnlApplications.Controls.Add(this.lblSSOCaption);
			this.pnlApplications.Controls.Add(this.edtSSOApplication);
			this.pnlApplications.Controls.Add(this.lblSSOApplication);
			this.pnlApplications.Controls.Add(this.lvSSOApplications);
			this.pnlApplications.Name = "pnlApplications";
			this.pnlApplications.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			// 
			// cmbSSOAlgorithm
			// 
			resources.ApplyResources(this.cmbSSOAlgorithm, "cmbSSOAlgorithm");
			this.cmbSSOAlgorithm.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSSOAlgorithm.FormattingEnabled = true;
			this.cmbSSOAlgorithm.Name = "cmbSSOAlgorithm";
			this.cmbSSOAlgorithm.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.cmbSSOAlgorithm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			// 
			// lblSSOAlgorithm
			// 
			resources.ApplyResources(this.lblSSOAlgorithm, "lblSSOAlgorithm");
			this.lblSSOAlgorithm.Name = "lblSSOAlgorithm";
			// 
			// edtSSOTab
			// 
			resources.ApplyResources(this.edtSSOTab, "edtSSOTab");
			this.edtSSOTab.Name = "edtSSOTab";
			this.edtSSOTab.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			this.edtSSOTab.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			// 
			// lblSSOTab
			// 
			resources.ApplyResources(this.lblSSOTab, "lblSSOTab");
			this.lblSSOTab.Name = "lblSSOTab";
			// 
			// chkSSOPassword
			// 
			resources.ApplyResources(this.chkSSOPassword, "chkSSOPassword");
			this.chkSSOPassword.Checked = true;
			this.chkSSOPassword.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSSOPassword.Name = "chkSSOPassword";
			this.chkSSOPassword.UseVisualStyleBackColor = true;
			this.chkSSOPassword.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.chkSSOPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			// 
			// chkSSOSendOK
			// 
			resources.ApplyResources(this.chkSSOSendOK, "chkSSOSendOK");
			this.chkSSOSendOK.Checked = true;
			this.chkSSOSendOK.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSSOSendOK.Name = "chkSSOSendOK";
			this.chkSSOSendOK.UseVisualStyleBackColor = true;
			this.chkSSOSendOK.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.chkSSOSendOK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			// 
			// chkSSOSendPass
			// 
			resources.ApplyResources(this.chkSSOSendPass, "chkSSOSendPass");
			this.chkSSOSendPass.Checked = true;
			this.chkSSOSendPass.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkSSOSendPass.Name = "chkSSOSendPass";
			this.chkSSOSendPass.UseVisualStyleBackColor = true;
			this.chkSSOSendPass.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.chkSSOSendPass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			// 
			// chkSSOSendUser
			// 
			resources.ApplyResources(this.chkSSOSendUser, "chkSSOSendUser");
			this.chkSSOSendUser.Name = "chkSSOSendUser";
			this.chkSSOSendUser.UseVisualStyleBackColor = true;
			this.chkSSOSendUser.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.chkSSOSendUser.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			// 
			// rbSSONonExact
			// 
			resources.ApplyResources(this.rbSSONonExact, "rbSSONonExact");
			this.rbSSONonExact.Name = "rbSSONonExact";
			this.rbSSONonExact.UseVisualStyleBackColor = true;
			this.rbSSONonExact.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.rbSSONonExact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			// 
			// rbSSOExact
			// 
			resources.ApplyResources(this.rbSSOExact, "rbSSOExact");
			this.rbSSOExact.Checked = true;
			this.rbSSOExact.Name = "rbSSOExact";
			this.rbSSOExact.TabStop = true;
			this.rbSSOExact.UseVisualStyleBackColor = true;
			this.rbSSOExact.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.rbSSOExact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			// 
			// lblSSOCompare
			// 
			resources.ApplyResources(this.lblSSOCompare, "lblSSOCompare");
			this.lblSSOCompare.Name = "lblSSOCompare";
			// 
			// edtSSOCaption
			// 
			resources.ApplyResources(this.edtSSOCaption, "edtSSOCaption");
			this.edtSSOCaption.Name = "edtSSOCaption";
			this.edtSSOCaption.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			this.edtSSOCaption.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			// 
			// lblSSOCaption
			// 
			resources.ApplyResources(this.lblSSOCaption, "lblSSOCaption");
			this.lblSSOCaption.Name = "lblSSOCaption";
			// 
			// edtSSOApplication
			// 
			resources.ApplyResources(this.edtSSOApplication, "edtSSOApplication");
			this.edtSSOApplication.Name = "edtSSOApplication";
			this.edtSSOApplication.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			this.edtSSOApplication.Leave += new System.EventHandler(this.edtSSOApplication_Leave);
			this.edtSSOApplication.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			// 
			// lblSSOApplication
			// 
			resources.ApplyResources(this.lblSSOApplication, "lblSSOApplication");
			this.lblSSOApplication.Name = "lblSSOApplication";
			// 
			// lvSSOApplications
			// 
			resources.ApplyResources(this.lvSSOApplications, "lvSSOApplications");
			this.lvSSOApplications.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lvSSOApplications.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.lvSSOApplications.MultiSelect = false;
			this.lvSSOApplications.Name = "lvSSOApplications";
			this.lvSSOApplications.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.lvSSOApplications.UseCompatibleStateImageBehavior = false;
			this.lvSSOApplications.View = System.Windows.Forms.View.Details;
			this.lvSSOApplications.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvSSOApplications_ItemChecked);
			this.lvSSOApplications.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.lvSSOApplications.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvSSOApplications_ItemSelectionChanged);
			this.lvSSOApplications.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvSSOApplications_KeyDown);
			// 
			// tabSettings
			// 
			this.tabSettings.Controls.Add(this.toolStripSettings);
			this.tabSettings.Controls.Add(this.pnlSettings);
			resources.ApplyResources(this.tabSettings, "tabSettings");
			this.tabSettings.Name = "tabSettings";
			this.tabSettings.UseVisualStyleBackColor = true;
			// 
			// toolStripSettings
			// 
			this.toolStripSettings.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.toolStripSettings, "toolStripSettings");
			this.toolStripSettings.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripSettings.ImageScalingSize = new System.Drawing.Size(32, 32);
			tbSettingsItems = new ToolStripItem[] {
				this.tbKeySafePlugInActive,
				this.tbKeySafePlugInInactive,
				this.toolStripSeparator23,
				this.toolStripComboBoxKeySafeEnc,
				this.tbKeySafeAdd,
				this.tbKeySafeImport,
				this.tbKeySafeRemove,
				this.tbKeySafeModify,
				this.toolStripSeparator25,
				this.tbKeySafePassChange,
				this.tbKeySafeCertMgr,
				this.toolStripSeparator24,
				this.tbKeySafeDefault,
				this.tbKeySafeOpen,
				this.toolStripSeparator26,
				this.toolStripComboBoxTimeOut,
				this.tbExtendedSettings};
			this.toolStripSettings.Items.AddRange(tbSettingsItems);
			this.toolStripSettings.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStripSettings.Name = "toolStripSettings";
			this.toolStripSettings.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			this.toolStripSettings.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			// 
			// tbKeySafePlugInActive
			// 
			this.tbKeySafePlugInActive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbKeySafePlugInActive, "tbKeySafePlugInActive");
			this.tbKeySafePlugInActive.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbKeySafePlugInActive.Name = "tbKeySafePlugInActive";
			this.tbKeySafePlugInActive.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.tbKeySafePlugInActive.Click += new System.EventHandler(this.tbKeySafePlugInActive_Click);
			// 
			// tbKeySafePlugInInactive
			// 
			this.tbKeySafePlugInInactive.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbKeySafePlugInInactive, "tbKeySafePlugInInactive");
			this.tbKeySafePlugInInactive.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbKeySafePlugInInactive.Name = "tbKeySafePlugInInactive";
			this.tbKeySafePlugInInactive.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.tbKeySafePlugInInactive.Click += new System.EventHandler(this.tbKeySafePlugInActive_Click);
			// 
			// toolStripSeparator23
			// 
			this.toolStripSeparator23.Name = "toolStripSeparator23";
			resources.ApplyResources(this.toolStripSeparator23, "toolStripSeparator23");
			// 
			// toolStripComboBoxKeySafeEnc
			// 
			this.toolStripComboBoxKeySafeEnc.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripComboBoxKeySafeEnc.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.toolStripComboBoxKeySafeEnc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.toolStripComboBoxKeySafeEnc.DropDownWidth = 300;
			resources.ApplyResources(this.toolStripComboBoxKeySafeEnc, "toolStripComboBoxKeySafeEnc");
			this.toolStripComboBoxKeySafeEnc.Name = "toolStripComboBoxKeySafeEnc";
			this.toolStripComboBoxKeySafeEnc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			this.toolStripComboBoxKeySafeEnc.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			// 
			// tbKeySafeAdd
			// 
			this.tbKeySafeAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbKeySafeAdd, "tbKeySafeAdd");
			this.tbKeySafeAdd.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbKeySafeAdd.Name = "tbKeySafeAdd";
			this.tbKeySafeAdd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.tbKeySafeAdd.Click += new System.EventHandler(this.tbKeySafeAdd_Click);
			// 
			// tbKeySafeImport
			// 
			this.tbKeySafeImport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbKeySafeImport, "tbKeySafeImport");
			this.tbKeySafeImport.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbKeySafeImport.Name = "tbKeySafeImport";
			this.tbKeySafeImport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.tbKeySafeImport.Click += new System.EventHandler(this.tbKeySafeImport_Click);
			// 
			// tbKeySafeRemove
			// 
			this.tbKeySafeRemove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbKeySafeRemove, "tbKeySafeRemove");
			this.tbKeySafeRemove.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbKeySafeRemove.Name = "tbKeySafeRemove";
			this.tbKeySafeRemove.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.tbKeySafeRemove.Click += new System.EventHandler(this.tbKeySafeRemove_Click);
			// 
			// tbKeySafeModify
			// 
			this.tbKeySafeModify.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbKeySafeModify, "tbKeySafeModify");
			this.tbKeySafeModify.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbKeySafeModify.Name = "tbKeySafeModify";
			this.tbKeySafeModify.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.tbKeySafeModify.Click += new System.EventHandler(this.tbKeySafeModify_Click);
			// 
			// toolStripSeparator25
			// 
			this.toolStripSeparator25.Name = "toolStripSeparator25";
			resources.ApplyResources(this.toolStripSeparator25, "toolStripSeparator25");
			// 
			// tbKeySafePassChange
			// 
			this.tbKeySafePassChange.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbKeySafePassChange, "tbKeySafePassChange");
			this.tbKeySafePassChange.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbKeySafePassChange.Name = "tbKeySafePassChange";
			this.tbKeySafePassChange.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.tbKeySafePassChange.Click += new System.EventHandler(this.tbKeySafePassChange_Click);
			// 
			// tbKeySafeCertMgr
			// 
			this.tbKeySafeCertMgr.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbKeySafeCertMgr, "tbKeySafeCertMgr");
			this.tbKeySafeCertMgr.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbKeySafeCertMgr.Name = "tbKeySafeCertMgr";
			this.tbKeySafeCertMgr.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.tbKeySafeCertMgr.Click += new System.EventHandler(this.tbKeySafeCertMgr_Click);
			// 
			// toolStripSeparator24
			// 
			this.toolStripSeparator24.Name = "toolStripSeparator24";
			resources.ApplyResources(this.toolStripSeparator24, "toolStripSeparator24");
			// 
			// tbKeySafeDefault
			// 
			this.tbKeySafeDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbKeySafeDefault, "tbKeySafeDefault");
			this.tbKeySafeDefault.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbKeySafeDefault.Name = "tbKeySafeDefault";
			this.tbKeySafeDefault.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.tbKeySafeDefault.Click += new System.EventHandler(this.tbKeySafeDefault_Click);
			// 
			// tbKeySafeOpen
			// 
			this.tbKeySafeOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbKeySafeOpen, "tbKeySafeOpen");
			this.tbKeySafeOpen.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbKeySafeOpen.Name = "tbKeySafeOpen";
			this.tbKeySafeOpen.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.tbKeySafeOpen.Click += new System.EventHandler(this.tbKeySafeOpen_Click);
			// 
			// toolStripSeparator26
			// 
			this.toolStripSeparator26.Name = "toolStripSeparator26";
			resources.ApplyResources(this.toolStripSeparator26, "toolStripSeparator26");
			// 
			// toolStripComboBoxTimeOut
			// 
			this.toolStripComboBoxTimeOut.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripComboBoxTimeOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.toolStripComboBoxTimeOut.Name = "toolStripComboBoxTimeOut";
			resources.ApplyResources(this.toolStripComboBoxTimeOut, "toolStripComboBoxTimeOut");
			this.toolStripComboBoxTimeOut.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxTimeOut_SelectedIndexChanged);
			this.toolStripComboBoxTimeOut.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			this.toolStripComboBoxTimeOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			// 
			// tbExtendedSettings
			// 
			this.tbExtendedSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbExtendedSettings, "tbExtendedSettings");
			this.tbExtendedSettings.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbExtendedSettings.Name = "tbExtendedSettings";
			this.tbExtendedSettings.Click += new System.EventHandler(this.tbExtendedSettings_Click);
			// 
			// pnlSettings
			// 
			resources.ApplyResources(this.pnlSettings, "pnlSettings");
			this.pnlSettings.Controls.Add(this.lvKeySafe);
			this.pnlSettings.Name = "pnlSettings";
			// 
			// lvKeySafe
			// 
			this.lvKeySafe.BorderStyle = System.Windows.Forms.BorderStyle.None;
			resources.ApplyResources(this.lvKeySafe, "lvKeySafe");
			this.lvKeySafe.LargeImageList = this.illvKeySafe;
			this.lvKeySafe.Name = "lvKeySafe";
			this.lvKeySafe.SmallImageList = this.illvKeySafe;
			this.lvKeySafe.UseCompatibleStateImageBehavior = false;
			this.lvKeySafe.View = System.Windows.Forms.View.Details;
			this.lvKeySafe.DoubleClick += new System.EventHandler(this.lvKeySafe_DoubleClick);
			this.lvKeySafe.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.lvKeySafe_ColumnClick);
			this.lvKeySafe.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.lvKeySafe.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.lvKeySafe_ItemSelectionChanged);
			this.lvKeySafe.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvKeySafe_KeyDown);
			// 
			// illvKeySafe
			// 
			this.illvKeySafe.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("illvKeySafe.ImageStream")));
			this.illvKeySafe.TransparentColor = System.Drawing.Color.Transparent;
			this.illvKeySafe.Images.SetKeyName(0, "User_scharf.png");
			this.illvKeySafe.Images.SetKeyName(1, "User-gruen_scharf.png");
			this.illvKeySafe.Images.SetKeyName(2, "User-rot_scharf.png");
			// 
			// progressBar
			// 
			resources.ApplyResources(this.progressBar, "progressBar");
			this.progressBar.Name = "progressBar";
			this.progressBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			// 
			// tmrStartUp
			// 
			this.tmrStartUp.Tick += new System.EventHandler(this.tmrStartUp_Tick);
			// 
			// tmrClose
			// 
			this.tmrClose.Interval = 500;
			this.tmrClose.Tick += new System.EventHandler(this.tmrClose_Tick);
			// 
			// tmrInsertUSB
			// 
			this.tmrInsertUSB.Interval = 1000;
			this.tmrInsertUSB.Tick += new System.EventHandler(this.tmrInsertUSB_Tick);
			// 
			// tmrAutoClose
			// 
			this.tmrAutoClose.Interval = 1000;
			this.tmrAutoClose.Tick += new System.EventHandler(this.tmrAutoClose_Tick);
			// 
			// tmrSaveCache
			// 
			this.tmrSaveCache.Interval = 10000;
			this.tmrSaveCache.Tick += new System.EventHandler(this.tmrSaveCache_Tick);
			// 
			// tmrLSUpdate
			// 
			this.tmrLSUpdate.Tick += new System.EventHandler(this.tmrLSUpdate_Tick);
			// 
			// notifyIcon
			// 
			this.notifyIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			resources.ApplyResources(this.notifyIcon, "notifyIcon");
			this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
			this.notifyIcon.MouseDown += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseDown);
			// 
			// contextMenuStripType
			// 
			this.contextMenuStripType.DropShadowEnabled = false;
			this.contextMenuStripType.ImageScalingSize = new System.Drawing.Size(20, 20);
			this.contextMenuStripType.Name = "contextMenuStripType";
			this.contextMenuStripType.ShowCheckMargin = true;
			this.contextMenuStripType.ShowItemToolTips = false;
			resources.ApplyResources(this.contextMenuStripType, "contextMenuStripType");
			// 
			// toolStripTop
			// 
			resources.ApplyResources(this.toolStripTop, "toolStripTop");
			this.toolStripTop.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.toolStripTop.GripMargin = new System.Windows.Forms.Padding(0);
			this.toolStripTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStripTop.ImageScalingSize = new System.Drawing.Size(32, 32);
			toolStripTopItems = new ToolStripItem[] {
				this.toolStripDropDownMenu,
				this.btnClose,
				this.btnMaximize,
				this.btnMinimize,
				this.tsSepSystem,
				this.tbbtnRunAsUser,
				this.tbbtnRunAsAdmin,
				this.tbbtnUpdate,
				this.tbbtnReg,
				this.lblTitle,
				this.tbSepFunc2,
				this.toolStripButtonUSBStick,
				this.toolStripButtonTopmost};
			this.toolStripTop.Items.AddRange(toolStripTopItems);
			this.toolStripTop.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.toolStripTop.Name = "toolStripTop";
			this.toolStripTop.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.toolStripTop_MouseDoubleClick);
			this.toolStripTop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseDown);
			this.toolStripTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseMove);
			// 
			// toolStripDropDownMenu
			// 
			this.toolStripDropDownMenu.BackColor = System.Drawing.Color.Transparent;
			this.toolStripDropDownMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			toolStripDropDownMenuItems = new ToolStripItem[] {
				this.btnFacebook,
				this.btnTwitter,
				this.btnNews,
				this.toolStripSeparator10,
				this.tbbtnHelp,
				this.tbbtnSupport,
				this.tbbtnAbout,
				this.tbbtnDSGVO,
				this.tbsepChkUpdate,
				this.tbbtnChkUpdate,
				this.tbsepFunc,
				this.toolStripButtonAccounts,
				this.toolStripButtonApplications,
				this.toolStripButtonSettings};
			this.toolStripDropDownMenu.DropDownItems.AddRange(toolStripDropDownMenuItems);
			resources.ApplyResources(this.toolStripDropDownMenu, "toolStripDropDownMenu");
			this.toolStripDropDownMenu.Name = "toolStripDropDownMenu";
			this.toolStripDropDownMenu.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			// 
			// btnFacebook
			// 
			resources.ApplyResources(this.btnFacebook, "btnFacebook");
			this.btnFacebook.Name = "btnFacebook";
			this.btnFacebook.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.btnFacebook.Click += new System.EventHandler(this.btnFacebook_Click);
			// 
			// btnTwitter
			// 
			resources.ApplyResources(this.btnTwitter, "btnTwitter");
			this.btnTwitter.Name = "btnTwitter";
			this.btnTwitter.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.btnTwitter.Click += new System.EventHandler(this.btnTwitter_Click);
			// 
			// btnNews
			// 
			resources.ApplyResources(this.btnNews, "btnNews");
			this.btnNews.Name = "btnNews";
			this.btnNews.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.btnNews.Click += new System.EventHandler(this.btnNews_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			resources.ApplyResources(this.toolStripSeparator10, "toolStripSeparator10");
			// 
			// tbbtnHelp
			// 
			resources.ApplyResources(this.tbbtnHelp, "tbbtnHelp");
			this.tbbtnHelp.Name = "tbbtnHelp";
			this.tbbtnHelp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.tbbtnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// tbbtnSupport
			// 
			resources.ApplyResources(this.tbbtnSupport, "tbbtnSupport");
			this.tbbtnSupport.Name = "tbbtnSupport";
			this.tbbtnSupport.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.tbbtnSupport.Click += new System.EventHandler(this.tbbtnSupport_Click);
			// 
			// tbbtnAbout
			// 
			resources.ApplyResources(this.tbbtnAbout, "tbbtnAbout");
			this.tbbtnAbout.Name = "tbbtnAbout";
			this.tbbtnAbout.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.tbbtnAbout.Click += new System.EventHandler(this.btnAbout_Click);
			// 
			// tbbtnDSGVO
			// 
			resources.ApplyResources(this.tbbtnDSGVO, "tbbtnDSGVO");
			this.tbbtnDSGVO.Name = "tbbtnDSGVO";
			this.tbbtnDSGVO.Click += new System.EventHandler(this.tbbtnDSGVO_Click);
			// 
			// tbsepChkUpdate
			// 
			this.tbsepChkUpdate.Name = "tbsepChkUpdate";
			resources.ApplyResources(this.tbsepChkUpdate, "tbsepChkUpdate");
			// 
			// tbbtnChkUpdate
			// 
			resources.ApplyResources(this.tbbtnChkUpdate, "tbbtnChkUpdate");
			this.tbbtnChkUpdate.Name = "tbbtnChkUpdate";
			this.tbbtnChkUpdate.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.tbbtnChkUpdate.Click += new System.EventHandler(this.btnChkUpdate_Click);
			// 
			// tbsepFunc
			// 
			this.tbsepFunc.Name = "tbsepFunc";
			resources.ApplyResources(this.tbsepFunc, "tbsepFunc");
			// 
			// toolStripButtonAccounts
			// 
			resources.ApplyResources(this.toolStripButtonAccounts, "toolStripButtonAccounts");
			this.toolStripButtonAccounts.Name = "toolStripButtonAccounts";
			this.toolStripButtonAccounts.Click += new System.EventHandler(this.toolStripButtonAccounts_Click);
			this.toolStripButtonAccounts.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			// 
			// toolStripButtonApplications
			// 
			resources.ApplyResources(this.toolStripButtonApplications, "toolStripButtonApplications");
			this.toolStripButtonApplications.Name = "toolStripButtonApplications";
			this.toolStripButtonApplications.Click += new System.EventHandler(this.toolStripButtonApplications_Click);
			this.toolStripButtonApplications.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			// 
			// toolStripButtonSettings
			// 
			resources.ApplyResources(this.toolStripButtonSettings, "toolStripButtonSettings");
			this.toolStripButtonSettings.Name = "toolStripButtonSettings";
			this.toolStripButtonSettings.Click += new System.EventHandler(this.toolStripButtonSettings_Click);
			this.toolStripButtonSettings.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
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
			// btnMaximize
			// 
			this.btnMaximize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnMaximize.AutoToolTip = false;
			this.btnMaximize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.btnMaximize, "btnMaximize");
			this.btnMaximize.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.btnMaximize.Name = "btnMaximize";
			this.btnMaximize.Click += new System.EventHandler(this.btnMaximize_Click);
			// 
			// btnMinimize
			// 
			this.btnMinimize.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.btnMinimize.AutoToolTip = false;
			this.btnMinimize.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			resources.ApplyResources(this.btnMinimize, "btnMinimize");
			this.btnMinimize.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.btnMinimize.Name = "btnMinimize";
			this.btnMinimize.Click += new System.EventHandler(this.btnMinimize_Click);
			// 
			// tsSepSystem
			// 
			this.tsSepSystem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			resources.ApplyResources(this.tsSepSystem, "tsSepSystem");
			this.tsSepSystem.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.tsSepSystem.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tsSepSystem.Name = "tsSepSystem";
			// 
			// tbbtnRunAsUser
			// 
			this.tbbtnRunAsUser.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tbbtnRunAsUser.BackColor = System.Drawing.Color.Transparent;
			this.tbbtnRunAsUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbbtnRunAsUser, "tbbtnRunAsUser");
			this.tbbtnRunAsUser.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbbtnRunAsUser.Name = "tbbtnRunAsUser";
			this.tbbtnRunAsUser.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			this.tbbtnRunAsUser.Click += new System.EventHandler(this.tbbtnRunAsUser_Click);
			// 
			// tbbtnRunAsAdmin
			// 
			this.tbbtnRunAsAdmin.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tbbtnRunAsAdmin.BackColor = System.Drawing.Color.Transparent;
			this.tbbtnRunAsAdmin.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbbtnRunAsAdmin, "tbbtnRunAsAdmin");
			this.tbbtnRunAsAdmin.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbbtnRunAsAdmin.Name = "tbbtnRunAsAdmin";
			this.tbbtnRunAsAdmin.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			this.tbbtnRunAsAdmin.Click += new System.EventHandler(this.btnAdminCall_Click);
			// 
			// tbbtnUpdate
			// 
			this.tbbtnUpdate.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tbbtnUpdate.BackColor = System.Drawing.Color.Transparent;
			this.tbbtnUpdate.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbbtnUpdate, "tbbtnUpdate");
			this.tbbtnUpdate.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbbtnUpdate.Name = "tbbtnUpdate";
			this.tbbtnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			// 
			// tbbtnReg
			// 
			this.tbbtnReg.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.tbbtnReg.BackColor = System.Drawing.Color.Transparent;
			this.tbbtnReg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.tbbtnReg, "tbbtnReg");
			this.tbbtnReg.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.tbbtnReg.Name = "tbbtnReg";
			this.tbbtnReg.Click += new System.EventHandler(this.btnReg_Click);
			// 
			// lblTitle
			// 
			this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlLight;
			this.lblTitle.Name = "lblTitle";
			resources.ApplyResources(this.lblTitle, "lblTitle");
			this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseMove);
			this.lblTitle.DoubleClick += new System.EventHandler(this.lblTitle_DoubleClick);
			this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.toolStrip_MouseDown);
			// 
			// tbSepFunc2
			// 
			this.tbSepFunc2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			resources.ApplyResources(this.tbSepFunc2, "tbSepFunc2");
			this.tbSepFunc2.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.tbSepFunc2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.tbSepFunc2.Name = "tbSepFunc2";
			// 
			// toolStripButtonUSBStick
			// 
			this.toolStripButtonUSBStick.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButtonUSBStick.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.toolStripButtonUSBStick, "toolStripButtonUSBStick");
			this.toolStripButtonUSBStick.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.toolStripButtonUSBStick.Name = "toolStripButtonUSBStick";
			this.toolStripButtonUSBStick.Click += new System.EventHandler(this.toolStripButtonUSBStick_Click);
			this.toolStripButtonUSBStick.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			// 
			// toolStripButtonTopmost
			// 
			this.toolStripButtonTopmost.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			this.toolStripButtonTopmost.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			resources.ApplyResources(this.toolStripButtonTopmost, "toolStripButtonTopmost");
			this.toolStripButtonTopmost.Margin = new System.Windows.Forms.Padding(4, 1, 4, 2);
			this.toolStripButtonTopmost.Name = "toolStripButtonTopmost";
			this.toolStripButtonTopmost.Click += new System.EventHandler(this.toolStripButtonTopmost_Click);
			this.toolStripButtonTopmost.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			// 
			// tmrClibboard
			// 
			this.tmrClibboard.Interval = 1000;
			this.tmrClibboard.Tick += new System.EventHandler(this.tmrClibboard_Tick);
			// 
			// tmrMessage
			// 
			this.tmrMessage.Interval = 1000;
			this.tmrMessage.Tick += new System.EventHandler(this.tmrMessage_Tick);
			// 
			// GUIDlgSafe
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ControlBox = false;
			this.Controls.Add(this.toolStripTop);
			this.Controls.Add(this.progressBar);
			this.Controls.Add(this.pnlMain);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "GUIDlgSafe";
			this.ShowIcon = false;
			this.Deactivate += new System.EventHandler(this.GUIDlgSafe_Deactivate);
			this.Shown += new System.EventHandler(this.GUIDlgSafe_Shown);
			this.Activated += new System.EventHandler(this.GUIDlgSafe_Activated);
			this.VisibleChanged += new System.EventHandler(this.GUIDlgSafe_VisibleChanged);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GUIDlgSafe_FormClosed);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnLSMouseDown);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GUIDlgSafe_FormClosing);
			this.Resize += new System.EventHandler(this.GUIDlgSafe_Resize);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnLSKeyDown);
			this.pnlMain.ResumeLayout(false);
			this.tabControl.ResumeLayout(false);
			this.tabAccounts.ResumeLayout(false);
			this.tabAccounts.PerformLayout();
			this.toolStripAccounts.ResumeLayout(false);
			this.toolStripAccounts.PerformLayout();
			this.pnlAccounts.ResumeLayout(false);
			this.panelSafeSep.ResumeLayout(false);
			this.pnlSafeEntry.ResumeLayout(false);
			this.tabCredentials.ResumeLayout(false);
			this.tabText.ResumeLayout(false);
			this.contextMenuStripRichText.ResumeLayout(false);
			this.tabLV.ResumeLayout(false);
			this.tabLV.PerformLayout();
			this.tabSSOInfo.ResumeLayout(false);
			this.tabSSOInfo.PerformLayout();
			this.pnlCredentials.ResumeLayout(false);
			this.pnlCredentials.PerformLayout();
			this.pnlSafeAccounts.ResumeLayout(false);
			this.contextMenuStripBezeichnung.ResumeLayout(false);
			this.tabApplications.ResumeLayout(false);
			this.tabApplications.PerformLayout();
			this.toolStripApplications.ResumeLayout(false);
			this.toolStripApplications.PerformLayout();
			this.pnlApplications.ResumeLayout(false);
			this.pnlApplications.PerformLayout();
			this.tabSettings.ResumeLayout(false);
			this.tabSettings.PerformLayout();
			this.toolStripSettings.ResumeLayout(false);
			this.toolStripSettings.PerformLayout();
			this.pnlSettings.ResumeLayout(false);
			this.toolStripTop.ResumeLayout(false);
			this.toolStripTop.PerformLayout();
			this.ResumeLayout(false);
		}
		/*
		 * WndProc
		 */
		protected override void WndProc(ref Message m) {
			// OnMsgApp sees every window message first; when it returns true the message counts as
			// handled and the normal Form handling is skipped.
			if(OnMsgApp(m)) {
				return;
			}
			base.WndProc(ref m);
		}
		/*
		 * DoShowNormal
		 */
		public unsafe bool DoShowNormal() {
			WindowState = FormWindowState.Normal; // before Show, as in notifyIcon_MouseClick
			base.Show();
			// The owner's parent handle is set right after Show, whatever the window state turns
			// out to be.
			if(m_pLSOwner!=null) {
				m_pLSOwner->hWndParent = (HWND__*)Handle.ToPointer();
			}
			// The owner's gauge and parent handles are only taken over when Show left the window
			// in a state other than minimized.
			if(WindowState!=FormWindowState.Minimized) {
				if(m_pLSUserConfig!=null &&
						m_pLSUserConfig->m_bLoginUsrInfo!=0 &&
						m_pLSOwner!=null) {
					// The gauge handle this replaces is kept both here and in the owner's
					// m_hWndOldAltGauge.
					m_hWndOldAltGauge = m_pLSOwner->m_hWndAltGauge;
					m_pLSOwner->m_hWndAltGauge = (HWND__*)Handle.ToPointer();
					m_pLSOwner->m_hWndOldAltGauge = m_hWndOldAltGauge;
				}
				// Copies the owner's hWndParent into m_hWndParent, which FormClosing writes back,
				// and then sets hWndParent to this form.
				if(m_pLSOwner!=null) {
					m_hWndParent = m_pLSOwner->hWndParent;
					m_pLSOwner->hWndParent = (HWND__*)Handle.ToPointer();
				}
			}
			return(true);
		}
		/*
		 * LSSetTextWithLen
		 */
		public unsafe string LSSetTextWithLen(sbyte* pStr, int iMaxLen) {
			// Returns a managed copy of the C string cut to at most iMaxLen bytes. Example:
			// "abcdef" with 3 gives "abc", and a shorter string comes back whole. A null pointer
			// or iMaxLen of 0 gives null, not an empty string, and so does a failed allocation.
			string sName = null;
			sbyte* pSName;
			
			sName = null;
			if(pStr==null || iMaxLen==0) {
				return(sName);
			}
			// The text is copied into a buffer of strlen+1 bytes so that cutting it never writes
			// into the caller's string.
			pSName = (sbyte*)Module1.AllocateMemory(Module1.strlen(pStr)+1u);
			if(pSName!=null) {
				Module1.strcpy(pSName,pStr);
				// A terminator at index iMaxLen leaves exactly iMaxLen bytes before it.
				if(Module1.strlen(pSName)>iMaxLen) {
					pSName[iMaxLen] = (sbyte)'\0';
				}
				sName = Marshal.PtrToStringAnsi((IntPtr)pSName);
				if(pSName!=null) {
					Module1.FreeMemory(pSName);
				}
				pSName = null;
			}
			return(sName);
		}
		/*
		 * LSSetTextWithLen
		 */
		public unsafe string LSSetTextWithLen(string pStr, int iMaxLen) {
			// Managed overload: converts to ANSI, cuts to iMaxLen bytes and converts back.
			// Example: "password" with 4 gives "pass". The length counts ANSI bytes, not
			// characters. A null string or iMaxLen of 0 gives null.
			string sName = null;
			sbyte* pSName;
			
			sName = null;
			if(pStr==null || iMaxLen==0) {
				return(sName);
			}
			pSName = (sbyte*)Marshal.StringToHGlobalAnsi(pStr).ToPointer();
			if(pSName!=null) {
				if(Module1.strlen(pSName)>iMaxLen) {
					pSName[iMaxLen] = (sbyte)'\0';
				}
				sName = Marshal.PtrToStringAnsi((IntPtr)pSName);
			}
			Marshal.FreeHGlobal((IntPtr)pSName);
			pSName = null;
			return(sName);
		}
		/*
		 * LSInitializeComponent
		 */
		public bool LSInitializeComponent() {
			bool bOk = true;
			
			try {
				InitializeComponent();
			}
			catch {
				bOk = false;
			}
			return(bOk);
		}
		/*
		 * OnFacebook
		 */
		public unsafe bool OnFacebook() {
			// Opens the link text from XLS_TXT_FACEBOOKLINK, pauses briefly through Module1.Wait
			// and returns what OpenLink returned.
			bool bOk = true;
			
			bOk = Module1.OpenLink(m_pLSOwner,Module1.XLS_TXT_FACEBOOKLINK(m_pLSOwner),false);
			Module1.Wait(100u);
			return(bOk);
		}
		/*
		 * OnTwitter
		 */
		public unsafe bool OnTwitter () {
			// Same pattern as OnFacebook, with the link text from XLS_TXT_TWITTERLINK.
			bool bOk = true;
			
			bOk = Module1.OpenLink(m_pLSOwner,Module1.XLS_TXT_TWITTERLINK(m_pLSOwner),false);
			Module1.Wait(100u);
			return(bOk);
		}
		/*
		 * OnHomepage
		 */
		public unsafe bool OnHomepage () {
			bool bOk = true;
			
			// The link opens only when bit 1 of the user config flags is set; otherwise this
			// returns true without doing anything.
			if((m_pLSUserConfig->m_dwUserConfigFlags&1)!=0)
			{
				bOk = Module1.OpenLink(m_pLSOwner,null,true);
			}
			return(bOk);
		}
		/*
		 * OnReg
		 */
		public unsafe bool OnReg () {
			// Runs the registration dialog and then rebuilds the top strip for the new state. The
			// return value is the dialog's result, not the registration check.
			bool bOk = true;
			
			bOk = Module1.XLS_GUI_REG(m_pLSOwner,null,true);
			// Both run-as buttons need CanRunAsAdmin, and m_bRegAccessAdm picks which one shows,
			// so at most one of them is visible.
			if(m_bRegAccessAdm==false && Module1.CanRunAsAdmin(m_pLSOwner)) {
				tbbtnRunAsAdmin.Visible = true;
			}
			else {
				tbbtnRunAsAdmin.Visible = false;
			}
			if(m_bRegAccessAdm!=false && Module1.CanRunAsAdmin(m_pLSOwner)) {
				tbbtnRunAsUser.Visible = true;
			}
			else {
				tbbtnRunAsUser.Visible = false;
			}
			// The registration button stays visible until XLS_IsRegOK succeeds.
			if (Module1.XLS_IsRegOK(m_pLSOwner,m_pProductID,true)) {
				tbbtnReg.Visible = false;
			}
			else {
				tbbtnReg.Visible = true;
			}
			// The update check item needs an owner whose m_bAppIniRead is 0 and a user config with
			// m_bLoginUpdateCheck set; its separator follows it at the next step.
			if(m_pLSOwner!=null) {
				if(m_pLSOwner->m_bAppIniRead==0 &&
						m_pLSUserConfig->m_bLoginUpdateCheck!=0) {
					tbbtnChkUpdate.Visible = true;
				}
				else {
					tbbtnChkUpdate.Visible = false;
				}
			}
			else {
				tbbtnChkUpdate.Visible = false;
			}
			tbsepChkUpdate.Visible = tbbtnChkUpdate.Visible;
			tbbtnAbout.Visible = true;
			tbbtnHelp.Visible = true;
			tbbtnUpdate.Visible = true;
			// Once registration is valid, the read-only state from before is restored and the view
			// refreshed, so editing controls can be enabled again.
			if(tbbtnReg.Visible==false) {
				m_pAPMSafeCred->bReadOnly = m_pAPMSafeCred->bOldReadOnly;
				DoLSUpdate();
			}
			
			return(bOk);
		}
		/*
		 * OnAbout
		 */
		public unsafe bool OnAbout () {
			bool bOk = true;
			
			bOk = Module1.ShowAbout(m_pLSOwner,null,Module1.XLS_TXT_BZN_SAFE(m_pLSOwner),false);
			return(bOk);
		}
		/*
		 * OnHelp
		 */
		public unsafe bool OnHelp () {
			bool bOk;
			bool bRet = true;
			
			// ShowHelp's result is not used; OnHelp returns true.
			Module1.ShowHelp(m_pLSOwner,null,21u,false);
			bOk = bRet;
			return(bOk);
		}
		/*
		 * OnUpdate
		 */
		public unsafe bool OnUpdate () {
			bool bOk = true;
			
			// Clears the error state, saves settings only while the window is visible, and returns
			// DoLSUpdate's result. Each tab switch runs this through tabControl_Selecting.
			Module1.ClearLSError(m_pLSErrHandler);
		    if(Visible!=false) {
				DoSaveToReg();
			}
			bOk = DoLSUpdate();
			return(bOk);
		}
		/*
		 * OnCloseApp
		 */
		public unsafe bool OnCloseApp () {
			bool bOk;
			bool bRet = true;
			
			// A close request from a minimized window counts as a real close and raises the
			// owner's m_bAppClose. From any other state m_bCanClose becomes false, so FormClosing
			// will cancel.
			if(WindowState==FormWindowState.Minimized) {
				m_bCanClose = true;
			}
			else {
				m_bCanClose = false;
			}
			if(m_pLSOwner!=null && m_bCanClose!=false) {
				m_pLSOwner->m_bAppClose = 1;
			}
			// Close itself comes later, from tmrClose_Tick.
			tmrClose.Start();
			bOk = bRet;
			return(bOk);
		}
		/*
		 * OnShowApp
		 */
		public unsafe bool OnShowApp () {
			bool bOk;
			bool bRet = true;
			
			// Runs from the Shown event. It makes this form the owner's parent and gauge window,
			// applies the extended style read through GetWindowLongW with index -20, shows the
			// window in the taskbar, and leaves input disabled when it starts tmrStartUp.
			if(m_pLSOwner!=null) {
				m_pLSOwner->hWndParent = (HWND__*)Handle.ToPointer();
			}
			if(m_pLSOwner!=null) {
				m_pLSOwner->m_hWndAltGauge = (HWND__*)Handle.ToPointer();
			}
			m_lOldStyle = Module1.GetWindowLongW((HWND__*)Handle.ToPointer(),-20);
			Module1.SetWindowStyle((HWND__*)Handle.ToPointer(),m_lOldStyle);
			if(ShowInTaskbar!=true) {
				ShowInTaskbar = true;
			}
			DoSetInputGUI(false);
			toolStripTop.Visible = true;
			toolStripAccounts.Visible = true;
			toolStripApplications.Visible = true;
			toolStripSettings.Visible = true;
			// The caption button texts are set here in code, not from the resources.
			btnMinimize.Text = "0";
			btnMaximize.Text = "1";
			btnClose.Text = "r";
			tmrStartUp.Start();
			// The cache timer starts only if it is not already running.
			if(tmrSaveCache.Enabled==false) {
				tmrSaveCache.Enabled = true;
			}
			
			bOk = bRet;
			return(bOk);
		}
		/*
		 * OnTabAccounts
		 */
		public bool OnTabAccounts() {
			// When the tab is already selected, SelectTab raises no Selected event, so the menu
			// state is refreshed directly. Otherwise SelectTab raises Selecting (OnUpdate),
			// Deselecting (DoSaveToReg) and Selected, which refreshes the menu.
			if(tabControl.SelectedTab==tabAccounts) {
				OnTabControlSelected();
			}
			else {
				tabControl.SelectTab(tabAccounts);
			}
			return(true);
		}
		/*
		 * OnTabApplications
		 */
		public bool OnTabApplications() {
			// Same pattern as OnTabAccounts, for the applications tab.
			if(tabControl.SelectedTab==tabApplications) {
				OnTabControlSelected();
			}
			else {
				tabControl.SelectTab(tabApplications);
			}
			return(true);
		}
		/*
		 * OnTabSettings
		 */
		public bool OnTabSettings() {
			// Same pattern as OnTabAccounts, for the settings tab.
			if(tabControl.SelectedTab==tabSettings) {
				OnTabControlSelected();
			}
			else {
				tabControl.SelectTab(tabSettings);
			}
			return(true);
		}
		/*
		 * OnTabControlSelected
		 */
		public unsafe bool OnTabControlSelected() {
			// Shows in the drop-down menu only the items that jump to another tab. On the accounts
			// tab the applications item appears only when FLS_IS_SAFESSO is true, and the settings
			// item appears exactly when the applications item is hidden. Example: with that option
			// off, the accounts tab offers only settings.
			if(tabControl.SelectedTab==tabAccounts) {
				toolStripButtonAccounts.Visible = false;
				if(Module1.FLS_IS_SAFESSO(m_pLSOwner)!=false) {
					toolStripButtonApplications.Visible = true;
				}
				else {
					toolStripButtonApplications.Visible = false;
				}
				if(toolStripButtonApplications.Visible==false) {
					toolStripButtonSettings.Visible = true;
				}
				else {
					toolStripButtonSettings.Visible = false;
				}
			}
			else if(tabControl.SelectedTab==tabApplications) {
				// The applications tab offers only settings, and the settings tab offers only
				// accounts.
				toolStripButtonAccounts.Visible = false;
				toolStripButtonApplications.Visible = false;
				toolStripButtonSettings.Visible = true;
			}
			else if(tabControl.SelectedTab==tabSettings) {
				toolStripButtonAccounts.Visible = true;
				toolStripButtonApplications.Visible = false;
				toolStripButtonSettings.Visible = false;
			}
			return(true);
		}
		/*
		 * OnLSAction
		 */
		public bool OnLSAction() {
			// Records user activity. Many mouse and key events reach this through OnLSMouseDown
			// and OnLSKeyDown. Example: with m_dwTimeOut 300 and the counter at 12, the counter
			// goes back to 300.
			if(m_bCacheAction==false) {
				m_bCacheAction = true;
			}
			if(m_dwTimeOut!=0 && m_dwTimeCounter!=m_dwTimeOut) {
				m_dwTimeCounter = m_dwTimeOut;
			}
			return(true);
		}
		/*
		 * DoSetInputGUI
		 */
		public unsafe bool DoSetInputGUI(bool bEnabled) {
			// Turns the main interactive controls on or off together. Long actions call it with
			// false before their work and with true after it.
			bool bOk;
			bool bRet = true;
			
			tvBezeichnung.Enabled = bEnabled;
			toolStripTop.Enabled = bEnabled;
			toolStripAccounts.Enabled = bEnabled;
			// The search box stays usable during a search-driven selection even while the rest of
			// the input is disabled.
			if(bEnabled!=false || m_bOnFindNode!=false) {
				cmbSearch.Enabled = true;
			}
			else {
				cmbSearch.Enabled = false;
			}
			tabCredentials.Enabled = bEnabled;
			pnlCredentials.Enabled = bEnabled;
			toolStripApplications.Enabled = bEnabled;
			pnlApplications.Enabled = bEnabled;
			toolStripSettings.Enabled = bEnabled;
			lvKeySafe.Enabled = bEnabled;
			// When disabled, the tree shows a ButtonFace background; lvKeySafe keeps the Window
			// color either way.
			if(bEnabled) {
				tvBezeichnung.BackColor = SystemColors.Window;
				lvKeySafe.BackColor = SystemColors.Window;
			}
			else {
				tvBezeichnung.BackColor = SystemColors.ButtonFace;
				lvKeySafe.BackColor = SystemColors.Window;
			}
			Module1.RedrawAllWindows(0,0u,0u);
			bOk = bRet;
			return(bOk);
		}
		/*
		 * SetFindRecursive
		 */
		public unsafe TreeNode SetFindRecursive(TreeNode treeNode, sbyte* pText, bool* pbExist) {
			// Depth-first search of one subtree. Each node whose text contains pText is recorded
			// in m_pFoundNodes, and *pbExist is set when pbExist is given. A null node, a null
			// text or an empty text records nothing. The method returns null on every path, so
			// callers read the results from m_pFoundNodes.
			sbyte* pName;
			int i;
			int iMax;
			TreeNode tnNode = null;
			bool bFound;
			bool bFind;
			IEnumerator Enu = null;
			TreeNode tmpTN = null;
			
			tnNode = null;
			if(treeNode!=null && pText!=null && *pText!=0) {
				bFound = false;
				// The node text is converted to ANSI for Module1.TextContains, and that buffer is
				// freed before the children are visited.
				pName = (sbyte*)Marshal.StringToHGlobalAnsi(treeNode.Text).ToPointer();
				if(pName!=null && *pName!=0) {
					if(Module1.TextContains(pName,pText,0,false,false)!=false) {
						bFound = true;
					}
				}
				Marshal.FreeHGlobal((IntPtr)pName);
				pName = null;
				if(bFound) {
					if(pbExist!=null) {
						*pbExist = true;
					}
					// Writes happen only while m_iCurFoundNode is below 100, and the index is
					// raised before the store, so the highest index written is 100; the array must
					// hold 101 slots to take that many.
					if(m_pFoundNodes!=null && m_iCurFoundNode<100) {
						bFind = false;
						iMax = m_pFoundNodes.Length;
						for(i=0;i<iMax && bFind==false;i++) {
							if(m_pFoundNodes[i]==treeNode) {
								bFind = true;
							}
						}
						if(bFind==false) {
							m_iCurFoundNode++;
							m_pFoundNodes[m_iCurFoundNode] = treeNode;
						}
					}
				}
				// A node is recorded before its children, so matches come out in pre-order: parent
				// first, then its subtree, then the next sibling.
				Enu = treeNode.Nodes.GetEnumerator();
				while(Enu.MoveNext()) {
					tmpTN = (TreeNode)Enu.Current;
					tnNode = SetFindRecursive(tmpTN,pText,pbExist);
					if(tnNode!=null && m_pFoundNodes!=null && m_iCurFoundNode<100) {
						bFind = false;
						iMax = m_pFoundNodes.Length;
						for(i=0;i<iMax && bFind==false;i++) {
							if(m_pFoundNodes[i]==tnNode) {
								bFind = true;
							}
						}
						if(bFind==false) {
							m_iCurFoundNode++;
							m_pFoundNodes[m_iCurFoundNode] = tnNode;
						}
					}
				}
			}
			return(null);
		}
		/*
		 * CallFindRecursive
		 */
		public unsafe TreeNode CallFindRecursive (TreeView treeView, sbyte* pText, bool* pbExist) {
			// Starts a new search: sets the index to -1, clears the array and runs
			// SetFindRecursive on each root node. If anything matched, the index ends at 0 so the
			// first match is selected next. Example: matches A, A/b and C fill slots 0 to 2, and
			// the index goes from 2 back to 0.
			int i;
			int iMax;
			TreeNode tnNode;
			bool bFind;
			IEnumerator Enu = null;
			TreeNode tmpTN = null;
			TreeNodeCollection tnc = null;
			
			tnc = null;
			tnNode = null;
			m_iCurFoundNode = -1;
			if(m_pFoundNodes!=null) {
				Array.Clear(m_pFoundNodes,0,m_pFoundNodes.Length);
			}
			tnc = treeView.Nodes;
			Enu = tnc.GetEnumerator();
			while(Enu.MoveNext()) {
				tmpTN = (TreeNode)Enu.Current;
				tnNode = SetFindRecursive(tmpTN,pText,pbExist);
				if(tnNode!=null && m_pFoundNodes!=null && m_iCurFoundNode<100) {
					bFind = false;
					iMax = m_pFoundNodes.Length;
					for(i=0;i<iMax && bFind==false;i++) {
						if(m_pFoundNodes[i]==tnNode) {
							bFind = true;
						}
					}
					if(bFind==false) {
						m_iCurFoundNode++;
						m_pFoundNodes[m_iCurFoundNode] = tnNode;
					}
				}
			}
			if(m_iCurFoundNode!=-1) {
				m_iCurFoundNode = 0;
			}
			return(null);
		}
		/*
		 * PrintPageStrReader
		 */
		public void PrintPageStrReader(object sender, PrintPageEventArgs ev) {
			float linesPerPage = 0;
			float yPos = 0;
			int iCount = 0;
			string sLine = null;
			
			yPos = 0;
			iCount = 0;
			// With no event args or no reader, nothing is drawn and HasMorePages keeps its
			// default.
			if(ev!=null && m_pStrReader!=null) {
				sLine = null;
				linesPerPage = (float)ev.MarginBounds.Height/m_pPrintFont.GetHeight(ev.Graphics);
				while(iCount<linesPerPage && ((sLine=m_pStrReader.ReadLine())!=null)) {
					yPos = ev.MarginBounds.Top+iCount*m_pPrintFont.GetHeight(ev.Graphics);
					ev.Graphics.DrawString(sLine,m_pPrintFont,Brushes.Black,
							ev.MarginBounds.Left,yPos,new StringFormat());
					iCount++;
				}
				// If the loop stopped because the page was full, sLine still holds the last line
				// drawn and another page is requested. Printing ends on the first page where
				// ReadLine returns null.
				if(sLine!=null) {
					ev.HasMorePages = true;
				}
				else {
					ev.HasMorePages = false;
				}
			}		
		}
		/*
		 * DoChangeKeySafeFile
		 */
		public unsafe bool DoChangeKeySafeFile() {
			// Opens the default safe into the tree. On success it clears all state tied to the old
			// safe's nodes, empties the fields and returns DoLSUpdate's result; on failure it
			// returns false and leaves the fields as they were.
			bool bOk = true;
			
			DoSaveToReg();
			OnLSAction();
			// Clearing this before the tree is refilled means an AfterSelect raised in the
			// meantime does not hand an old safe's node to SaveSafeEntryFields.
			m_pLastNode = null;
			if(m_pGUIProp!=null && Module1.OpenDefaultSafe(m_pGUIProp,m_pUsrNam,m_pAPMSafeCred,tvBezeichnung)) {
				bOk = true;
			}
			else {
				bOk = false;
			}
			if(bOk!=false) {
				m_lvLastSSOSelItem = null;
				m_pLastNode = null;
				m_pClibboardNode = null;
				m_CurrentSB = null;
				m_CurrentEdit = null;
				m_iSubIndex = 0;
				m_bOnFindNode = false;
				m_bSaveSSOInfo = false;
				m_bCancelEdit = false;
				m_bGlobalAbort = false;
				DoClearFields();
			}
			if(bOk!=false) {
				bOk = DoLSUpdate();
			}
			return(bOk);
		}
		/*
		 * OnLSMouseDown
		 */
		public void OnLSMouseDown(object sender, MouseEventArgs e) {
			// Shared MouseDown handler for many controls: any mouse press counts as activity, and
			// the arguments are ignored.
			OnLSAction();
		}
		/*
		 * OnLSKeyDown
		 */
		public void OnLSKeyDown(object sender, KeyEventArgs e) {
			// Shared KeyDown handler: any key press counts as activity.
			OnLSAction();
		}
		/*
		 * BeginEditListItem
		 */
		public void BeginEditListItem(ListViewItem iTm, int SubItemIndex) {
			// Opens the overlay editor by faking a double click at the subitem's top-left corner.
			// A coordinate of 0 there, such as the left edge of column 0, makes
			// lvCred_MouseDoubleClick use m_xDown or m_yDown instead. SubItemIndex must be a valid
			// subitem index.
			MouseEventArgs mEA = null;
			Point pt;
			
			pt = iTm.SubItems[SubItemIndex].Bounds.Location;
			mEA = new MouseEventArgs(MouseButtons.Left,2,pt.X,pt.Y,0);
			lvCred_MouseDoubleClick(lvCred,mEA);
		}
		/*
		 * DoClearFields
		 */
		public bool DoClearFields() {
			// Empties the text and list views of an entry and drops m_pLastNode; the checkboxes,
			// radio buttons and combo on the automatic logon page keep their state.
			bool bOk;
			bool bRet = true;
			
			reTemp.Clear();
			reTemp.Text = "";
			richTextCred.Clear();
			richTextCred.Text = "";
			lvCred.Items.Clear();
			edtSSOInfoApplication.Text = "";
			edtSSOInfoCaption.Text = "";
			edtSSOInfoTab.Text = "";
			edtBenutzername.Text = "";
			edtPassword.Text = "";
			edtExecute.Text = "";
			m_pLastNode = null; // the fields belong to no entry now
			bOk = bRet;
			return(bOk);
		}
		/*
		 * tmrStartUp_Tick
		 */
		private void tmrStartUp_Tick(object sender, EventArgs e) {
			OnStartUpTimer();
		}
		/*
		 * tmrClose_Tick
		 */
		private void tmrClose_Tick(object sender, EventArgs e) {
			// The timer is stopped before Close because FormClosing runs OnCloseApp again, which
			// restarts this timer.
			tmrClose.Stop();
			Close();
		}
		/*
		 * GUIDlgSafe_Shown
		 */
		private void GUIDlgSafe_Shown(object sender, EventArgs e) {
			// Shown fires once, on first display, and does the startup wiring in OnShowApp.
			OnShowApp();
		}
		/*
		 * toolStripButtonClose_Click
		 */
		private void toolStripButtonClose_Click(object sender, EventArgs e) {
			OnCloseApp();
		}
		/*
		 * GUIDlgSafe_FormClosed
		 */
		private void GUIDlgSafe_FormClosed(object sender, FormClosedEventArgs e) {
			// Cleanup after the close has gone ahead is left to OnClosedApp.
			OnClosedApp();
		}
		/*
		 * GUIDlgSafe_FormClosing
		 */
		private unsafe void GUIDlgSafe_FormClosing(object sender, FormClosingEventArgs e) {
			// Decides whether a close goes ahead; cancelled closes leave the app running.
			m_bNotifyTrayOK = false;
			// This minimizes a normal or maximized window and runs OnCloseApp again, so
			// m_bCanClose and tmrClose are refreshed before the checks below.
			toolStripButtonClose2_Click(sender,e);
			if(e!=null) {
				if(m_pLSOwner!=null) {
					if(m_pLSOwner->m_bCanClose!=0) {
						e.Cancel = false;
					}
					else {
						e.Cancel = true;
					}
				}
				// A minimized window may always close; otherwise m_bCanClose decides.
				if(WindowState==FormWindowState.Minimized) {
					e.Cancel = false;
				}
				else {
					if(m_bCanClose==false) {
						e.Cancel = true;
					}
					else {
						e.Cancel = false;
					}
				}
				// A close that goes ahead from a visible window first minimizes it.
				if(m_bCanClose!=false && WindowState!=FormWindowState.Minimized) {
					WindowState = FormWindowState.Minimized;
				}
				// The close goes ahead: save the safe, clear the owner's open flag, signal the
				// owner to close and give back the parent handle.
				if(e.Cancel==false) {
					if(m_pGUIProp!=null) {
						Module1.SaveSafe(m_pGUIProp);
					}
					if(m_pLSOwner!=null && m_pLSOwner->m_bLSOpenApp!=0) {
						m_pLSOwner->m_bLSOpenApp = 0;
					}
					m_bGlobalAbort = true;
					if(m_pLSOwner!=null) {
						m_pLSOwner->m_bAppClose = 1;
					}
					if(m_pLSOwner!=null) {
						m_pLSOwner->hWndParent = m_hWndParent;
					}
				}
				else {
					// The close was cancelled: the owner's open flag stays set, and the abort and
					// close signals are withdrawn.
					if(m_pLSOwner!=null && m_pLSOwner->m_bLSOpenApp!=0) {
						m_pLSOwner->m_bLSOpenApp = 1;
					}
					m_bGlobalAbort = false;
					if(m_pLSOwner!=null) {
						m_pLSOwner->m_bAppClose = 0;
					}
				}
			}
		}
		/*
		 * linkHomepage_Click
		 */
		private void linkHomepage_Click(object sender, EventArgs e) {
			OnHomepage();
		}
		/*
		 * btnFacebook_Click
		 */
		private void btnFacebook_Click(object sender, EventArgs e) {
			OnFacebook();
		}
		/*
		 * btnTwitter_Click
		 */
		private void btnTwitter_Click (object sender, EventArgs e) {
			OnTwitter();
		}
		/*
		 * btnReg_Click
		 */
		private void btnReg_Click(object sender, EventArgs e) {
			OnReg();
		}
		/*
		 * btnAbout_Click
		 */
		private void btnAbout_Click(object sender, EventArgs e) {
			OnAbout();
		}
		/*
		 * btnHelp_Click
		 */
		private void btnHelp_Click(object sender, EventArgs e) {
			OnHelp();
		}
		/*
		 * btnUpdate_Click
		 */
		private unsafe void btnUpdate_Click(object sender, EventArgs e) {
			// The safe is saved before the refresh in OnUpdate.
			if(m_pGUIProp!=null)
			{
				Module1.SaveSafe(m_pGUIProp);
			}
			OnUpdate();
		}
		/*
		 * toolStripButtonAccounts_Click
		 */
		private void toolStripButtonAccounts_Click(object sender, EventArgs e) {
			OnTabAccounts();
		}
		/*
		 * toolStripButtonApplications_Click
		 */
		private void toolStripButtonApplications_Click(object sender, EventArgs e) {
			OnTabApplications();
		}
		/*
		 * toolStripButtonSettings_Click
		 */
		private void toolStripButtonSettings_Click(object sender, EventArgs e) {
			OnTabSettings();
		}
		/*
		 * tabControl_Selected
		 */
		private void tabControl_Selected(object sender, TabControlEventArgs e) {
			OnTabControlSelected();
		}
		/*
		 * btnChkUpdate_Click
		 */
		private unsafe void btnChkUpdate_Click(object sender, EventArgs e) {
			// A click has a sender and passes true; a call with a null sender passes false.
			if(m_pGUIProp!=null) {
				if(sender!=null)
				{
					Module1.UpdateAdminInfo(m_pGUIProp,true,false);
				}
				else
				{
					Module1.UpdateAdminInfo(m_pGUIProp,false,false);
				}
			}
		}
		/*
		 * toolStripButtonUSBStick_Click
		 */
		private void toolStripButtonUSBStick_Click(object sender, EventArgs e) {
			OnUSBInstall();
		}
		/*
		 * tmrInsertUSB_Tick
		 */
		private unsafe void tmrInsertUSB_Tick(object sender, EventArgs e) {
			// Stopping first and restarting at the end means ticks never overlap and the
			// one-second gap counts from the end of this work. The button text and enabled state
			// are worked out in stages, and later stages override earlier ones. bOpenApp mirrors
			// the owner's m_bAppIniRead.
			bool bOpenApp = false;
			string sText = null;
			
			tmrInsertUSB.Stop();
			if(m_pLSOwner!=null) {
				bOpenApp = m_pLSOwner->m_bAppIniRead!=0;
			}
			if(bOpenApp) {
				if(Module1.XLS_IsRegOK(m_pLSOwner,m_pProductID,true)!=false &&
						m_pLSUserConfig->m_bAutoStart==0) {
					toolStripButtonUSBStick.Enabled = true;
				}
				else {
					toolStripButtonUSBStick.Enabled = false;
				}
			}
			else {
				if(bOpenApp==false && Module1.IsUSBStickPresent(m_pLSOwner)!=false &&
						Module1.XLS_IsRegOK(m_pLSOwner,m_pProductID,true)!=false &&
						m_pLSUserConfig->m_bAutoStart==0) {
					toolStripButtonUSBStick.Enabled = true;
				}
				else {
					toolStripButtonUSBStick.Enabled = false;
				}
			}
			sText = Marshal.PtrToStringAnsi((IntPtr)Module1.XLS_BTN_USBSTICK_INSTALL(m_pLSOwner));
			toolStripButtonUSBStick.Text = sText;
			sText = null;
			// With m_bAppIniRead set, the button offers the client install and needs registration,
			// admin access, no autostart and not the USB version. Without it, the button offers
			// the stick install and needs a present stick, registration and no autostart.
			if(bOpenApp) {
				sText = Marshal.PtrToStringAnsi((IntPtr)Module1.XLS_BTN_CLIENTUSB_INSTALL(m_pLSOwner));
				toolStripButtonUSBStick.Text = sText;
				sText = null;
				if(Module1.XLS_IsRegOK(m_pLSOwner,m_pProductID,true)!=false && 
						m_bRegAccessAdm &&
						m_pLSUserConfig->m_bAutoStart==0 &&
						Module1.FLS_ISUSBVERSION(m_pLSOwner)==false) {
					toolStripButtonUSBStick.Enabled = true;
				}
				else {
					toolStripButtonUSBStick.Enabled = false;
				}
			}
			else {
				sText = Marshal.PtrToStringAnsi((IntPtr)Module1.XLS_BTN_USBSTICK_INSTALL(m_pLSOwner));
				toolStripButtonUSBStick.Text = sText;
				sText = null;
				if(bOpenApp==false && Module1.IsUSBStickPresent(m_pLSOwner)!=false &&
						Module1.XLS_IsRegOK(m_pLSOwner,m_pProductID,true)!=false &&
						m_pLSUserConfig->m_bAutoStart==0) {
					toolStripButtonUSBStick.Enabled = true;
				}
				else {
					toolStripButtonUSBStick.Enabled = false;
				}
			}
			// With the client installed, the button offers removal. It is enabled either without
			// m_bAppIniRead and with a stick present, or with m_bAppIniRead and valid
			// registration; both cases also need admin access and no autostart.
			if(Module1.IsUSBClientInstalled(m_pLSOwner,0)!=false) {
				sText = Marshal.PtrToStringAnsi((IntPtr)Module1.XLS_BTN_CLIENTUSB_REMOVE(m_pLSOwner));
				toolStripButtonUSBStick.Text = sText;
				sText = null;
				if(bOpenApp!=false || (Module1.IsUSBStickPresent(m_pLSOwner)==false) ||
						m_bRegAccessAdm==false || m_pLSUserConfig->m_bAutoStart!=0) {
					if(bOpenApp==false || 
						Module1.XLS_IsRegOK(m_pLSOwner,m_pProductID,true)==false ||
						m_bRegAccessAdm==false || m_pLSUserConfig->m_bAutoStart!=0) {
						toolStripButtonUSBStick.Enabled = false;
					}
					else {
						toolStripButtonUSBStick.Enabled = true;
					}
				}
				else {
					toolStripButtonUSBStick.Enabled = true;
				}
			}
			tmrInsertUSB.Start();
		}
		/*
		 * tabControl_Selecting
		 */
		private void tabControl_Selecting(object sender, TabControlCancelEventArgs e) {
			// Every tab switch refreshes through OnUpdate; this handler never cancels the switch.
			OnUpdate();
		}
		/*
		 * tabControl_Deselecting
		 */
		private void tabControl_Deselecting(object sender, TabControlCancelEventArgs e) {
			// Settings are saved before the current tab is left.
			DoSaveToReg();
		}
		/*
		 * tabControl_TabIndexChanged
		 */
		private void tabControl_TabIndexChanged(object sender, EventArgs e) {
		}
		/*
		 * tbKeySafeDefault_Click
		 */
		private unsafe void tbKeySafeDefault_Click(object sender, EventArgs e) {
			// The button is disabled during the work to block repeated clicks. SetDefaultSafe
			// reads its choice from lvKeySafe, and the safe is reloaded only if that call
			// succeeds.
			tbKeySafeDefault.Enabled = false;
			if(m_pGUIProp!=null && Module1.SetDefaultSafe(m_pGUIProp,lvKeySafe)!=false) {
				DoChangeKeySafeFile();
			}
			tbKeySafeDefault.Enabled = true;
		}
		/*
		 * tbKeySafeOpen_Click
		 */
		private unsafe void tbKeySafeOpen_Click(object sender, EventArgs e) {
			// Like tbKeySafeDefault_Click, but input stays disabled throughout, and on a
			// successful reload the accounts tab is shown.
			lvKeySafe.Enabled = false;
			tbKeySafeOpen.Enabled = false;
			DoSetInputGUI(false);
			if(m_pGUIProp!=null && Module1.SetDefaultSafe(m_pGUIProp,lvKeySafe)!=false) {
				if(DoChangeKeySafeFile()!=false) {
					toolStripButtonAccounts_Click(sender,e);
				}
			}
			DoSetInputGUI(true);
			tbKeySafeOpen.Enabled = true;
			lvKeySafe.Enabled = true;
		}
		/*
		 * lvKeySafe_DoubleClick
		 */
		private void lvKeySafe_DoubleClick(object sender, EventArgs e) {
			// The event args are not used by tbKeySafeOpen_Click, so null is passed.
			tbKeySafeOpen_Click(sender,null);
		}
		/*
		 * lvKeySafe_KeyDown
		 */
		private void lvKeySafe_KeyDown(object sender, KeyEventArgs e) {
			// Enter runs modify and Delete runs remove, each only while its button is enabled;
			// Escape closes the form. Each of these keys is marked handled.
			OnLSKeyDown(sender,e);
			if(e!=null) {
				if(e.KeyValue==13) {
					if(tbKeySafeModify.Enabled!=false) {
						tbKeySafeModify_Click(sender,null);
					}
					e.Handled = true;
				}
				else if(e.KeyValue==27) {
					Close();
					e.Handled = true;
				}
				else if(e.KeyValue==46) {
					if(tbKeySafeRemove.Enabled!=false) {
						tbKeySafeRemove_Click(sender,null);
					}
					e.Handled = true;
				}
			}
		}
		/*
		 * lvSSOApplications_KeyDown
		 */
		private void lvSSOApplications_KeyDown(object sender, KeyEventArgs e) {
			// Same keys as the safe list: Enter is swallowed, Escape closes, and Delete removes
			// the application while tbSSORmvNewApp is enabled.
			OnLSKeyDown(sender,e);
			if(e!=null) {
				if(e.KeyValue==13) {
					e.Handled = true;
				}
				else if(e.KeyValue==27) {
					Close();
					e.Handled = true;
				}
				else if(e.KeyValue==46) {
					if(tbSSORmvNewApp.Enabled!=false) {
						tbSSORmvNewApp_Click(sender,null);
					}
					e.Handled = true;
				}
			}
		}
		/*
		 * lvSSOApplications_ItemChecked
		 */
		private unsafe void lvSSOApplications_ItemChecked(object sender, ItemCheckedEventArgs e) {
			// Writes the learn mode of an application straight into its native record: checked
			// gives 0 and unchecked gives 1. Without admin access the check mark changes in the
			// list but nothing is written. A Tag that is not a TSSOItem makes the cast throw.
			ListViewItem lvItm;
			TLSSingleSignOnINI* pLSSingleSignOnINI;
			TSSOItem pSSOItem;
			
			lvItm = null;
			pSSOItem = null;
			if(e!=null) {
				lvItm = e.Item;
			}
			if(lvItm!=null && m_bRegAccessAdm!=false) {
				pLSSingleSignOnINI = null;
				pSSOItem = (TSSOItem)lvItm.Tag;
				if(pSSOItem!=null && pSSOItem.bValid!=false) {
					pLSSingleSignOnINI = pSSOItem.pLSSingleSignOnINI;
				}
				if(pLSSingleSignOnINI!=null) {
					if(lvItm.Checked!=false) {
						pLSSingleSignOnINI->dwLearnMode = 0;
					}
					else {
						pLSSingleSignOnINI->dwLearnMode = 1;
					}
				}
			}
		}
		/*
		 * edtSSOApplication_Leave
		 */
		private unsafe void edtSSOApplication_Leave(object sender, EventArgs e) {
			// Copies the application text into the native cApplication field of the first selected
			// application. An empty box leaves the stored name as it was. GetFirstSelectedItem
			// must return an item, since its Tag is read directly.
			sbyte* pName;
			TSSOItem pSSOItem = null;
			
			if(m_pGUIProp!=null) {
				TLSSingleSignOnINI* pLSSingleSignOnINI = null;
				pSSOItem = (TSSOItem)Module1.GetFirstSelectedItem(m_pGUIProp,lvSSOApplications).Tag;
				if(pSSOItem!=null && pSSOItem.bValid!=false) {
					pLSSingleSignOnINI = pSSOItem.pLSSingleSignOnINI;
				}
				if(pLSSingleSignOnINI!=null) {
					pName = (sbyte*)Marshal.StringToHGlobalAnsi(edtSSOApplication.Text.ToString()).ToPointer();
					if(pName!=null && *pName!=0) {
						Module1.strcpy(&pLSSingleSignOnINI->cApplication[0],pName);
					}
					Marshal.FreeHGlobal((IntPtr)pName);
					pName = null;
				}
			}
		}
		/*
		 * tvBezeichnung_KeyDown
		 */
		private void tvBezeichnung_KeyDown(object sender, KeyEventArgs e) {
			// Enter is swallowed, Escape closes, and Delete deletes the selected node while
			// tbEintragLoeschen is enabled.
			OnLSKeyDown(sender,e);
			if(e!=null) {
				if(e.KeyValue==13) {
					e.Handled = true;
				}
				else if(e.KeyValue==27) {
					Close();
					e.Handled = true;
				}
				else if(e.KeyValue==46) {
					if(tbEintragLoeschen.Enabled!=false) {
						tbEintragLoeschen_Click(sender,e);
					}
					e.Handled = true;
				}
			}
		}
		/*
		 * tvBezeichnung_AfterSelect
		 */
		private unsafe void tvBezeichnung_AfterSelect(object sender, TreeViewEventArgs e) {
			TreeNode tnNode;
			TSSOSafeItem pSSOSafeItem;
			TreeNode tnTmpNode;
			bool bValid;
			bool bOnUpd;
			TAPMLogonSAFE* pAPMLogonSAFE;
			
			tnNode = null;
			pSSOSafeItem = null;
			// Selections are ignored while hidden, once a close is approved, and while m_bAppStart
			// is set.
			if(Visible==false || m_bCanClose!=false) {
				return;
			}
			if(m_pGUIProp!=null && m_pGUIProp->m_bAppStart!=0) {
				return;
			}
			// The earlier guard value is kept so it can be restored at the end; if a run is
			// already in progress, only the activity is recorded.
			bOnUpd = m_bOnUpdate;
			pAPMLogonSAFE = null;
			bValid = false;
			tnNode = null;
			if(e!=null) {
				tnNode = e.Node;
			}
			else {
				tnNode = tvBezeichnung.SelectedNode;
			}
			// A node only counts as valid if it is really selected; with null args the tree's
			// current selection is used.
			if(tnNode!=null && tnNode.IsSelected==true) {
				bValid = true;
			}
			else {
				bValid = false;
			}
			OnLSAction();
			if(m_bOnUpdate!=false) {
				return;
			}
			m_bOnUpdate = true;
			edtBenutzername.BackColor = m_BackColorUser;
			edtPassword.BackColor = m_BackColorPass;
			// Each selection change empties the clipboard and cuts the copy countdown to 1.
			Module1.OpenClipboard((HWND__*)edtPassword.Handle.ToPointer());
			Module1.EmptyClipboard();
			Module1.CloseClipboard();
			m_dwClipboardTimer = 1;
			// Backup, new group and new entry need a writable safe (bReadOnly 0 and bWriteAccess
			// set). Tree-level delete also needs a node whose Tag is null.
			if(m_pAPMSafeCred!=null && m_pAPMSafeCred->bReadOnly==0 && m_pAPMSafeCred->bWriteAccess!=0) {
				tbBackupSafe.Enabled = true;
			}
			else {
				tbBackupSafe.Enabled = false;
			}
			if(m_pAPMSafeCred!=null && m_pAPMSafeCred->bReadOnly==0 && m_pAPMSafeCred->bWriteAccess!=0) {
				tbNeueGruppe.Enabled = true;
			}
			else {
				tbNeueGruppe.Enabled = false;
			}
			if(bValid!=false && tnNode.Tag==null && m_pAPMSafeCred!=null && m_pAPMSafeCred->bReadOnly==0 && m_pAPMSafeCred->bWriteAccess!=0) {
				tbEintragLoeschen.Enabled = true;
			}
			else {
				tbEintragLoeschen.Enabled = false;
			}
			tbNeuerEintrag.Enabled = tbNeueGruppe.Enabled;
			// Print, export and the key generator start off and are enabled below only for
			// suitable nodes.
			tbEintragDruckenDropDown.Enabled = false;
			tbEintragExportDropDown.Enabled = false;
			tbKeyGenerator.Enabled = false;
			if(tnNode!=null && tnNode.Tag!=null) {
				pSSOSafeItem = (TSSOSafeItem)tnNode.Tag;
				if(pSSOSafeItem!=null && pSSOSafeItem.bValid!=false) {
					pAPMLogonSAFE = pSSOSafeItem.pAPMLogonSAFE;
				}
				else {
					pAPMLogonSAFE = null;
				}
			}
			else {
				pAPMLogonSAFE = null;
			}
			// When the automatic logon page is showing, its controls are included in the save.
			if(tabCredentials.TabPages[tabCredentials.SelectedIndex]==tabSSOInfo) {
				m_bSaveSSOInfo = true;
			}
			// Type 2 is the node type that tbNeuerEintrag passes to AddSafeNode. The old fields
			// are saved into m_pLastNode before it is moved to tnNode; the other order would write
			// the previous entry's data into the new node.
			if(m_pGUIProp!=null && Module1.GetNodeType(m_pGUIProp,tnNode)==2) {
				Module1.SaveSafeEntryFields(m_pGUIProp,m_pAPMSafeCred,tvBezeichnung,m_pLastNode,edtBenutzername,edtPassword,edtExecute,richTextCred,lvCred, m_bSaveSSOInfo,chkSSOInfoSendUser,chkSSOInfoSendPass,chkSSOInfoSendOK,chkSSOInfoPassword,rbSSOInfoExact,rbSSOInfoDisable,cmbSSOInfoAlgorithm,edtSSOInfoTab,edtSSOInfoApplication,edtSSOInfoCaption, true,false);
				tnTmpNode = tnNode.Parent;
				// A parent node without a Tag supplies the user name.
				if(tnTmpNode!=null && tnTmpNode.Tag==null && m_pGUIProp!=null) {
					Module1.GetNodeUserName(m_pGUIProp,tnTmpNode,m_pUsrNam);
				}
				Module1.ClearLSError(m_pLSErrHandler);
				m_bGlobalAbort = false;
				m_pLastNode = tnNode;
				if(m_pGUIProp!=null) {
					Module1.ShowSafeEntry(m_pGUIProp,m_pAPMSafeCred,tvBezeichnung,tnNode,edtBenutzername,edtPassword,edtExecute,richTextCred,reTemp,lvCred, true,true);
				}
				if(m_pGUIProp!=null) {
					Module1.ShowSafeEntrySSOInfo(m_pGUIProp,m_pAPMSafeCred,tvBezeichnung,tnNode,m_bSaveSSOInfo, chkSSOInfoSendUser,chkSSOInfoSendPass,chkSSOInfoSendOK,chkSSOInfoPassword,rbSSOInfoExact,rbSSOInfoNonExact,rbSSOInfoDisable, cmbSSOInfoAlgorithm,edtSSOInfoTab,edtSSOInfoApplication,edtSSOInfoCaption);
				}
				// The application name is never editable here; the other logon settings need a
				// writable safe and admin access.
				edtSSOInfoApplication.Enabled = false;
				if(m_pAPMSafeCred->bReadOnly==0 && m_bRegAccessAdm!=false) {
					edtSSOInfoCaption.Enabled = true;
				}
				else {
					edtSSOInfoCaption.Enabled = false;
				}
				if(m_pAPMSafeCred->bReadOnly==0 && m_bRegAccessAdm!=false) {
					btnSSOInfoRenew.Enabled = true;
				}
				else {
					btnSSOInfoRenew.Enabled = false;
				}
				if(m_pAPMSafeCred->bReadOnly==0 && m_bRegAccessAdm!=false) {
					edtSSOInfoTab.Enabled = true;
				}
				else {
					edtSSOInfoTab.Enabled = false;
				}
				if(m_pAPMSafeCred->bReadOnly==0 && m_bRegAccessAdm!=false) {
					chkSSOInfoSendUser.Enabled = true;
				}
				else {
					chkSSOInfoSendUser.Enabled = false;
				}
				if(m_pAPMSafeCred->bReadOnly==0 && m_bRegAccessAdm!=false) {
					chkSSOInfoSendPass.Enabled = true;
				}
				else {
					chkSSOInfoSendPass.Enabled = false;
				}
				if(m_pAPMSafeCred->bReadOnly==0 && m_bRegAccessAdm!=false) {
					chkSSOInfoSendOK.Enabled = true;
				}
				else {
					chkSSOInfoSendOK.Enabled = false;
				}
				if(m_pAPMSafeCred->bReadOnly==0 && m_bRegAccessAdm!=false) {
					chkSSOInfoPassword.Enabled = true;
				}
				else {
					chkSSOInfoPassword.Enabled = false;
				}
				if(m_pAPMSafeCred->bReadOnly==0 && m_bRegAccessAdm!=false) {
					rbSSOInfoDisable.Enabled = true;
				}
				else {
					rbSSOInfoDisable.Enabled = false;
				}
				if(m_pAPMSafeCred->bReadOnly==0 && m_bRegAccessAdm!=false) {
					rbSSOInfoExact.Enabled = true;
				}
				else {
					rbSSOInfoExact.Enabled = false;
				}
				if(m_pAPMSafeCred->bReadOnly==0 && m_bRegAccessAdm!=false) {
					rbSSOInfoNonExact.Enabled = true;
				}
				else {
					rbSSOInfoNonExact.Enabled = false;
				}
				if(m_pAPMSafeCred->bReadOnly==0 && m_bRegAccessAdm!=false) {
					cmbSSOInfoAlgorithm.Enabled = true;
				}
				else {
					cmbSSOInfoAlgorithm.Enabled = false;
				}
				btnCpyUserName.Enabled = true;
				btnCpyPassword.Enabled = true;
				if(m_pAPMSafeCred->bReadOnly==0) {
					tbEintragLoeschen.Enabled = true;
				}
				else {
					tbEintragLoeschen.Enabled = false;
				}
				tbEintragDruckenDropDown.Enabled = true;
				tbEintragExportDropDown.Enabled = true;
				if(m_pAPMSafeCred->bReadOnly==0) {
					tbKeyGenerator.Enabled = true;
				}
				else {
					tbKeyGenerator.Enabled = false;
				}
				// The show-password button follows the user config and is enabled exactly when
				// visible.
				btnPasswortSichtbar.Visible = m_pLSUserConfig->m_bShowPwButton!=0;
				btnPasswortSichtbar.Enabled = btnPasswortSichtbar.Visible;
				btnExecute.Enabled = true;
				edtBenutzername.Enabled = true;
				edtPassword.Enabled = true;
				edtExecute.Enabled = true;
				richTextCred.Enabled = true;
				lvCred.Enabled = true;
				edtBenutzername.ReadOnly = m_pAPMSafeCred->bReadOnly!=0;
				edtPassword.ReadOnly = m_pAPMSafeCred->bReadOnly!=0;
				edtExecute.ReadOnly = m_pAPMSafeCred->bReadOnly!=0;
				richTextCred.ReadOnly = m_pAPMSafeCred->bReadOnly!=0;
				if(m_pAPMSafeCred->bReadOnly==0) {
					lvCred.LabelEdit = true;
				}
				else {
					lvCred.LabelEdit = false;
				}
			}
			else {
				if(m_pGUIProp!=null) {
					Module1.SaveSafeEntryFields(m_pGUIProp,m_pAPMSafeCred,tvBezeichnung, m_pLastNode,edtBenutzername,edtPassword,edtExecute,richTextCred,lvCred,m_bSaveSSOInfo, chkSSOInfoSendUser,chkSSOInfoSendPass,chkSSOInfoSendOK,chkSSOInfoPassword,rbSSOInfoExact,rbSSOInfoDisable,cmbSSOInfoAlgorithm,edtSSOInfoTab,edtSSOInfoApplication,edtSSOInfoCaption, true,false);
				}
				Module1.ClearLSError(m_pLSErrHandler);
				m_bGlobalAbort = false;
				edtSSOInfoApplication.Enabled = false;
				edtSSOInfoCaption.Enabled = false;
				btnSSOInfoRenew.Enabled = false;
				edtSSOInfoTab.Enabled = false;
				chkSSOInfoSendUser.Enabled = false;
				chkSSOInfoSendPass.Enabled = false;
				chkSSOInfoSendOK.Enabled = false;
				chkSSOInfoPassword.Enabled = false;
				rbSSOInfoDisable.Enabled = false;
				rbSSOInfoExact.Enabled = false;
				rbSSOInfoNonExact.Enabled = false;
				cmbSSOInfoAlgorithm.Enabled = false;
				tbEintragLoeschen.Enabled = false;
				tbEintragDruckenDropDown.Enabled = false;
				tbEintragExportDropDown.Enabled = false;
				tbKeyGenerator.Enabled = false;
				btnCpyUserName.Enabled = false;
				btnCpyPassword.Enabled = false;
				btnPasswortSichtbar.Visible = m_pLSUserConfig->m_bShowPwButton!=0;
				btnPasswortSichtbar.Enabled = false;
				btnExecute.Enabled = false;
				edtBenutzername.Enabled = false;
				edtPassword.Enabled = false;
				edtExecute.Enabled = false;
				richTextCred.Enabled = false;
				lvCred.Enabled = false;
				edtBenutzername.ReadOnly = m_pAPMSafeCred->bReadOnly!=0;
				edtPassword.ReadOnly = m_pAPMSafeCred->bReadOnly!=0;
				edtExecute.ReadOnly = m_pAPMSafeCred->bReadOnly!=0;
				richTextCred.ReadOnly = m_pAPMSafeCred->bReadOnly!=0;
				if(m_pAPMSafeCred->bReadOnly==0) {
					lvCred.LabelEdit = true;
				}
				else {
					lvCred.LabelEdit = false;
				}
				m_pLastNode = tnNode;
			}
			// Types 1 and 8 take the user name from the node itself and clear the fields, which
			// also sets m_pLastNode to null. Delete then follows the new group button. The &&
			// binds tighter than ||, so each half checks m_pGUIProp.
			if(m_pGUIProp!=null && Module1.GetNodeType(m_pGUIProp,tnNode)==1 ||
					(m_pGUIProp!=null && Module1.GetNodeType(m_pGUIProp,tnNode)==8)) {
				Module1.GetNodeUserName(m_pGUIProp,tnNode,m_pUsrNam);
				DoClearFields();
				tbEintragLoeschen.Enabled = tbNeueGruppe.Enabled;
				tbEintragDruckenDropDown.Enabled = true;
				tbEintragExportDropDown.Enabled = true;
			}
			// The list background shows whether its cells can be edited.
			if(lvCred.LabelEdit!=false) {
				lvCred.BackColor = SystemColors.Window;
			}
			else {
				lvCred.BackColor = SystemColors.ButtonFace;
			}
			m_bSaveSSOInfo = false;
			m_bOnUpdate = bOnUpd;
		}
		/*
		 * lvCred_MouseDoubleClick
		 */
		private void lvCred_MouseDoubleClick(object sender, MouseEventArgs e) {
			// Places textBoxtabLV over the cell that was double-clicked, in column 0 or 1 only.
			// Example: a cell at Left 120 and Top 34, with lvCred at (0,0), puts the box at x 122
			// and y 34, as wide as its column.
			int x;
			int y;
			int dw;
			int i;
			ListViewItem iTm = null;
			
			if(e!=null) {
				x = e.X;
				y = e.Y;
				// Faked clicks from BeginEditListItem may carry 0, so the last mouse position is
				// used instead.
				if(x==0) {
					x = m_xDown;
				}
				if(y==0) {
					y = m_yDown;
				}
				lvCred.HitTest(x,y);
				iTm = lvCred.GetItemAt(x,y);
				if(iTm!=null) {
					m_CurrentEdit = iTm.GetSubItemAt(x,y);
					if((i=iTm.SubItems.IndexOf(m_CurrentEdit))>=0 && i<=1) {
						x = m_CurrentEdit.Bounds.Left+2;
						dw = lvCred.Columns[i].Width;
						y = m_CurrentEdit.Bounds.Top+lvCred.Top;
						textBoxtabLV.SetBounds(x+lvCred.Left,y,dw,m_CurrentEdit.Bounds.Height);
						textBoxtabLV.Text = m_CurrentEdit.Text;
						textBoxtabLV.Show();
						textBoxtabLV.Focus();
					}
				}
			}
		}
		/*
		 * textBoxtabLV_KeyPress
		 */
		private void textBoxtabLV_KeyPress(object sender, KeyPressEventArgs e) {
			// Enter keeps the edit and Escape cancels it; both hide the box. textBoxtabLV_Leave
			// then applies or drops the text according to m_bCancelEdit.
			if(e!=null) {
				switch((int)e.KeyChar) {
				case 13:	//VK_RETURN
					m_bCancelEdit = false;
					e.Handled = true;
					textBoxtabLV.Hide();
					break;
				case 27:	//VK_ESCAPE
					m_bCancelEdit = true;
					e.Handled = true;
					textBoxtabLV.Hide();
					break;
				}
				lvCred_KeyPress(sender,e);
			}
		}
		/*
		 * textBoxtabLV_Leave
		 */
		private void textBoxtabLV_Leave(object sender, EventArgs e) {
			// Hides the box and writes the text into m_CurrentEdit unless the edit was cancelled;
			// the cancel flag lasts for one edit only.
			textBoxtabLV.Hide();
			if(m_bCancelEdit!=false) {
				m_bCancelEdit = false;
			}
			else {
				if(m_CurrentEdit!=null) {
					m_CurrentEdit.Text = textBoxtabLV.Text;
				}
			}
			lvCred.Focus();
		}
		/*
		 * lvCred_KeyDown
		 */
		private void lvCred_KeyDown(object sender, KeyEventArgs e) {
			lvCredKeyEvent(sender,e);
		}
		/*
		 * lvCred_MouseMove
		 */
		private void lvCred_MouseMove(object sender, MouseEventArgs e) {
			// A drag starts only while the button is held, and it measures from the mouse-down
			// point, not the current position.
			ListViewItem iTm = null;
			int y;
			int x;
			
			m_iSubIndex = 0;
			if(e!=null && m_bMouseDown!=false) {
				x = m_xDown;
				y = m_yDown;
				iTm = lvCred.GetItemAt(x,y);
				if(iTm!=null) {
					m_CurrentSB = iTm.GetSubItemAt(x,y);
					if(m_CurrentSB!=null) {
						m_iSubIndex = iTm.SubItems.IndexOf(m_CurrentSB);
					}
					if(e!=null) {
						DoDragText(null,null,lvCred,e,x,y);
					}
				}
			}
		}
		/*
		 * lvCred_BeforeLabelEdit
		 */
		private void lvCred_BeforeLabelEdit(object sender, LabelEditEventArgs e) {
			// The built-in label edit is cancelled, and the overlay editor opens on the column in
			// m_iSubIndex instead.
			if(e!=null) {
				if(lvCred.SelectedItems!=null && lvCred.SelectedItems.Count>0) {
					e.CancelEdit = true;
					BeginEditListItem(lvCred.SelectedItems[0],m_iSubIndex);
				}
			}	
		}
		/*
		 * lvCred_MouseClick
		 */
		private void lvCred_MouseClick(object sender, MouseEventArgs e) {
			int y;
			int x;
			ListViewItem iTm = null;
			
			// Only the first click after a credentials tab change opens the value column (index 1)
			// for editing.
			if(e!=null && m_bTabListFirstCall!=false) {
				m_bTabListFirstCall = false;
				x = e.X;
				y = e.Y;
				if(x==0) {
					x = m_xDown;
				}
				if(y==0) {
					y = m_yDown;
				}
				lvCred.HitTest(x,y);
				iTm = lvCred.GetItemAt(x,y);
				if(iTm!=null) {
					BeginEditListItem(iTm,1);
				}
			}
		}
		/*
		 * lvCred_ItemSelectionChanged
		 */
		private void lvCred_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) {
		}
		/*
		 * lvCred_KeyPress
		 */
		private void lvCred_KeyPress(object sender, KeyPressEventArgs e) {
		}
		/*
		 * tabSSOInfo_Enter
		 */
		private unsafe void tabSSOInfo_Enter(object sender, EventArgs e) {
			// Entering the page turns on saving of the logon settings and loads them for the
			// selected node.
			m_bSaveSSOInfo = true;
			if(m_pGUIProp!=null && tvBezeichnung.SelectedNode!=null) {
				Module1.ShowSafeEntrySSOInfo(m_pGUIProp,m_pAPMSafeCred,tvBezeichnung,tvBezeichnung.SelectedNode,m_bSaveSSOInfo, chkSSOInfoSendUser,chkSSOInfoSendPass,chkSSOInfoSendOK,chkSSOInfoPassword, rbSSOInfoExact,rbSSOInfoNonExact,rbSSOInfoDisable, cmbSSOInfoAlgorithm,edtSSOInfoTab,edtSSOInfoApplication,edtSSOInfoCaption);
			}
		}
		/*
		 * tbNeueGruppe_Click
		 */
		private unsafe void tbNeueGruppe_Click(object sender, EventArgs e) {
			// Standard pattern: save settings, record activity, disable input, add a node of type
			// 1, clear the fields if a node was created, enable input again.
			DoSaveToReg();
			OnLSAction();
			DoSetInputGUI(false);
			if(m_pGUIProp!=null && 
					Module1.AddSafeNode(m_pGUIProp,m_pAPMSafeCred,m_pUsrNam,tvBezeichnung,
					null,1u,0,false,true)!=null) {
				DoClearFields();
			}
			DoSetInputGUI(true);
		}
		/*
		 * tbNeuerEintrag_Click
		 */
		private unsafe void tbNeuerEintrag_Click(object sender, EventArgs e) {
			// Same pattern as tbNeueGruppe_Click, adding a node of type 2.
			DoSaveToReg();
			OnLSAction();
			DoSetInputGUI(false);
			if(m_pGUIProp!=null && 
					Module1.AddSafeNode(m_pGUIProp,m_pAPMSafeCred,m_pUsrNam,tvBezeichnung,
					null,2u,0,false,true)!=null) {
				DoClearFields();
			}
			DoSetInputGUI(true);
		}
		/*
		 * tbEintragLoeschen_Click
		 */
		private unsafe void tbEintragLoeschen_Click(object sender, EventArgs e) {
			// Settings are saved again after a successful delete; if the tree is left empty, the
			// view is refreshed.
			DoSaveToReg();
			OnLSAction();
			DoSetInputGUI(false);
			if(m_pGUIProp!=null && 
					Module1.DeleteSafeNode(m_pGUIProp,m_pAPMSafeCred,m_pUsrNam,tvBezeichnung,
					tvBezeichnung.SelectedNode,true,true)!=false) {
				DoSaveToReg();
			}
			DoSetInputGUI(true);
			if(tvBezeichnung.Nodes.Count==0) {
				DoLSUpdate();
			}
		}
		/*
		 * tbKeyGenerator_Click
		 */
		private unsafe void tbKeyGenerator_Click(object sender, EventArgs e) {
			bool bEnab;
			
			DoSaveToReg();
			OnLSAction();
			// Read before input is disabled, because disabling pnlCredentials also makes
			// edtPassword.Enabled report false.
			bEnab = edtPassword.Enabled;
			DoSetInputGUI(false);
			if(m_pGUIProp!=null) {
				Module1.GeneratePassword(m_pGUIProp,edtPassword,bEnab);
			}
			DoSetInputGUI(true);
		}
		/*
		 * btnPasswortSichtbar_Click
		 */
		private unsafe void btnPasswortSichtbar_Click(object sender, EventArgs e) {
			string sText = null;
			
			OnLSAction();
			sText = null;
			// Toggles the mask. An unmasked box gets '*', and any other mask char is removed. The
			// tooltip describes the next click.
			switch(edtPassword.PasswordChar) {
			case '\0':
				edtPassword.PasswordChar = '*';
				sText = Marshal.PtrToStringAnsi((IntPtr)Module1.XLS_TXT_PW_IN_PLAIN(m_pLSOwner));
				toolTip.SetToolTip(btnPasswortSichtbar,sText);
				break;
			case '*':
				edtPassword.PasswordChar = '\0';
				sText = Marshal.PtrToStringAnsi((IntPtr)Module1.XLS_TXT_PW_HIDE(m_pLSOwner));
				toolTip.SetToolTip(btnPasswortSichtbar,sText);
				break;
			default:
				edtPassword.PasswordChar = '\0';
				sText = Marshal.PtrToStringAnsi((IntPtr)Module1.XLS_TXT_PW_HIDE(m_pLSOwner));
				toolTip.SetToolTip(btnPasswortSichtbar,sText);
				break;
			}
		}
		/*
		 * btnExecute_Click
		 */
		private unsafe void btnExecute_Click(object sender, EventArgs e) {
			// The button stays disabled while the program runs, to block a second start.
			btnExecute.Enabled = false;
			DoSaveToReg();
			OnLSAction();
			if(m_pGUIProp!=null) {
				Module1.RunSafeEntryProgram(m_pGUIProp,tvBezeichnung,edtExecute);
			}
			btnExecute.Enabled = true;
		}
		/*
		 * tbEintragExport_Click
		 */
		private void tbEintragExport_Click(object sender, EventArgs e) {
		}
		/*
		 * cmbSearch_TextUpdate
		 */
		private unsafe void cmbSearch_TextUpdate(object sender, EventArgs e) {
			// Editing the search text drops the old results, so the next search click starts a new
			// search. The search button needs non-empty text, and the red no-match color is
			// cleared.
			sbyte* pText;
			
			OnLSAction();
			cmbSearch.BackColor = SystemColors.Window;
			pText = (sbyte*)Marshal.StringToHGlobalAnsi(cmbSearch.Text).ToPointer();
			if(pText!=null && *pText!=0) {
				btnSearch.Enabled = true;
			}
			else {
				btnSearch.Enabled = false;
			}
			Marshal.FreeHGlobal((IntPtr)pText);
			pText = null;
			m_iCurFoundNode = -1;
			if(m_pFoundNodes!=null) {
				Array.Clear(m_pFoundNodes,0,m_pFoundNodes.Length);
			}
		}
		/*
		 * edtBenutzername_MouseDown
		 */
		private void edtBenutzername_MouseDown(object sender, MouseEventArgs e) {
			// Shared by several text controls to record the press point and button state used for
			// dragging.
			if(e!=null) {
				OnLSMouseDown(sender,e);
				m_xDown = e.X;
				m_yDown = e.Y;
				m_bMouseDown = true;
			}
		}
		/*
		 * edtBenutzername_MouseUp
		 */
		private void edtBenutzername_MouseUp(object sender, MouseEventArgs e) {
			if(e!=null) {
				m_xDown = e.X;
				m_yDown = e.Y;
				m_bMouseDown = false;
			}
		}
		/*
		 * edtBenutzername_MouseMove
		 */
		private void edtBenutzername_MouseMove(object sender, MouseEventArgs e) {
			if(e!=null) {
				// DoDragText gets the source in one of its control slots, with the others null;
				// coordinates of 0 are passed for these text boxes.
				DoDragText(edtBenutzername,null,null,e,0,0);
			}
		}
		/*
		 * edtPassword_MouseMove
		 */
		private void edtPassword_MouseMove(object sender, MouseEventArgs e) {
			if(e!=null) {
				DoDragText(edtPassword,null,null,e,0,0);
			}
		}
		/*
		 * edtExecute_MouseMove
		 */
		private void edtExecute_MouseMove(object sender, MouseEventArgs e) {
			if(e!=null) {
				DoDragText(edtExecute,null,null,e,0,0);
			}
		}
		/*
		 * richTextCred_MouseMove
		 */
		private void richTextCred_MouseMove(object sender, MouseEventArgs e) {
			if(e!=null) {
				DoDragText(null,richTextCred,null,e,0,0);
			}
		}
		/*
		 * contextMenuBezeichnung_Opening
		 */
		private unsafe void contextMenuBezeichnung_Opening(object sender, CancelEventArgs e) {
			// Menu items follow tbEintragLoeschen.Enabled as set by tvBezeichnung_AfterSelect.
			// Paste also needs m_pAPMSafeChr, and copy and cut need a type 2 node.
			toolStripMenuItemDel.Enabled = tbEintragLoeschen.Enabled;
			toolStripMenuItemRename.Enabled = toolStripMenuItemDel.Enabled;
			toolStripMenuItemPrint.Enabled = toolStripMenuItemDel.Enabled;
			toolStripMenuItemExport.Enabled = toolStripMenuItemDel.Enabled;
			if(toolStripMenuItemDel.Enabled!=false && m_pGUIProp!=null && 
					m_pGUIProp->m_pAPMSafeChr!=null) {
				toolStripMenuItemPaste.Enabled = true;
			}
			else {
				toolStripMenuItemPaste.Enabled = false;
			}
			if(tvBezeichnung.SelectedNode!=null && m_pGUIProp!=null && 
					Module1.GetNodeType(m_pGUIProp,tvBezeichnung.SelectedNode)==2) {
				toolStripMenuItemCopy.Enabled = toolStripMenuItemDel.Enabled;
				toolStripMenuItemCut.Enabled = toolStripMenuItemDel.Enabled;
			}
			else {
				toolStripMenuItemCopy.Enabled = false;
				toolStripMenuItemCut.Enabled = false;
			}
		}
		/*
		 * toolStripButtonTopmost_Click
		 */
		private void toolStripButtonTopmost_Click(object sender, EventArgs e) {
			// The button is disabled during the toggle and its checked state mirrors TopMost.
			toolStripButtonTopmost.Enabled = false;
			if(TopMost!=false) {
				TopMost = false;
			}
			else {
				TopMost = true;
			}
			toolStripButtonTopmost.Checked = TopMost;
			toolStripButtonTopmost.Enabled = true;
		}
		/*
		 * tvBezeichnung_MouseDown
		 */
		private void tvBezeichnung_MouseDown(object sender, MouseEventArgs e) {
			OnLSMouseDown(sender,e);
		}
		/*
		 * tvBezeichnung_NodeMouseClick
		 */
		private void tvBezeichnung_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e) {
			// A right click selects the node first, so the context menu acts on it; any other
			// click toggles expansion.
			if(e!=null && e.Node!=null && e.Button==MouseButtons.Right) {
				m_bTVRightMouseClick = true;
				tvBezeichnung.SelectedNode = e.Node;
				m_bTVRightMouseClick = false;
			}
			else if(e!=null && e.Node!=null) {
				if(e.Node.IsExpanded) {
					e.Node.Collapse();
				}
				else {
					e.Node.Expand();
				}
			}
		}
		/*
		 * cmbSearch_KeyDown
		 */
		private void cmbSearch_KeyDown(object sender, KeyEventArgs e) {
			// Enter starts a search. SuppressKeyPress stops the Enter reaching the box, and
			// cmbSearch_KeyPress swallows '\r' as well.
			OnLSKeyDown(sender,e);
			if(e!=null) {
				if(e.KeyValue==13) {
					btnSearch_Click(sender,null);
					e.Handled = true;
					e.SuppressKeyPress = true;
				}
			}
		}
		/*
		 * cmbSearch_KeyPress
		 */
		private void cmbSearch_KeyPress(object sender, KeyPressEventArgs e) {
			if(e!=null) {
				if(e.KeyChar=='\r') {	
					e.Handled = true;
				}
			}
		}
		/*
		 * tmrSaveCache_Tick
		 */
		private void tmrSaveCache_Tick(object sender, EventArgs e) {
			// The timer is enabled again after each write, so the cache keeps being written every
			// 10 s.
			DoWriteSafeCache();
			tmrSaveCache.Enabled = true;
		}
		/*
		 * richTextCred_LinkClicked
		 */
		private unsafe void richTextCred_LinkClicked(object sender, LinkClickedEventArgs e) {
			sbyte* pLink;
			
			// The clicked link is passed as ANSI text to OpenLink, followed by the usual short
			// pause.
			if(e!=null && e.LinkText!=null) {
				pLink = (sbyte*)Marshal.StringToHGlobalAnsi(e.LinkText.ToString()).ToPointer();
				if(pLink!=null) {
					Module1.OpenLink(m_pLSOwner,pLink,false);
					Module1.Wait(100u);
				}
				Marshal.FreeHGlobal((IntPtr)pLink);
				pLink = null;
			}
		}
		/*
		 * btnSearch_Click
		 */
		private unsafe void btnSearch_Click(object sender, EventArgs e) {
			TreeNode tnFoundNode;
			TreeNode[] FoundNodes;
			int i;
			sbyte* pText;
			
			FoundNodes = null;
			// The search text is added to the history list once, on exact match.
			if(cmbSearch.FindStringExact(cmbSearch.Text)==-1) {
				cmbSearch.Items.Add(cmbSearch.Text);
			}
			if(tvBezeichnung.Enabled!=false) {
				tnFoundNode = null;
				// A new search runs only when the index is -1. The substring pass comes first; if
				// it records nothing, Nodes.Find is tried, which matches node names (keys).
				if(m_iCurFoundNode==-1) {
					pText = (sbyte*)Marshal.StringToHGlobalAnsi(cmbSearch.Text).ToPointer();
					if(pText!=null && *pText!=0) {
						tnFoundNode = CallFindRecursive(tvBezeichnung,pText,null);
					}
					Marshal.FreeHGlobal((IntPtr)pText);
					pText = null;
					if(tnFoundNode==null && m_iCurFoundNode==-1) {
						FoundNodes = null;
						FoundNodes = tvBezeichnung.Nodes.Find(cmbSearch.Text,true);
						if(FoundNodes!=null && FoundNodes.Length>0) {
							for(i=0;i<FoundNodes.Length;i++) {
								if(m_pFoundNodes!=null && m_iCurFoundNode<100) {
									int j;
									bool bFind = false;
									
									for(j=0;j<m_pFoundNodes.Length && bFind==false;j++) {
										if(m_pFoundNodes[j]==FoundNodes[i]) {
											bFind = true;
										}
									}
									if(bFind==false) {
										m_iCurFoundNode++;
										m_pFoundNodes[m_iCurFoundNode] = FoundNodes[i];
									}
								}
							}
							if(m_iCurFoundNode!=-1) {
								m_iCurFoundNode = 0;
							}
							tnFoundNode = FoundNodes[0];
						}
					}
				}
				// Selects the current match and advances. Example: with 3 matches and a longer
				// array, clicks select slots 0, 1 and 2. The fourth click reads a null slot,
				// selects nothing and resets to 0, and the fifth selects the first match again.
				if(m_iCurFoundNode!=-1) {
					tnFoundNode = m_pFoundNodes[m_iCurFoundNode];
					if(m_pFoundNodes!=null && m_iCurFoundNode<m_pFoundNodes.Length) {
						m_iCurFoundNode++;
					}
					else {
						m_iCurFoundNode = 0;
					}
					m_bOnFindNode = true;
					if(tnFoundNode!=null) {
						tvBezeichnung.Focus();
						tvBezeichnung.SelectedNode = tnFoundNode;
						m_bOnFindNode = false;
					}
					else {
						m_iCurFoundNode = 0;
					}
				}
				// Red marks a search that found nothing.
				if(m_iCurFoundNode==-1) {
					cmbSearch.BackColor = Color.Red;
				}
			}
		}
		/*
		 * tbExtendedSettings_Click
		 */
		private unsafe void tbExtendedSettings_Click(object sender, EventArgs e) {
			// The view is refreshed only when the settings dialog reports true.
			bool bOk = false;
			
			tbExtendedSettings.Enabled = false;
			DoSaveToReg();
			OnLSAction();
			DoSetInputGUI(false);
			bOk = Module1.XLS_GUI_USER_CHANGE(m_pLSOwner,null,11200u,8192u,0u,false,true);
			tbExtendedSettings.Enabled = true;
			DoSetInputGUI(true);
			if(bOk!=false) {
				DoLSUpdate();
			}
		}
		/*
		 * tmrLSUpdate_Tick
		 */
		private void tmrLSUpdate_Tick(object sender, EventArgs e) {
			// Input is enabled again here, so code that starts this timer may leave input disabled
			// until the tick.
			tmrLSUpdate.Enabled = false;
			DoLSUpdate();
			DoSetInputGUI(true);
		}
		/*
		 * contextMenuStripRichText_ItemClicked
		 */
		private void contextMenuStripRichText_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
			// The menu is closed and there is a short pause before the action. Items are matched
			// by their Text, so the three texts must differ.
			contextMenuStripRichText.Close();
			Module1.Wait(100u);
			if(e!=null && e.ClickedItem!=null) {
				if(e.ClickedItem.Text==toolStripMenuItemRichTextCut.Text) {
					richTextCred.Cut();
				}
				else if(e.ClickedItem.Text==toolStripMenuItemRichTextCopy.Text) {
					richTextCred.Copy();
				}
				else if(e.ClickedItem.Text==toolStripMenuItemRichTextPaste.Text) {
					richTextCred.Paste();
				}
			}
		}
		/*
		 * contextMenuStripRichText_Opening
		 */
		private void contextMenuStripRichText_Opening(object sender, CancelEventArgs e) {
			bool b;
			bool z;
			
			// Cut and copy need selected text; paste needs text on the clipboard.
			b = !(string.IsNullOrEmpty(richTextCred.SelectedText));
			if(b!=false) {
				toolStripMenuItemRichTextCut.Enabled = true;
			}
			else {
				toolStripMenuItemRichTextCut.Enabled = false;
			}
			if(b!=false) {
				toolStripMenuItemRichTextCopy.Enabled = true;
			}
			else {
				toolStripMenuItemRichTextCopy.Enabled = false;
			}
			z = !(string.IsNullOrEmpty(Clipboard.GetText()));
			if(z!=false) {
				toolStripMenuItemRichTextPaste.Enabled = true;
			}
			else {
				toolStripMenuItemRichTextPaste.Enabled = false;
			}
		}
		/*
		 * tbbtnSupport_Click
		 */
		private unsafe void tbbtnSupport_Click(object sender, EventArgs e) {
			Module1.OpenLink(m_pLSOwner,Module1.XLS_MAIL_Support(m_pLSOwner,null),false);
		}
		/*
		 * notifyIcon_MouseClick
		 */
		private void notifyIcon_MouseClick(object sender, MouseEventArgs e) {
			// A left click, or any click with m_bLeftPressed set, toggles between restoring the
			// window and hiding it. Other buttons always restore it and set m_bOnShowFromTray.
			if(m_bLeftPressed!=false || (e!=null && e.Button==MouseButtons.Left)) {
				if(WindowState==FormWindowState.Minimized) {
					WindowState = FormWindowState.Normal; // before Show: Mono maps a minimized window iconified
					Show();
				}
				else {
					WindowState = FormWindowState.Minimized;
					Hide();
				}
			}
			else {
				m_bOnShowFromTray = true;
				WindowState = FormWindowState.Normal;
				Show();
			}
		}
		/*
		 * GUIDlgSafe_Resize
		 */
		private void GUIDlgSafe_Resize(object sender, EventArgs e) {
		}
		/*
		 * toolStripButtonClose2_Click
		 */
		private void toolStripButtonClose2_Click(object sender, EventArgs e) {
			// Minimizes a normal or maximized window before OnCloseApp, so that request counts as
			// a real close.
			if(WindowState==FormWindowState.Normal || WindowState==FormWindowState.Maximized) {
				WindowState = FormWindowState.Minimized;
			}
			OnCloseApp();
		}
		/*
		 * lvCred_ColumnClick
		 */
		private void lvCred_ColumnClick(object sender, ColumnClickEventArgs e) {
			// Column 0 sorts with comparer mode 3, and other columns with mode 1. A sorter is set
			// only for a valid column with at least two items, but any click on a non-empty list
			// flips the direction.
			uint dw = 1;
			int i;
			
			if(Visible!=false && lvCred!=null && lvCred.Items!=null && lvCred.Items.Count>0) {
				dw = 1;
				i = Convert.ToInt32(e.Column);
				switch(i) {
				case 0:
					dw = 3;
					break;
				case 1:
					dw = 1;
					break;
				default:
					dw = 1;
					break;
				}
				if(Convert.ToInt32(e.Column)<Convert.ToInt32(lvCred.Columns.Count) && lvCred.Items.Count>1) {
					lvCred.ListViewItemSorter = new ListViewItemComparer(
							Convert.ToInt32(e.Column),
							m_bOrderMode,dw);
				}
				if(m_bOrderMode!=false) {
					m_bOrderMode = false;
				}
				else {
					m_bOrderMode = true;
				}
			}
		}
		/*
		 * lvKeySafe_ColumnClick
		 */
		private void lvKeySafe_ColumnClick(object sender, ColumnClickEventArgs e) {
			// Same as lvCred_ColumnClick, always with mode 1, and the direction field is the same
			// one.
			uint dw = 1;
			
			if(Visible!=false && lvKeySafe!=null && lvKeySafe.Items!=null && lvKeySafe.Items.Count>0) {
				dw = 1;
				if(Convert.ToInt32(e.Column)<Convert.ToInt32(lvKeySafe.Columns.Count) && lvKeySafe.Items.Count>1) {
					lvKeySafe.ListViewItemSorter = new ListViewItemComparer(
							Convert.ToInt32(e.Column),
							m_bOrderMode,dw);
				}
				if(m_bOrderMode!=false) {
					m_bOrderMode = false;
				}
				else {
					m_bOrderMode = true;
				}
			}
		}
		/*
		 * btnNews_Click
		 */
		private unsafe void btnNews_Click(object sender, EventArgs e) {
			Module1.OpenLink(m_pLSOwner,Module1.XLS_TXT_NEWSLETTERLINK(m_pLSOwner),false);
			Module1.Wait(100u);
		}
		/*
		 * toolStrip_MouseDown
		 */
		private void toolStrip_MouseDown(object sender, MouseEventArgs e) {
			// The press point is kept in strip coordinates.
			if(e!=null && e.Button==MouseButtons.Left) {
				m_LocPoint = e.Location;
				m_bLocPointValid = true;
			}
		}
		/*
		 * toolStrip_MouseMove
		 */
		private void toolStrip_MouseMove(object sender, MouseEventArgs e) {
			// Moves the form by the pointer's offset from the press point. Example: pressed at
			// (50,10) and now at (60,12), the form moves 10 right and 2 down. The strip moves with
			// the form, so the offset resets after each move.
			if(m_bLocPointValid!=false && e!=null && e.Button==MouseButtons.Left) {
				Left += e.Location.X-m_LocPoint.X;
				Top += e.Location.Y-m_LocPoint.Y;
			}
		}
		/*
		 * btnMinimize_Click
		 */
		private void btnMinimize_Click(object sender, EventArgs e) {
			// Minimizing to the tray does not count as a close request.
			m_bCanClose = false;
			WindowState = FormWindowState.Minimized;
			Hide();
		}
		/*
		 * btnClose_Click
		 */
		private void btnClose_Click(object sender, EventArgs e) {
			// Asks for a close; FormClosing, through OnCloseApp, decides whether it goes ahead.
			m_bCanClose = true;
			Close();
		}
		/*
		 * toolStripTop_MouseDoubleClick
		 */
		private void toolStripTop_MouseDoubleClick(object sender, MouseEventArgs e) {
			btnMaximize_Click(sender,e);
		}
		/*
		 * lblTitle_DoubleClick
		 */
		private void lblTitle_DoubleClick(object sender, EventArgs e) {
			btnMaximize_Click(sender,e);
		}
		/*
		 * GUIDlgSafe_Deactivate
		 */
		private void GUIDlgSafe_Deactivate(object sender, EventArgs e) {
			// Stops a drag from carrying on after focus is lost.
			m_bLocPointValid = false;
		}
		/*
		 * btnCpyUserName_Click
		 */
		private void btnCpyUserName_Click(object sender, EventArgs e) {
			// Copies the user name and highlights its box green. The countdown is set to 10 but
			// the clipboard timer is stopped.
			OnLSAction();
			edtBenutzername.SelectAll();
			edtBenutzername.Copy();
			edtBenutzername.BackColor = Color.LightGreen;
			edtPassword.BackColor = m_BackColorPass;
			tmrClibboard.Enabled = false;
			m_dwClipboardTimer = 10;
		}
		/*
		 * btnCpyPassword_Click
		 */
		private void btnCpyPassword_Click(object sender, EventArgs e) {
			char c;
			
			OnLSAction();
			// Edit boxes with a password mask refuse to copy, so the mask is removed for the copy
			// and put back afterwards.
			c = edtPassword.PasswordChar;
			if(edtPassword.PasswordChar=='*') {
				edtPassword.PasswordChar = '\0';
			}
			edtPassword.PasswordChar = '\0';
			edtPassword.SelectAll();
			edtPassword.Copy();
			edtPassword.BackColor = Color.LightGreen;
			edtBenutzername.BackColor = m_BackColorUser;
			// Starts the countdown after which tmrClibboard empties the clipboard.
			m_dwClipboardTimer = 10;
			tmrClibboard.Enabled = true;
			edtPassword.PasswordChar = c;
		}
		/*
		 * tmrClibboard_Tick
		 */
		private unsafe void tmrClibboard_Tick(object sender, EventArgs e) {
			// Each tick with a count left takes one off, signals progress and runs again. At zero
			// the colors are restored, the end is signalled, the count is reset to 10 and the
			// clipboard is emptied, leaving the timer off. Example: from 10 it takes 11 ticks,
			// about 11 s.
			tmrClibboard.Enabled = false;
			if(m_dwClipboardTimer>0) {
				m_dwClipboardTimer--;
				Module1.SignalClipboardCountdown(m_pLSOwner,1u,101u,0);
				tmrClibboard.Enabled = true;
			}
			else {
				edtBenutzername.BackColor = m_BackColorUser;
				edtPassword.BackColor = m_BackColorPass;
				Module1.SignalClipboardCountdown(m_pLSOwner,2u,102u,0);
				m_dwClipboardTimer = 10;
				Module1.OpenClipboard((HWND__*)edtPassword.Handle.ToPointer());
				Module1.EmptyClipboard();
				Module1.CloseClipboard();
			}
		}
		/*
		 * GUIDlgSafe_VisibleChanged
		 */
		private unsafe void GUIDlgSafe_VisibleChanged(object sender, EventArgs e) {
			string sMsg = null;
			string sTitle = null;
			
			sMsg = null;
			sTitle = null;
			// The tray balloon shows once for 3000 ms each time the flag has been set.
			if(m_bNotifyTrayOK!=false) {
				m_bNotifyTrayOK = false;
				sTitle = Marshal.PtrToStringAnsi((IntPtr)Module1.XLS_TXT_BZN_SAFE(m_pLSOwner));
				sMsg = Marshal.PtrToStringAnsi((IntPtr)Module1.XLS_TXT_BALLOONTIP_TEXT(m_pLSOwner));
				notifyIcon.Visible = true;
				notifyIcon.ShowBalloonTip(3000,sTitle,sMsg,ToolTipIcon.Info);
				sTitle = null;
				sMsg = null;
			}
		}
		/*
		 * tabCredentials_SelectedIndexChanged
		 */
		private void tabCredentials_SelectedIndexChanged(object sender, EventArgs e) {
			// Marks the next list click as the first since the tab change.
			m_bTabListFirstCall = true;
		}
		/*
		 * Dispose
		 */
		protected override void Dispose(bool disposing) {
			// ReleaseResources runs inside try so that base.Dispose(true) runs even if it throws;
			// the finalizer path skips it.
			if (disposing) {
				try {
					ReleaseResources();
				} finally {
					base.Dispose(true);
				}
			} else {
				base.Dispose(false);
			}
		}
	}
}
