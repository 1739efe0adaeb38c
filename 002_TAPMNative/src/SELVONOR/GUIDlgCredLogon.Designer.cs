using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using CG.Animation;

namespace SELVONOR
{
    public partial class GUIDlgCredLogon : System.Windows.Forms.Form
    {
        private BackgroundWorker backgroundWorker;
        private System.Windows.Forms.Timer tmrStartUp;
        private System.Windows.Forms.Timer tmrScrSaver;
        private System.ComponentModel.IContainer components;

        public unsafe sbyte* m_plblInfo;
        public unsafe sbyte* m_plblStart;

        public bool m_bCreateNewAccount;
        public bool m_bUpdateThreadRun;
        public bool m_bNotifyCloseThread;
        public bool m_bUpdateVIAThread;
        public bool m_bGlobalAbort;
        public bool m_bSecureID;
        public unsafe sbyte* m_pPrePassword;
        public bool m_bUsePrePassXML;
        public bool m_bInitGauge;

        public bool m_bWaitAVIVisible;
        public bool m_bRegAccessAdm;
        public bool m_bRegAccessHig;
        public bool m_bIsSyncClient;
        public uint m_dwAccessID;
        public unsafe tag_TLSLngFil* m_pLSATRs;
        public uint m_dwATRs;
        public unsafe tag_TLSLogonEvent* m_pLSLogonEvent;
        public unsafe TLSGinaAccount* m_pLSDefAccount;
        public unsafe TLSGinaAccount* m_pLSNewCred;
        public bool m_bUpdateNewCred;
        public unsafe TRFIDPortConfig* m_pRFIDPortConfig;
        public unsafe TLSReg* m_pLSReg;
        public unsafe void* m_CryptHandle;
        public unsafe TLSSCard* m_pLSScard;
        public unsafe TLSTools* m_pLSTools;
        public unsafe TLSLog* m_pLogonLog;
        public unsafe TLSLog* m_pCSVLog;
        public unsafe sbyte* m_psbInfoLogon;
        public unsafe TLSMemoryCard* m_pMemoryCard;
        public unsafe sbyte* m_pSecureID;
        public unsafe sbyte* m_pDefWinlogonCredKey;
        public unsafe sbyte* m_pDefPass;
        public unsafe sbyte* m_pMsgStr;
        public unsafe sbyte* m_pRespBuffer;
        public unsafe sbyte* m_pDevices;

        public uint m_dwPostLogonTimeOut;
        public uint m_dwTIMEGETCERTTIMEOUT;
        public uint m_dwWAITINITLOGON;
        public uint m_dwWAITREADCERT;
        public uint m_dwWAITSEARCHCERT;
        public uint m_dwScreenTO;
        public uint m_dwLogonCertOpt;
        public uint m_dwSymmMethode;
        public uint m_dwSymmKeySize;
        public uint m_dwProvType;
        public uint m_dwShutdownLeft;
        public uint m_dwSecureIDLeft;
        public unsafe sbyte* m_pDefaultProv;
        public unsafe sbyte* m_pDefReaderName;
        public unsafe sbyte* m_pCurReader;
        public unsafe sbyte* m_pOffDomain;

        public bool m_bOnStartUp;
        public bool m_bUserLoggedOn;
        public bool m_bReinitAccount;
        public bool m_bGenerator;
        public bool m_bDefAccountEnc;
        public bool m_bUseDefPass;
        public bool m_bUseDirectCSP;
        public int m_iDTVCertType;
        public int m_iUsedAccountNo;
        public bool m_bAutoChangePass;
        public bool m_bNewLogonDesign;
        public bool m_bUnlockFromAdmin;
        public bool m_bOnCertMgr;

        public bool m_bShowCertMgr;
        public bool m_bClass2Reader;
        public bool m_bUseCertCard;
        public bool m_bUseAnyCard;
        public bool m_bUseKVCard;
        public bool m_bUseStickCard;
        public bool m_bUseCDROM;
        public bool m_bUseRFID;
        public bool m_bUseBluetooth;
        public bool m_bUseACOS;
        public bool m_bUseMifare;
        public bool m_bUseDesfire;

