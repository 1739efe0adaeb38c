/*
 * A tool-window progress dialog that mirrors a native progress record (m_pLSPara) into two
 * progress bars, buttons and labels. Once the dialog is shown, tmrCtrl polls the record's flags to
 * start or stop AbortTimer and UpdateTimer. UpdateTimer either redraws through DoLSGaugeUpdateGUI
 * directly, or starts a BackgroundWorker that checks the record every 50 ms and reports progress
 * back to the UI thread. m_bUpdateThreadRun and m_bNotifyCloseThread are shared by the worker and
 * the UI thread and coordinate shutdown in FormClosing. The top tool strip acts as a drag handle
 * for moving the window.
 */
#pragma warning disable 817, 1591, 812

using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using SELVONOR;
using std;
using CG.Animation;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SELVONOR
{
    public partial class GUIDlgProgress : System.Windows.Forms.Form
{
    // Private fields

    private System.Windows.Forms.Timer tmrCtrl;

    private System.Windows.Forms.Timer UpdateTimer;

    private System.Windows.Forms.Timer AbortTimer;

    private System.Windows.Forms.Timer WaitTimer;

    private System.Windows.Forms.Timer TimeTimer;

    private System.Windows.Forms.ProgressBar m_pbCur;

    private System.Windows.Forms.ProgressBar m_pbAll;

    private CGAnimation cgProgressAnimate;

    private System.Windows.Forms.Button btnPause;

    private System.Windows.Forms.Panel pnlWaitAVI;

    private System.Windows.Forms.ToolStripStatusLabel lblInfo;

    private System.Windows.Forms.Label lblTo;

    private System.Windows.Forms.Label lblInfoFrom;

    private System.Windows.Forms.Label lblFrom;

    private System.Windows.Forms.Label lblInfoTo;

    private System.Windows.Forms.StatusStrip statusStrip1;

    private System.ComponentModel.BackgroundWorker backgroundWorker;

    private System.Windows.Forms.ProgressBar progressSep;

    private System.Windows.Forms.Button btnCancel;

    private CGAnimation cgAnimationWait;

    private System.Windows.Forms.ToolStrip toolStripTop;

    private System.Windows.Forms.ToolStripButton btnClose;

    private System.Windows.Forms.ToolStripLabel lblTitle;

    private IContainer components;

    // Public fields

    public unsafe TLSSkin* m_pLSSkin;

    public unsafe TfrmDlgProgressInt* m_pFrmDlgProgressInt;

    public unsafe TLSProgressPara* m_pLSPara;

    public unsafe TLSProgressPara* m_pLSLastPara;

    public unsafe TLSFile* m_pLSFile;

    public unsafe sbyte* m_pCaption;

    public unsafe sbyte* m_pProductID;

    public unsafe sbyte* m_pUsrNam;

    public unsafe HWND__* m_hWndParent;

    public unsafe HWND__* m_hwndGUIProgress;

    public unsafe TLSUserConfig* m_pLSUserConfig;

    public unsafe TLSErrHandler* m_pLSErrHandler;

    public unsafe TLSOwner* m_pLSOwner;

    /// <summary>
    /// Decreases by one on each AbortTimer tick; once it is zero, the cancel button is re-enabled
    /// with the kill-task text.
    /// </summary>
    public uint m_dwAbortTimeOut;

    public double m_kbSec;

    public uint m_dwTickStart;

    public uint m_dwLastStart;

    public bool m_bCancelClose;

    /// <summary>
    /// Chooses between redrawing on the UI thread from UpdateTimer and polling on the background
    /// worker.
    /// </summary>
    public bool m_bUpdateVIAThread;

    /// <summary>
    /// True while backgroundWorker_DoWork loops; FormClosing waits for it to become false.
    /// </summary>
    public bool m_bUpdateThreadRun;

    /// <summary>
    /// Set on closing so the worker loop stops at its next condition check.
    /// </summary>
    public bool m_bNotifyCloseThread;

    public bool m_bOnGaugeUpdateGUI;

    public uint m_dwOwnerThreadID;

    public int m_lOldStyle;

    public bool m_bFirstCall;

    public unsafe TLSCritical* m_pProgressCritical;

    public uint m_dwLastAllValue;

    public uint m_dwLastCurValue;

    /// <summary>
    /// Set by a left-button press on the title strip and cleared on deactivation; mouse movement
    /// drags the window only while it is set.
    /// </summary>
    public bool m_bLocPointValid;

    /// <summary>
    /// Press position within the strip, used as the drag origin.
    /// </summary>
    public Point m_LocPoint;

    public FormBorderStyle m_FormBorderStyle;

    // Private methods

    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = null;
        this.components = new System.ComponentModel.Container();
        resources = new System.ComponentModel.ComponentResourceManager(typeof(GUIDlgProgress));
        this.tmrCtrl = new System.Windows.Forms.Timer(this.components);
        this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
        this.AbortTimer = new System.Windows.Forms.Timer(this.components);
        this.WaitTimer = new System.Windows.Forms.Timer(this.components);
        this.TimeTimer = new System.Windows.Forms.Timer(this.components);
        this.m_pbCur = new System.Windows.Forms.ProgressBar();
        this.m_pbAll = new System.Windows.Forms.ProgressBar();
        this.cgProgressAnimate = new CG.Animation.CGAnimation();
        this.btnPause = new System.Windows.Forms.Button();
        this.pnlWaitAVI = new System.Windows.Forms.Panel();
        this.cgAnimationWait = new CG.Animation.CGAnimation();
        this.lblInfo = new System.Windows.Forms.ToolStripStatusLabel();
        this.lblTo = new System.Windows.Forms.Label();
        this.lblInfoFrom = new System.Windows.Forms.Label();
        this.lblFrom = new System.Windows.Forms.Label();
        this.lblInfoTo = new System.Windows.Forms.Label();
        this.statusStrip1 = new System.Windows.Forms.StatusStrip();
        this.backgroundWorker = new System.ComponentModel.BackgroundWorker();
        this.progressSep = new System.Windows.Forms.ProgressBar();
        this.btnCancel = new System.Windows.Forms.Button();
        this.toolStripTop = new System.Windows.Forms.ToolStrip();
        this.btnClose = new System.Windows.Forms.ToolStripButton();
        this.lblTitle = new System.Windows.Forms.ToolStripLabel();
        this.pnlWaitAVI.SuspendLayout();
        this.statusStrip1.SuspendLayout();
        this.toolStripTop.SuspendLayout();
        this.SuspendLayout();
        this.tmrCtrl.Tick += this.tmrCtrl_Tick;
        this.UpdateTimer.Tick += this.UpdateTimer_Tick;
        this.AbortTimer.Tick += this.AbortTimer_Tick;
        this.WaitTimer.Tick += this.WaitTimer_Tick;
        this.TimeTimer.Tick += this.TimeTimer_Tick;
        resources.ApplyResources(this.m_pbCur, "m_pbCur");
        this.m_pbCur.Name = "m_pbCur";
        resources.ApplyResources(this.m_pbAll, "m_pbAll");
        this.m_pbAll.Name = "m_pbAll";
        this.cgProgressAnimate.AutoPlay = false;
        this.cgProgressAnimate.FileName = null;
        resources.ApplyResources(this.cgProgressAnimate, "cgProgressAnimate");
        this.cgProgressAnimate.Name = "cgProgressAnimate";
        this.cgProgressAnimate.TabStop = false;
        resources.ApplyResources(this.btnPause, "btnPause");
        this.btnPause.ForeColor = System.Drawing.SystemColors.ControlText;
        this.btnPause.Name = "btnPause";
        this.btnPause.UseVisualStyleBackColor = true;
        this.btnPause.Click += this.btnPause_Click;
        resources.ApplyResources(this.pnlWaitAVI, "pnlWaitAVI");
        this.pnlWaitAVI.BackColor = System.Drawing.SystemColors.Control;
        this.pnlWaitAVI.Controls.Add(this.cgAnimationWait);
        this.pnlWaitAVI.Name = "pnlWaitAVI";
        this.cgAnimationWait.AutoPlay = false;
        this.cgAnimationWait.FileName = null;
        resources.ApplyResources(this.cgAnimationWait, "cgAnimationWait");
        this.cgAnimationWait.Name = "cgAnimationWait";
        this.cgAnimationWait.TabStop = false;
        this.lblInfo.Name = "lblInfo";
        resources.ApplyResources(this.lblInfo, "lblInfo");
        resources.ApplyResources(this.lblTo, "lblTo");
        this.lblTo.Name = "lblTo";
        resources.ApplyResources(this.lblInfoFrom, "lblInfoFrom");
        this.lblInfoFrom.Name = "lblInfoFrom";
        resources.ApplyResources(this.lblFrom, "lblFrom");
        this.lblFrom.Name = "lblFrom";
        resources.ApplyResources(this.lblInfoTo, "lblInfoTo");
        this.lblInfoTo.Name = "lblInfoTo";
        this.statusStrip1.BackColor = System.Drawing.SystemColors.Control;
        this.statusStrip1.ImageScalingSize = new System.Drawing.Size(22, 22);
        this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.lblInfo });
        this.statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
        resources.ApplyResources(this.statusStrip1, "statusStrip1");
        this.statusStrip1.Name = "statusStrip1";
        this.statusStrip1.SizingGrip = false;
        this.backgroundWorker.WorkerReportsProgress = true;
        this.backgroundWorker.WorkerSupportsCancellation = true;
        this.backgroundWorker.DoWork += this.backgroundWorker_DoWork;
        this.backgroundWorker.RunWorkerCompleted += this.backgroundWorker_RunWorkerCompleted;
        this.backgroundWorker.ProgressChanged += this.backgroundWorker_ProgressChanged;
        resources.ApplyResources(this.progressSep, "progressSep");
        this.progressSep.BackColor = System.Drawing.SystemColors.Control;
        this.progressSep.MarqueeAnimationSpeed = 25;
        this.progressSep.Name = "progressSep";
        this.progressSep.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
        this.progressSep.Value = 100;
        resources.ApplyResources(this.btnCancel, "btnCancel");
        this.btnCancel.Name = "btnCancel";
        this.btnCancel.UseVisualStyleBackColor = true;
        this.btnCancel.Click += this.btnCancel_Click;
        resources.ApplyResources(this.toolStripTop, "toolStripTop");
        this.toolStripTop.BackColor = System.Drawing.SystemColors.ControlDarkDark;
        this.toolStripTop.GripMargin = new System.Windows.Forms.Padding(0);
        this.toolStripTop.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
        this.toolStripTop.ImageScalingSize = new System.Drawing.Size(32, 32);
        this.toolStripTop.Items.AddRange(new System.Windows.Forms.ToolStripItem[]
        {
            this.btnClose,
            this.lblTitle
        });
        this.toolStripTop.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
        this.toolStripTop.Name = "toolStripTop";
        this.toolStripTop.MouseDown += this.toolStripTools_MouseDown;
        this.toolStripTop.MouseMove += this.toolStripTools_MouseMove;
        this.btnClose.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
        this.btnClose.AutoToolTip = false;
        this.btnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
        resources.ApplyResources(this.btnClose, "btnClose");
        this.btnClose.ForeColor = System.Drawing.SystemColors.ControlLight;
        this.btnClose.Name = "btnClose";
        this.btnClose.Click += this.btnClose_Click;
        resources.ApplyResources(this.lblTitle, "lblTitle");
        this.lblTitle.ForeColor = System.Drawing.SystemColors.ControlLight;
        this.lblTitle.Name = "lblTitle";
        this.lblTitle.MouseMove += this.toolStripTools_MouseMove;
        this.lblTitle.MouseDown += this.toolStripTools_MouseDown;
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ControlBox = false;
        this.Controls.Add(this.toolStripTop);
        this.Controls.Add(this.progressSep);
        this.Controls.Add(this.btnCancel);
        this.Controls.Add(this.lblTo);
        this.Controls.Add(this.lblInfoFrom);
        this.Controls.Add(this.lblFrom);
        this.Controls.Add(this.lblInfoTo);
        this.Controls.Add(this.statusStrip1);
        this.Controls.Add(this.btnPause);
        this.Controls.Add(this.cgProgressAnimate);
        this.Controls.Add(this.m_pbAll);
        this.Controls.Add(this.m_pbCur);
        this.Controls.Add(this.pnlWaitAVI);
        this.DoubleBuffered = true;
        this.ForeColor = System.Drawing.SystemColors.ControlText;
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "GUIDlgProgress";
        this.ShowIcon = false;
        this.Deactivate += this.GUIDlgProgress_Deactivate;
        this.Shown += this.GUIDlgProgress_Shown;
        this.Activated += this.GUIDlgProgress_Activated;
        this.FormClosed += this.GUIDlgProgress_FormClosed;
        this.FormClosing += this.GUIDlgProgress_FormClosing;
        this.pnlWaitAVI.ResumeLayout(false);
        this.statusStrip1.ResumeLayout(false);
        this.statusStrip1.PerformLayout();
        this.toolStripTop.ResumeLayout(false);
        this.toolStripTop.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    // Protected methods

    protected override void WndProc(ref Message m)
    {
        // OnMsgApp sees each message first; when it returns true, the default handler never
        // receives that message.
        if (!this.OnMsgApp(m))
        {
            base.WndProc(ref m);
        }
    }

    // Public methods

    public bool LSInitializeComponent()
    {
        var bSuccess = true;
        try
        {
            this.InitializeComponent();
        }
        catch
        {
            bSuccess = false;
        }

        return bSuccess;
    }

    /// <summary>
    /// A null record counts as success without any redraw.
    /// </summary>
    public unsafe bool OnLSGaugeUpdateGUI(TLSProgressPara* pLSPara)
    {
        var bResult = true;
        if (pLSPara != null)
        {
            bResult = this.DoLSGaugeUpdateGUI(pLSPara);
        }
        else
        {
            bResult = true;
        }

        return bResult;
    }

    public unsafe HWND__* GUIDlgGetHandle() => (HWND__*)this.Handle.ToPointer();

    private unsafe void GUIDlgProgress_Shown(object sender, EventArgs e)
    {
        if (this.m_pLSOwner != null)
        {
            // From here on, the owner record's parent and progress window handles both refer to
            // this dialog.
            this.m_pLSOwner->hWndParent = (HWND__*)this.Handle.ToPointer();
            this.m_pLSOwner->hWndProgress = this.m_pLSOwner->hWndParent;
        }

        this.m_hwndGUIProgress = (HWND__*)this.Handle.ToPointer();
        this.m_pbCur.Minimum = 0;
        this.m_pbCur.Maximum = 100;
        this.m_pbCur.Step = 1;
        this.m_pbCur.Value = 0;
        this.m_pbCur.Visible = false;
        this.m_pbAll.Minimum = 0;
        this.m_pbAll.Maximum = 100;
        this.m_pbAll.Step = 1;
        // The overall bar starts at 5 of 100 while the current bar stays hidden at 0; the
        // last-value fields record these starting values.
        this.m_pbAll.Value = 5;
        this.m_pbAll.Visible = true;
        this.m_dwLastAllValue = (uint)Convert.ToInt32(this.m_pbAll.Value);
        this.m_dwLastCurValue = (uint)Convert.ToInt32(this.m_pbCur.Value);
        this.toolStripTop.Visible = true;
        this.btnClose.Text = "r";
        this.btnClose.Visible = true;
        this.btnPause.Visible = false;
        this.btnCancel.Enabled = true;
        this.pnlWaitAVI.Visible = false;
        this.cgProgressAnimate.AutoPlay = false;
        this.cgProgressAnimate.Visible = false;
        this.cgAnimationWait.Visible = false;
        this.cgAnimationWait.AutoPlay = false;
        this.lblInfo.Text = "";
        this.lblInfoFrom.Text = "";
        this.lblInfoTo.Text = "";
        this.lblFrom.Visible = false;
        this.lblTo.Visible = false;
        // The other timers depend on this one, because tmrCtrl enables them from the record's
        // flags.
        this.tmrCtrl.Enabled = true;
    }

    private unsafe void tmrCtrl_Tick(object sender, EventArgs e)
    {
        this.tmrCtrl.Enabled = false;
        if (this.m_pLSPara != null)
        {
            // AbortTimer follows the record's bAbortTimer flag; UpdateTimer runs only when bUpdate
            // is set and no worker is already polling.
            this.AbortTimer.Enabled = this.m_pLSPara->bAbortTimer != 0;
            var bEnabled = this.m_pLSPara->bUpdate != 0 && !this.m_bUpdateThreadRun;
            this.UpdateTimer.Enabled = bEnabled;
        }

        this.tmrCtrl.Enabled = true;
    }

    private unsafe void btnPause_Click(object sender, EventArgs e)
    {
        string text;
        text = null;
        if (this.m_pLSPara == null)
        {
            return;
        }

        // Toggles pause: a paused record gets the pause text, black colour and bPause cleared,
        // otherwise the button shows the continue text and bPause is set; bPaused is then copied
        // from bPause so the two agree.
        if (this.m_pLSPara->bPause != 0)
        {
            var XLS_BTN_PAUSE = Module1.XLS_BTN_PAUSE(this.m_pLSOwner);
            text = new string(XLS_BTN_PAUSE);
            this.btnPause.Text = text;
            text = null;
            this.m_pLSPara->bPause = 0;
            this.btnPause.ForeColor = Color.Black;
        }
        else
        {
            var XLS_BTN_FORTFAHREN = Module1.XLS_BTN_FORTFAHREN(this.m_pLSOwner);
            text = new string(XLS_BTN_FORTFAHREN);
            this.btnPause.Text = text;
            text = null;
            this.m_pLSPara->bPause = 1;
        }

        this.m_pLSPara->bPaused = this.m_pLSPara->bPause;
    }

    private unsafe void AbortTimer_Tick(object sender, EventArgs e)
    {
        string text;
        text = null;
        this.AbortTimer.Stop();
        // With 3 left, three ticks bring the counter to 0 and the fourth re-enables cancel and
        // clears the record's bAbortTimer flag.
        if (this.m_dwAbortTimeOut > 0U)
        {
            this.m_dwAbortTimeOut--;
        }
        else
        {
            if (this.m_pLSPara != null)
            {
                this.m_pLSPara->bAbortTimer = 0;
            }

            this.btnCancel.Enabled = true;
            var XLS_BTN_KILLTASK = Module1.XLS_BTN_KILLTASK(this.m_pLSOwner);
            text = new string(XLS_BTN_KILLTASK);
            this.btnCancel.Text = text;
            text = null;
        }

        this.AbortTimer.Start();
    }

    private unsafe void WaitTimer_Tick(object sender, EventArgs e)
    {
        this.WaitTimer.Stop();
        // While the record is paused, each tick swaps the pause button between black and red, so
        // it blinks.
        if (this.m_pLSPara != null && this.m_pLSPara->bPause != 0)
        {
            if (this.btnPause.ForeColor == Color.Black)
            {
                this.btnPause.ForeColor = Color.Red;
            }
            else
            {
                this.btnPause.ForeColor = Color.Black;
            }
        }

        this.WaitTimer.Start();
    }

    private unsafe void UpdateTimer_Tick(object sender, EventArgs e)
    {
        if (this.m_pLSPara == null)
        {
            return;
        }

        // UpdateTimer stays off after this point unless the non-thread branch re-enables it, or
        // tmrCtrl does so while bUpdate is set and no worker runs.
        this.UpdateTimer.Enabled = false;
        if (this.m_bUpdateVIAThread && !this.m_bUpdateThreadRun && this.Visible)
        {
            // Setting TopMost, waiting 50 ms and clearing it again raises the dialog to the front
            // once.
            this.TopMost = true;
            Module1.Wait(50U);
            this.TopMost = false;
        }

        var bNoAltGauge = true;
        // When the owner has a live alternate gauge window, this dialog does not redraw itself.
        if (this.m_pLSOwner != null && this.m_pLSOwner->m_hWndAltGauge != null &&
            Module1.IsWindow(this.m_pLSOwner->m_hWndAltGauge) != 0)
        {
            bNoAltGauge = false;
        }

        if (!bNoAltGauge || !this.Visible)
        {
            return;
        }

        // Draws once on the UI thread before polling passes to the worker.
        if (!this.m_bUpdateThreadRun && this.m_bUpdateVIAThread)
        {
            this.DoLSGaugeUpdateGUI(this.m_pLSPara);
        }

        if (this.m_bUpdateVIAThread)
        {
            // IsBusy and m_bUpdateThreadRun keep a second worker from starting while one is still
            // polling.
            if (this.backgroundWorker != null && !this.m_bUpdateThreadRun && !this.backgroundWorker.IsBusy)
            {
                this.backgroundWorker.RunWorkerAsync();
            }
        }
        else
        {
            this.DoLSGaugeUpdateGUI(this.m_pLSPara);
            this.UpdateTimer.Enabled = true;
        }
    }

    private void GUIDlgProgress_FormClosed(object sender, FormClosedEventArgs e)
    {
        this.tmrCtrl.Stop();
        this.UpdateTimer.Stop();
        this.AbortTimer.Stop();
        this.WaitTimer.Stop();
        this.TimeTimer.Stop();
    }

    private void GUIDlgProgress_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Setting m_bNotifyCloseThread first makes the worker loop exit; the wait loop then blocks
        // in 25 ms steps until DoWork clears m_bUpdateThreadRun.
        this.m_bNotifyCloseThread = true;
        if (this.backgroundWorker != null && this.backgroundWorker.IsBusy)
        {
            this.backgroundWorker.CancelAsync();
            while (this.m_bUpdateThreadRun)
            {
                Module1.Wait(25U);
            }
        }

        if (e != null)
        {
            // m_bCancelClose can keep the dialog open, but the worker has already been told to
            // stop either way.
            e.Cancel = this.m_bCancelClose;
        }
    }

    private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        this.m_bUpdateThreadRun = false;
        this.m_bNotifyCloseThread = true;
    }

    private unsafe void backgroundWorker_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
        var bNoAltGauge = true;
        if (this.m_pLSOwner != null && this.m_pLSOwner->m_hWndAltGauge != null &&
            Module1.IsWindow(this.m_pLSOwner->m_hWndAltGauge) != 0)
        {
            bNoAltGauge = false;
        }

        // ProgressChanged is raised on the thread that started the worker, here the UI thread, so
        // DoLSGaugeUpdateGUI runs there and not on the worker.
        if (this.Visible && bNoAltGauge)
        {
            this.DoLSGaugeUpdateGUI(this.m_pLSPara);
        }
    }

    private unsafe void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
    {
        this.m_bUpdateThreadRun = true;
        // The loop only checks the record every 50 ms and requests a redraw while bUpdate is set;
        // it stops when the record is null, bDone is set, or closing is signalled.
        while (this.m_pLSPara != null && this.m_pLSPara->bDone == 0 && this.m_bUpdateThreadRun &&
               !this.m_bNotifyCloseThread)
        {
            if (this.m_pLSPara->bUpdate != 0)
            {
                this.backgroundWorker.ReportProgress(0);
            }

            Module1.Wait(50U);
        }

        this.m_bUpdateThreadRun = false;
    }

    private void toolStripTools_MouseDown(object sender, MouseEventArgs e)
    {
        if (e != null && e.Button == MouseButtons.Left)
        {
            var location = e.Location;
            this.m_LocPoint = location;
            this.m_bLocPointValid = true;
        }
    }

    private void toolStripTools_MouseMove(object sender, MouseEventArgs e)
    {
        if (this.m_bLocPointValid && e != null && e.Button == MouseButtons.Left)
        {
            // Moves the form by the pointer's offset from the press point: a press at (10,5)
            // followed by a move to (14,3) shifts the window 4 right and 2 up.
            this.Left += e.Location.X - this.m_LocPoint.X;
            this.Top += e.Location.Y - this.m_LocPoint.Y;
        }
    }

    private void btnClose_Click(object sender, EventArgs e)
    {
        // The close button reuses the cancel handler.
        this.btnCancel_Click(sender, e);
    }

    private void GUIDlgProgress_Deactivate(object sender, EventArgs e)
    {
        // Losing activation ends any drag, so a stale press point is not reused.
        this.m_bLocPointValid = false;
    }

    /// <summary>
    /// Managed disposal calls ReleaseResources, and base disposal still runs if that call throws.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
                this.ReleaseResources();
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