        public bool m_bSmartCardInit;
        public bool m_bValidAnyCard;
        public bool m_bValidKVCard;
        public bool m_bValidMEMCard;
        public bool m_bValidCDROM;
        public bool m_bValidRFID;
        public bool m_bValidBluetooth;
        public bool m_bValidACOS;
        public bool m_bValidMifare;
        public bool m_bValidDesfire;
        public bool m_bValidNTO1;
        public bool m_bValidNTO2;
        public bool m_bValidCertCard;

        public bool m_bCloseWindow;
        public bool m_bSystemUser;
        public bool m_bDontAllowCreate;
        public bool m_bResetMyStore;
        public bool m_bShowSelectCert;
        public bool m_bRevocationCheck;
        public bool m_bExtCheckPVK;
        public bool m_bExtCheckSymm;

        public bool m_bFirstCall;
        public bool m_bTopMostAfterSceenS;
        public bool m_bAllowESCKeyLock;
        public bool m_bAllowESCKey;
        public bool m_bAllowCertCard;
        public bool m_bAllowCDROM;
        public bool m_bAllowRFID;
        public bool m_bAllowBluetooth;
        public bool m_bAllowAnyCard;
        public bool m_bAllowACOSCard;
        public bool m_bAllowMifareCard;
        public bool m_bAllowDesfireCard;
        public bool m_bAllowStickCard;
        public bool m_bAllowKVCard;
        public bool m_bAlladinETokenOnly;
        public bool m_bSimulate;
        public bool m_bLogonAviValid;
        public bool m_bWaitAviValid;
        public bool m_bValidKey;
        public bool m_bESCPress;
        public bool m_bShutdown;
        public bool m_bShowShutdown;
        public bool m_ClassInitReady;

        public unsafe TLSFile* m_pLSFile;
        public unsafe sbyte* m_pProductID;
        public unsafe sbyte* m_pUsrNam;
        public bool m_bRetVal;

        public unsafe bool* m_pbAbort;

        public bool m_bUnlockErrorUser;
        public bool m_bWin10StyleActive;
        public bool m_bWin10SetStyleFnt;
        public bool m_bBackGroundRepaint;
        public bool m_bOnMsgUpdate;
        public bool m_bAddNewUser;
        public uint m_dwRmvLevel;
        public unsafe void* m_pvParam;
        public uint m_dwOption;

        public unsafe HWND__* m_hWndOldAltGauge;
        public unsafe HWND__* m_hWndParent;

        public unsafe TLSUserConfig* m_pLSUserConfig;
        public unsafe TLSErrHandler* m_pLSErrHandler;
        public unsafe TLSOwner* m_pLSOwner;
        public unsafe TLSSkin* m_pLSSkin;
        public tag_TLSEvent m_LSEvent;

        public bool m_bLocPointValid;
        public Point m_LocPoint;
        public FormBorderStyle m_FormBorderStyle;



        private ToolTip toolTip;
        private Label lblInfo;
        private Label lblStart;
        private CGAnimation cgProgressCard;
        private CGAnimation cgProgressWait;
        private Panel pnlButton;
        private Button btnSecureID;
        private Button btnShutdown;
        private Label lblProgramName;
        private Button btnCancel;
        private PictureBox pictureBoxLogon;
        private PictureBox pictureBoxLogonBusiness;
        private ProgressBar progressSep;
        private System.Windows.Forms.Timer tmrBackGround;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = null;
            this.components = new System.ComponentModel.Container();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIDlgCredLogon));
            this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.tmrStartUp = new System.Windows.Forms.Timer(this.components);
            this.tmrScrSaver = new System.Windows.Forms.Timer(this.components);
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.cgProgressCard = new CG.Animation.CGAnimation();
            this.cgProgressWait = new CG.Animation.CGAnimation();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.progressSep = new System.Windows.Forms.ProgressBar();
            this.lblProgramName = new System.Windows.Forms.Label();
            this.btnSecureID = new System.Windows.Forms.Button();
            this.btnShutdown = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pictureBoxLogon = new System.Windows.Forms.PictureBox();
            this.pictureBoxLogonBusiness = new System.Windows.Forms.PictureBox();
            this.tmrBackGround = new System.Windows.Forms.Timer(this.components);
            this.pnlButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogonBusiness)).BeginInit();
            this.SuspendLayout();
            // 
            // backgroundWorker
            // 
            this.backgroundWorker.WorkerReportsProgress = true;
            this.backgroundWorker.WorkerSupportsCancellation = true;
            this.backgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.backgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            this.backgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ProgressChanged);
            // 
            // tmrStartUp
            // 
            this.tmrStartUp.Tick += new System.EventHandler(this.tmrStartUp_Tick);
            // 
            // tmrScrSaver
            // 
            this.tmrScrSaver.Interval = 1000;
            this.tmrScrSaver.Tick += new System.EventHandler(this.tmrScrSaver_Tick);
            // 
            // lblInfo
            // 
            resources.ApplyResources(this.lblInfo, "lblInfo");
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblInfo.Name = "lblInfo";
            // 
            // lblStart
            // 
            resources.ApplyResources(this.lblStart, "lblStart");
            this.lblStart.BackColor = System.Drawing.Color.Transparent;
            this.lblStart.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.lblStart.Name = "lblStart";
            this.lblStart.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GUIDlgCredLogon_MouseMove);
            this.lblStart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GUIDlgCredLogon_MouseDown);
            // 
            // cgProgressCard
            // 
            this.cgProgressCard.AutoPlay = false;
            this.cgProgressCard.FileName = null;
            resources.ApplyResources(this.cgProgressCard, "cgProgressCard");
            this.cgProgressCard.Name = "cgProgressCard";
            this.cgProgressCard.TabStop = false;
            this.cgProgressCard.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GUIDlgCredLogon_MouseMove);
            this.cgProgressCard.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GUIDlgCredLogon_MouseDown);
            // 
            // cgProgressWait
            // 
            this.cgProgressWait.AutoPlay = false;
            this.cgProgressWait.FileName = null;
            resources.ApplyResources(this.cgProgressWait, "cgProgressWait");
            this.cgProgressWait.Name = "cgProgressWait";
            this.cgProgressWait.TabStop = false;
            // 
            // pnlButton
            // 
            this.pnlButton.BackColor = System.Drawing.SystemColors.Control;
            this.pnlButton.Controls.Add(this.progressSep);
            this.pnlButton.Controls.Add(this.lblProgramName);
            this.pnlButton.Controls.Add(this.btnSecureID);
            this.pnlButton.Controls.Add(this.btnShutdown);
            this.pnlButton.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.pnlButton, "pnlButton");
            this.pnlButton.Name = "pnlButton";
            // 
            // progressSep
            // 
            this.progressSep.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.progressSep, "progressSep");
            this.progressSep.MarqueeAnimationSpeed = 25;
            this.progressSep.Name = "progressSep";
            this.progressSep.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.progressSep.Value = 100;
            // 
            // lblProgramName
            // 
            resources.ApplyResources(this.lblProgramName, "lblProgramName");
            this.lblProgramName.BackColor = System.Drawing.Color.Transparent;
            this.lblProgramName.Name = "lblProgramName";
            // 
            // btnSecureID
            // 
            resources.ApplyResources(this.btnSecureID, "btnSecureID");
            this.btnSecureID.Name = "btnSecureID";
            this.btnSecureID.UseVisualStyleBackColor = true;
            this.btnSecureID.MouseLeave += new System.EventHandler(this.btnWin10Style_MouseLeave);
            this.btnSecureID.Click += new System.EventHandler(this.btnSecureID_Click);
            this.btnSecureID.MouseEnter += new System.EventHandler(this.btnWin10Style_MouseEnter);
            // 
            // btnShutdown
            // 
            resources.ApplyResources(this.btnShutdown, "btnShutdown");
            this.btnShutdown.Name = "btnShutdown";
            this.btnShutdown.UseVisualStyleBackColor = true;
            this.btnShutdown.MouseLeave += new System.EventHandler(this.btnWin10Style_MouseLeave);
            this.btnShutdown.Click += new System.EventHandler(this.btnShutdown_Click);
            this.btnShutdown.MouseEnter += new System.EventHandler(this.btnWin10Style_MouseEnter);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.MouseLeave += new System.EventHandler(this.btnWin10Style_MouseLeave);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnCancel.MouseEnter += new System.EventHandler(this.btnWin10Style_MouseEnter);
            // 
            // pictureBoxLogon
            // 
            this.pictureBoxLogon.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxLogon, "pictureBoxLogon");
            this.pictureBoxLogon.Name = "pictureBoxLogon";
            this.pictureBoxLogon.TabStop = false;
            // 
            // pictureBoxLogonBusiness
            // 
            this.pictureBoxLogonBusiness.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.pictureBoxLogonBusiness, "pictureBoxLogonBusiness");
            this.pictureBoxLogonBusiness.Name = "pictureBoxLogonBusiness";
            this.pictureBoxLogonBusiness.TabStop = false;
            // 
            // tmrBackGround
            // 
            this.tmrBackGround.Tick += new System.EventHandler(this.tmrBackGround_Tick);
            // 
            // GUIDlgCredLogon
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ControlBox = false;
            this.Controls.Add(this.pictureBoxLogonBusiness);
            this.Controls.Add(this.pictureBoxLogon);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.lblStart);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.cgProgressCard);
            this.Controls.Add(this.cgProgressWait);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GUIDlgCredLogon";
            this.ShowInTaskbar = false;
            this.Deactivate += new System.EventHandler(this.GUIDlgCredLogon_Deactivate);
            this.Load += new System.EventHandler(this.GUIDlgCredLogon_Load);
            this.Shown += new System.EventHandler(this.GUIDlgCredLogon_Shown);
            this.Activated += new System.EventHandler(this.GUIDlgCredLogon_Activated);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.GUIDlgCredLogon_MouseDown);
            this.Move += new System.EventHandler(this.GUIDlgCredLogon_Move);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GUIDlgCredLogon_FormClosing);
            this.Resize += new System.EventHandler(this.GUIDlgCredLogon_Resize);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.GUIDlgCredLogon_MouseMove);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.GUIDlgCredLogon_KeyDown);
            this.KeyPreview = true; // Esc and F10 reach the screen from the focused control
            this.pnlButton.ResumeLayout(false);
            this.pnlButton.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogonBusiness)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public unsafe void SetWindows10Style(HWND__ *hwnd)
        {
            Color wColor;
            float fScale;
            HBITMAP__ *hNativeBitmap;
            HWND__ *hwndShell;
            IntPtr hBitmap;
            HDC__ *scrDC, memDC;
            HBITMAP__ *hTempBitmap;
            int iXPos, iYPos;
            int iWidth, iHeight, iScaledWidth, iScaledHeight;
            int iCor = 0;
            uint dwColor;
            uint dwColorInv;
            bool bFirstCall;
            Color wColorDark;
            Color wColorInv;

            Font fontLblStart = null;
            Font fontLblInfo = null;
            Font fontBut = null;

            bFirstCall = true;

            this.pictureBoxLogon.Visible = false;
            this.pictureBoxLogonBusiness.Visible = false;

            if (!m_bNewLogonDesign)
                return;

            if (!Module1.GetShellTaskbarIsActive(m_pLSOwner))
                return;

            iCor = 4;
            if (m_bWin10SetStyleFnt)
            {
                if (Module1.FLS_ISLIGHT_LOGON(m_pLSOwner))
                {
                    this.pictureBoxLogonBusiness.Visible = true;
                }
                else
                {
                    this.pictureBoxLogon.Visible = true;
                }
            }

            iWidth = this.Size.Width;
            iHeight = this.Size.Height;
            iXPos = this.Location.X;
            iYPos = this.Location.Y;
            hwndShell = Module1.GetShellWindow();
            fScale = (float)Module1.ScaleMyFunc(hwnd);
            if (fScale < 1.0)
            {
                fScale = (float)Module1.ScaleMyFunc(null);
            }
            Point point1 = new Point(iXPos, iYPos);
            Point point = point1;
            this.m_LocPoint = point;

            iWidth = (int)Module1.LSRound((float)(iWidth * fScale));
            iHeight = (int)Module1.LSRound((float)(iHeight * fScale));

            iScaledWidth = iXPos;
            iScaledHeight = iYPos;

            iXPos = (int)Module1.LSRound( (float)(iXPos * fScale));
            iYPos = (int)Module1.LSRound((float)(iYPos * fScale));


            scrDC = Module1.GetDC(hwndShell);
            memDC = null;
            if (scrDC != null)
                memDC = Module1.CreateCompatibleDC(scrDC);
            hNativeBitmap = null;
            if (scrDC != null)
                hNativeBitmap = Module1.CreateCompatibleBitmap(scrDC, iWidth, iHeight);

            if ((scrDC == null) || (memDC == null) || (hNativeBitmap  == null))
            {
                if (hNativeBitmap != null)
                    Module1.DeleteObject(hNativeBitmap);
                if (memDC != null)
                    Module1.DeleteDC(memDC);
                if (scrDC != null)
                    Module1.ReleaseDC(hwndShell, scrDC);
                return;
            }

            if (!this.m_bWin10StyleActive)
            {
                this.m_bWin10StyleActive = true;
            }

            if (this.m_bWin10SetStyleFnt)
            {
                // Remove border 
                this.FormBorderStyle = FormBorderStyle.None;
                // Stop das Window
                this.cgProgressCard.AutoPlay = false;
                this.cgProgressWait.AutoPlay = false;
                // Make das Window unsichtbar 
                this.cgProgressCard.Visible = false;
                this.cgProgressWait.Visible = false;
                this.pnlButton.BackColor = Color.Transparent;
            }

            void* hOldBitmap = Module1.SelectObject(memDC, hNativeBitmap);
            Module1.BitBlt(memDC, 0, 0, iWidth, iHeight, scrDC, iXPos, iYPos, 0x00CC0020u);

            if (bFirstCall)
            {
                iCor = 4;
                hBitmap = (IntPtr)hNativeBitmap;
                this.BackgroundImage = System.Drawing.Bitmap.FromHbitmap(hBitmap);

                btnCancel.FlatStyle = FlatStyle.Flat;
                btnCancel.FlatAppearance.CheckedBackColor = Color.Transparent;
                this.btnCancel.FlatAppearance.BorderSize = 1;
                hTempBitmap = Module1.CreateCompatibleBitmap(scrDC, this.btnCancel.Size.Width, this.btnCancel.Size.Height);
                Module1.SelectObject(memDC, hTempBitmap);
                Module1.BitBlt(memDC, 0, 0, this.btnCancel.Size.Width, this.btnCancel.Size.Height, scrDC, iXPos + this.btnCancel.Location.X, iYPos + this.pnlButton.Location.Y + this.btnCancel.Location.Y, 0x00CC0020u);
                dwColor = Module1.GetPixel(memDC, 10, 10);
                dwColorInv = Module1.BackGroundIsDarkColorMyFunc(dwColor, 186);

                wColor = System.Drawing.ColorTranslator.FromWin32((int)dwColor);
                wColorInv = System.Drawing.ColorTranslator.FromWin32((int)dwColorInv);

                this.btnCancel.BackColor = Color.Transparent;
                this.btnCancel.FlatAppearance.MouseOverBackColor = Color.Transparent;

                // Bitmap für Button loeschen
                Module1.SelectObject(memDC, hNativeBitmap);
                if (hTempBitmap != null)
                {
                    Module1.DeleteObject(hTempBitmap);
                }
                hTempBitmap = (HBITMAP__ *)null;


                // Modify Button SecureID
                btnSecureID.FlatStyle = FlatStyle.Flat;
                btnSecureID.FlatAppearance.CheckedBackColor = Color.Transparent;
                // Set a 1 pixel border size
                this.btnSecureID.FlatAppearance.BorderSize = 1;
                this.btnSecureID.BackColor = Color.Transparent;
                this.btnSecureID.FlatAppearance.MouseOverBackColor = Color.Transparent;

                // Modify Button Shutdown
                btnShutdown.FlatStyle = FlatStyle.Flat;
                btnShutdown.FlatAppearance.CheckedBackColor = Color.Transparent;
                // Set a 1 pixel border size
                this.btnShutdown.FlatAppearance.BorderSize = 1;
                this.btnShutdown.BackColor = Color.Transparent;
                this.btnShutdown.FlatAppearance.MouseOverBackColor = Color.Transparent;

                this.lblStart.ForeColor = wColorInv;
                this.lblInfo.ForeColor = wColorInv;
                this.btnCancel.ForeColor = wColorInv;
                this.btnSecureID.ForeColor = wColorInv;
                this.btnShutdown.ForeColor = wColorInv;


                this.progressSep.ForeColor = wColorInv;
                this.progressSep.BackColor = wColor;

                this.lblProgramName.BackColor = Color.Transparent;
            }
            else
            {
                dwColor = Module1.GetPixel(memDC, 10, 10);
                wColorDark = System.Drawing.ColorTranslator.FromWin32((int)dwColor);
                this.BackColor = wColorDark;
                this.pnlButton.BackColor = wColorDark;

                iCor = 0;

                this.BackColor = wColorDark;
                this.pnlButton.BackColor = wColorDark;

                // Modify Button Cancel
                btnCancel.FlatStyle = FlatStyle.Flat;
                btnCancel.FlatAppearance.CheckedBackColor = Color.Transparent;
                // Set a 1 pixel border size
                this.btnCancel.FlatAppearance.BorderSize = 1;
                hTempBitmap = Module1.CreateCompatibleBitmap(scrDC, this.btnCancel.Size.Width, this.btnCancel.Size.Height);
                Module1.SelectObject(memDC, hTempBitmap);
                Module1.BitBlt(memDC, 0, 0, this.btnCancel.Size.Width, this.btnCancel.Size.Height, scrDC, iXPos + this.btnCancel.Location.X, iYPos + this.pnlButton.Location.Y + this.btnCancel.Location.Y, 0x00CC0020u);
                dwColor = Module1.GetPixel(memDC, 10, 10);
                dwColorInv = Module1.BackGroundIsDarkColorMyFunc(dwColor, 186);

                wColor = System.Drawing.ColorTranslator.FromWin32((int)dwColor);
                wColorInv = System.Drawing.ColorTranslator.FromWin32((int)dwColorInv);

                this.btnCancel.BackColor = wColor;
                this.btnCancel.ForeColor = wColorInv;

                // Bitmap für Button loeschen
                Module1.SelectObject(memDC, hNativeBitmap);
                if (hTempBitmap != null)
                {
                    Module1.DeleteObject(hTempBitmap);
                }
                hTempBitmap = (HBITMAP__*)null;


                // Modify Button SecureID
                btnSecureID.FlatStyle = FlatStyle.Flat;
                btnSecureID.FlatAppearance.CheckedBackColor = Color.Transparent;
                // Set a 1 pixel border size
                this.btnSecureID.FlatAppearance.BorderSize = 1;
                this.btnSecureID.BackColor = wColor;
                this.btnSecureID.ForeColor = wColorInv;

                // Modify Button Shutdown
                btnShutdown.FlatStyle = FlatStyle.Flat;
                btnShutdown.FlatAppearance.CheckedBackColor = Color.Transparent;
                // Set a 1 pixel border size
                this.btnShutdown.FlatAppearance.BorderSize = 1;
                this.btnShutdown.BackColor = wColor;
                this.btnShutdown.ForeColor = wColorInv;
            }

            if (this.m_bWin10SetStyleFnt)
            {
                this.m_bWin10SetStyleFnt = false;
                if (bFirstCall)
                {
                    fontLblStart = new Font(this.lblStart.Font.Name, this.lblStart.Font.Size + (float)iCor, FontStyle.Bold);
                    this.lblStart.Font = fontLblStart;

                    fontLblInfo = new Font(this.lblInfo.Font.Name, this.lblInfo.Font.Size + iCor, FontStyle.Regular);
                    this.lblInfo.Font = fontLblInfo;

                    fontBut = new Font(this.btnCancel.Font.Name, this.btnCancel.Font.Size + iCor, FontStyle.Bold);
                    this.btnCancel.Font = fontBut;

                    this.btnSecureID.Font = fontBut;
                    this.btnShutdown.Font = fontBut;
                }
            }

            Module1.SelectObject(memDC, hOldBitmap);
            if (hNativeBitmap != null)
            {
                Module1.DeleteObject(hNativeBitmap);
            }
            hNativeBitmap = null;
            if (memDC != null)
            {
                Module1.DeleteDC(memDC);
            }
            memDC = (HDC__ *)null;
            if (scrDC != null)
            {
                Module1.ReleaseDC(hwndShell, scrDC);
            }
            scrDC = (HDC__ *)null;
        }



        protected unsafe override void WndProc(ref Message m)
        {
            bool returnValue;

            returnValue = OnMsgApp(m);
            if (!returnValue)
                base.WndProc(ref m);
        }

        public bool LSInitializeComponent()
        {
            bool bRetVal;
            try
            {
                InitializeComponent();
                bRetVal = true;
            }
            catch (Exception)
            {
                bRetVal = false;
            }
            bool returnValue = bRetVal;
            return returnValue;
        }

        public unsafe bool IsSyncClient()
        {
            bool returnValue = !Module1.IsStandAlone(this.m_pLSOwner, 0);
            return returnValue;
        }


        public unsafe static bool IsCardInsert(object pUserData)
        {
            GUIDlgCredLogon pLogon = null;
            if (pUserData != null)
            {
                pLogon = (GUIDlgCredLogon)pUserData;
            }
            bool bRetVal = pLogon != null;
            if (bRetVal && pLogon.m_pLSScard != null)
            {
                bRetVal = Module1.IsSmartCardPresent(pLogon.m_pLSScard, pLogon.GetCurrentReaderName(), -1, false, true) || pLogon.m_bSecureID;
            }
            bool returnValue = bRetVal;
            return returnValue;
        }


        public unsafe bool DoLogonUpdateGUI()
        {
            string strInfo = null;
            bool returnValue;
            bool bRetVal = true;
            strInfo = null;

            this.btnSecureID.Visible = Module1.g_bSecureIDVisible;
            this.btnShutdown.Visible = Module1.g_bShutdownVisible;

            strInfo = Marshal.PtrToStringAnsi((IntPtr)m_plblInfo);
            lblInfo.Text = strInfo;
            strInfo = null;
            strInfo = Marshal.PtrToStringAnsi((IntPtr)m_plblStart);
            lblStart.Text = strInfo;
            strInfo = null;

            if (!this.m_bWin10StyleActive)
            {
                if ((Module1.g_dwProgressStatus == 2U) || (Module1.g_dwProgressStatus == 1U))
                {
                    if (this.cgProgressCard.Visible)
                    {
                        this.cgProgressCard.Visible = false;
                    }
                    if (this.cgProgressCard.AutoPlay)
                    {
                        this.cgProgressCard.AutoPlay = false;
                    }
                    if (!this.cgProgressWait.Visible)
                    {
                        this.cgProgressWait.Visible = true;
                    }
                    if (!this.cgProgressWait.AutoPlay)
                    {
                        this.cgProgressWait.AutoPlay = true;
                    }
                }
                else
                {
                    if (this.cgProgressCard.Visible)
                    {
                        this.cgProgressCard.Visible = false;
                    }
                    if (this.cgProgressCard.AutoPlay)
                    {
                        this.cgProgressCard.AutoPlay = false;
                    }
                    if (this.cgProgressWait.Visible)
                    {
                        this.cgProgressWait.Visible = false;
                    }
                    if (this.cgProgressWait.AutoPlay)
                    {
                        this.cgProgressWait.AutoPlay = false;
                    }
                }
            }

            if ((this.m_bAllowESCKey) && (!this.btnCancel.Enabled))
            {
                this.m_bGlobalAbort = true;
            }
            returnValue = bRetVal;
            return returnValue;
        }

        public unsafe sbyte* GetCurrentReaderName()
        {
            sbyte *returnValue = (sbyte *)this.m_pCurReader;
            return returnValue;
        }

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {

            m_bUpdateThreadRun = true;
            while (m_bUpdateThreadRun && m_bNotifyCloseThread == false)
            {
                backgroundWorker.ReportProgress(0);
                Module1.Wait(100);
            }
            m_bUpdateThreadRun = false;
        }

        private void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            DoLogonUpdateGUI();
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            m_bUpdateThreadRun = false;
            m_bNotifyCloseThread = true;
        }

        private unsafe void GUIDlgCredLogon_Shown(object sender, EventArgs e)
        {
            IntPtr hFromForm;

            if (this.Visible)
            {
                this.TopMost = true;
                Module1.Wait(50);

                hFromForm = this.Handle;
                Module1.BringWindowToFront(this.m_pLSOwner, (HWND__ *)hFromForm.ToPointer(), true);
            }
            tmrStartUp.Enabled = true;
            tmrScrSaver.Enabled = true;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (this.m_bAllowESCKey)
            {
                btnCancel.Enabled = false;
                this.m_bESCPress = true;
                backgroundWorker.CancelAsync();

                // Wait for the background thread to terminate
                uint count = 20;

                while (this.m_bUpdateThreadRun && count > 0)
                {
                    Module1.Wait(50);

                    if (count > 0)
                        count--;
                }
            }
        }

        private void btnShutdown_Click(object sender, EventArgs e)
        {
            Module1.g_bSecureIDVisible = false;
            btnSecureID.Visible = Module1.g_bSecureIDVisible;
            btnShutdown.Enabled = false;
            this.m_bShutdown = true;
            this.m_bGlobalAbort = true;
            Module1.Wait(50);
        }


        private unsafe void tmrScrSaver_Tick(object sender, EventArgs e)
        {
            IntPtr hFromForm;
            bool oldTopMost;

            tmrScrSaver.Enabled = false;

            if (!Module1.IsScreenSaverOff(this.m_pLSOwner))
            {
                if (Module1.IsScreenSaverRunning(this.m_pLSOwner))
                {
                    if (!this.m_bTopMostAfterSceenS)
                    {
                        this.m_bTopMostAfterSceenS = true;
                    }
                    this.m_dwScreenTO = 50;
                }
                else
                {
                    if (this.m_bTopMostAfterSceenS)
                    {
                        oldTopMost = this.TopMost;
                        this.TopMost = true;
                        Module1.Wait(50);

                        hFromForm = this.Handle;
                        Module1.BringWindowToFront(this.m_pLSOwner, (HWND__ *)hFromForm.ToPointer(), true);
                        this.m_bTopMostAfterSceenS = false;

                        this.TopMost = oldTopMost;
                    }
                    this.m_dwScreenTO = this.m_dwScreenTO - 1;
                }

                if (this.m_dwScreenTO <= 1)
                {
                    this.m_dwScreenTO = 50;
                    Module1.KeepScreenAwake(this.m_pLSOwner, true, 0);
                }
            }

            m_bFirstCall = false;

            tmrScrSaver.Enabled = true;
        }

        private void GUIDlgCredLogon_KeyDown(object sender, KeyEventArgs e)
        {
            if (this.Visible && e != null)
            {
                if (e.KeyValue == 121) // F10
                {
                    if (!m_bOnCertMgr)
                        DoCertificateMgr();
                    e.Handled = true;
                }
                if (e.KeyValue == 13) // Enter
                    return;

                if (e.KeyValue == 27) // ESC
                {
                    if (this.m_bAllowESCKey)
                    {
                        btnCancel_Click(sender, e);
                    }
                    e.Handled = true;
                }
            }
        }

        private void GUIDlgCredLogon_MouseDown(object sender, MouseEventArgs e)
        {

            if (e != null)
            {
                if (e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    Point loc1 = e.Location;
                    m_LocPoint = loc1;
                    m_bLocPointValid = true;
                }
            }

        }

        private void GUIDlgCredLogon_MouseMove(object sender, MouseEventArgs e)
        {
            if (e != null)
            {
                if (!m_bWin10StyleActive)
                {
                    if ((e.Button == System.Windows.Forms.MouseButtons.Left) && (m_bLocPointValid))
                    {
                        this.Left += (e.Location.X - m_LocPoint.X);
                        this.Top += (e.Location.Y - m_LocPoint.Y);
                    }
                }
            }
        }

        private void GUIDlgCredLogon_Deactivate(object sender, EventArgs e)
        {
            m_bLocPointValid = false;
        }

        private unsafe void GUIDlgCredLogon_Move(object sender, EventArgs e)
        {
        }

        private void btnWin10Style_MouseEnter(object sender, EventArgs e)
        {
            System.Windows.Forms.Button btn = null;

            btn = (System.Windows.Forms.Button)sender;
            if (this.m_bWin10StyleActive && (btn != null))
            {
                System.Drawing.Font style = new System.Drawing.Font(btn.Font.Name, (float)(btn.Font.Size + 2), FontStyle.Bold);
                btn.Font = style;
            }
        }

        private void btnWin10Style_MouseLeave(object sender, EventArgs e)
        {
            System.Windows.Forms.Button btn = null;

            btn = (System.Windows.Forms.Button)sender;
            if (this.m_bWin10StyleActive && (btn != null))
            {
                System.Drawing.Font style = new System.Drawing.Font(btn.Font.Name, (float)(btn.Font.Size - 2), FontStyle.Bold);
                btn.Font = style;
            }
        }

        private void GUIDlgCredLogon_Resize(object sender, EventArgs e)
        {
        }


        private void GUIDlgCredLogon_Load(object sender, EventArgs e)
        {
        }

        private void tmrBackGround_Tick(object sender, EventArgs e)
        {
            this.tmrBackGround.Stop();
        }

        protected override unsafe void Dispose(bool bDisposing)
        {
            if (bDisposing)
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
