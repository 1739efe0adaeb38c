/*
 * Shows a borderless wait window, hidden from the taskbar, that starts fully transparent and is
 * driven by timers. Shown records the starting X position and starts tmrStartUp. tmrClose reads a
 * shared state value through m_pdwHandle and hides the window, closing it once the caption is
 * empty and m_dwCloseTimer runs out. SetWindowSizeWidth resizes and shifts the window when the
 * caption changes, using m_iLocationX as its fixed reference.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace SELVONOR
{
    public partial class WaitFrm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Timer tmrClose;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer tmrStartUp;
        private unsafe TLSUserConfig* m_pLSUserConfig;
        private uint m_dwValue;
        private unsafe sbyte* m_WaitDlgCap;
        private unsafe sbyte* m_LastDlgCap;
        /// <summary>
        /// X position captured in WaitFrm_Shown. SetWindowSizeWidth offsets from it, not from the
        /// current location, so repeated caption changes do not add up.
        /// </summary>
        private int m_iLocationX;
        private int m_iPer;
        private bool m_bStartUpTimer;
        private bool m_bFreeOLE;
        private bool m_bRegAccessHig;
        private bool m_bRegAccessAdm;
        private unsafe HWND__* m_hWndParent;
        private Boolean m_bPer;
        private bool m_bCircleOnly;
        private uint m_dwWaitTimeout;
        private bool m_bGlobalAbort;
        private unsafe TLSErrHandler* m_pLSErrHandler;
        private unsafe TLSOwner* m_pLSOwner;
        private bool m_bLocPointValid;
        private Point m_LocPoint;
        private Color m_BackColor;
        private System.Windows.Forms.Timer tmrCheckCloseEvent;
        private Brush m_BrushColor;
        /// <summary>
        /// Points at a state value read as an int by tmrClose_Tick: 3 hides at once, and 2 sets 100
        /// percent before hiding.
        /// </summary>
        private unsafe uint* m_pdwHandle;
        private unsafe bool* m_pbReady;
        /// <summary>
        /// Count of qualifying tmrClose ticks left before the form closes; it is decremented only
        /// while the caption is empty.
        /// </summary>
        private uint m_dwCloseTimer;
        private bool m_bBack;
        private unsafe HWND__* m_hWnd;
        private ulong m_gdiplusToken;
        private unsafe HINSTANCE__* m_hFuncInst;
        private unsafe _BLENDFUNCTION* m_Blend;
        private unsafe HDC__* m_hdcMemory;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = null;

            this.components = new System.ComponentModel.Container();
            resources = new System.ComponentModel.ComponentResourceManager(typeof(SELVONOR.WaitFrm));
            this.tmrStartUp = new System.Windows.Forms.Timer(this.components);
            this.tmrClose = new System.Windows.Forms.Timer(this.components);
            this.tmrCheckCloseEvent = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // tmrStartUp
            // 
            this.tmrStartUp.Interval = 10;
            this.tmrStartUp.Tick += new System.EventHandler(this.tmrStartUp_Tick);
            // 
            // tmrClose
            // 
            this.tmrClose.Tick += new System.EventHandler(this.tmrClose_Tick);
            // 
            // tmrCheckCloseEvent
            // 
            this.tmrCheckCloseEvent.Interval = 50;
            this.tmrCheckCloseEvent.Tick += new System.EventHandler(this.tmrCheckCloseEvent_Tick);
            // 
            // WaitFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WaitFrm";
            this.Opacity = 0;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Shown += new System.EventHandler(this.WaitFrm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WaitFrm_FormClosing);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Measures the form's rectangle in device pixels and copies that region of the shell
        /// window's DC into a memory bitmap.
        /// </summary>
        private unsafe void SetWindows10Style(HWND__* hwnd)
        {
            int iHeight = 0;
            int iWidth = 0;
            int iX = 0;
            int iY = 0;
            double fDpiX = 1;
            HDC__* hDCSrc = null;
            HDC__* hDCMemory = null;
            HBITMAP__* hBitmap = null;
            HWND__* hwndSnapShot = null;

            iWidth = Size.Width;
            iHeight = Size.Height;
            iX = Location.X;
            iY = Location.Y;

            if (hwnd != null)
            {
                fDpiX = Module1.ScaleMyFunc(hwnd);

                // A factor below 1.0 from the window is replaced by the one returned for null.
                // Scaled values truncate, so a 300x100 form at (200,150) with factor 1.5 becomes
                // 450x150 at (300,225).
                if (fDpiX < 1.0)
                {
                    fDpiX = Module1.ScaleMyFunc(null);
                }

                iWidth = (int)(iWidth * fDpiX);
                iHeight = (int)(iHeight * fDpiX);
                iX = (int)(iX * fDpiX);
                iY = (int)(iY * fDpiX);
            }

            hwndSnapShot = Module1.GetShellWindow();

            hDCSrc = Module1.GetDC(hwndSnapShot);

            if (hDCSrc != null)
            {
                hDCMemory = Module1.CreateCompatibleDC(hDCSrc);
            }

            if (hDCSrc != null)
            {
                hBitmap = Module1.CreateCompatibleBitmap(hDCSrc, iWidth, iHeight);
            }

            // If the DC, memory DC or bitmap could not be created, release whatever was acquired,
            // in reverse order, and return.
            if (hDCSrc == null || hDCMemory == null || hBitmap == null)
            {
                if (hBitmap != null)
                    Module1.DeleteObject(hBitmap);
                if (hDCMemory != null)
                    Module1.DeleteDC(hDCMemory);
                if (hDCSrc != null)
                    Module1.ReleaseDC(hwndSnapShot, hDCSrc);
                return;
            }

            void* hOldBitmap = Module1.SelectObject(hDCMemory, hBitmap);

            // SRCCOPY = 0x00CC0020

            Module1.BitBlt(hDCMemory, 0, 0, iWidth, iHeight, hDCSrc, iX, iY, 13369376u);

            // The original bitmap is selected back before DeleteObject, because GDI does not
            // delete a bitmap still selected into a DC.
            Module1.SelectObject(hDCMemory, hOldBitmap);
            Module1.DeleteObject(hBitmap);
            hBitmap = null;
            Module1.DeleteDC(hDCMemory);
            hDCMemory = null;
            Module1.ReleaseDC(hwndSnapShot, hDCSrc);
            hDCSrc = null;
        }

        /// <summary>
        /// Always returns true and does nothing for a null or empty caption. It recomputes only
        /// when the caption differs case-insensitively from m_LastDlgCap, which must be a non-null
        /// buffer large enough for strcpy.
        /// </summary>
        private unsafe bool SetWindowSizeWidth(int iFontSize)
        {
            int iTextWidth = 0, iTextheight = 0, iCWidth = 0, iCHeight = 0, iRemainder = 0;

            if (m_WaitDlgCap == null || *m_WaitDlgCap == 0)
            {
                return true;
            }

            if (*m_LastDlgCap == 0 || Module1._stricmp(m_LastDlgCap, m_WaitDlgCap) != 0)
            {
                Module1.strcpy(m_LastDlgCap, m_WaitDlgCap);

                iCWidth = Size.Width;
                iCHeight = Size.Height;

                // Width is estimated at iFontSize per character, so font size 8 and a 40-character
                // caption give 320.
                iTextWidth = iFontSize * (int)Module1.strlen(m_WaitDlgCap);

                if (iTextWidth > iCWidth)
                {
                    this.AutoSize = false;
                    Width = iTextWidth;

                    if (Size.Width < iTextWidth)
                    {
                        Width = iTextWidth;
                    }

                    // Half the growth becomes the offset from m_iLocationX. Widening from 250 to
                    // 320 gives (320-250)/2 = 35, so the window moves to m_iLocationX+35; a growth
                    // of 1 divides to 0, and the window does not move.
                    iRemainder = Size.Width - iCWidth;
                    iRemainder /= 2;

                    if (iRemainder != 0)
                    {
                        Module1.MoveWindow(m_hWnd, m_iLocationX + iRemainder, Location.Y, Size.Width, iCHeight, 1);
                    }
                }

                if (iTextWidth < iCWidth)
                {
                    this.AutoSize = false;

                    // A narrower caption keeps the width and only shifts the window: text 200 on a
                    // 250 window gives an offset of 25. Equal widths skip both branches.
                    iRemainder = iCWidth - iTextWidth;
                    iRemainder /= 2;

                    if (iRemainder != 0)
                    {
                        Module1.MoveWindow(m_hWnd, m_iLocationX + iRemainder, Location.Y, Size.Width, iCHeight, 1);
                    }
                }
            }

            return true;
        }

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

        public bool DoWaitClose(bool bCloseDialog)
        {
            if (bCloseDialog == true)
            {
                Close();
            }

            return true;
        }

        private void WaitFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void WaitFrm_Shown(object sender, EventArgs e)
        {
            m_iLocationX = Location.X;
            tmrStartUp.Enabled = true;
        }

        private unsafe void tmrClose_Tick(object sender, EventArgs e)
        {
            // Stop first, so each Start yields a single tick and the state checks below run once
            // per start.
            tmrClose.Stop();

            if (*(int*)m_pdwHandle == 3)
            {
                Opacity = 0;
                Hide();
                // A null window handle makes InvalidateRect mark every window for repaint, and
                // DoEvents lets those repaints run.
                Module1.InvalidateRect(null, null, 0);
                Application.DoEvents();
                m_iPer = 0;
                m_bPer = false;
                return;
            }

            if (*(int*)m_pdwHandle == 2)
            {
                m_iPer = 100;
                m_bPer = false;
                Module1.Wait(1000);
                Opacity = 0;
                Hide();
                Module1.InvalidateRect(null, null, 0);
                Application.DoEvents();

                // The countdown advances only when there is no caption. A counter already at 0
                // closes on the first such tick, and a counter of 2 needs two starts of the timer.
                if (m_WaitDlgCap == null || m_WaitDlgCap != null && *m_WaitDlgCap == 0)
                {
                    if (m_dwCloseTimer > 0)
                    {
                        m_dwCloseTimer -= 1;
                    }

                    if (m_dwCloseTimer == 0)
                    {
                        Close();
                    }
                }
            }
        }

        private void lblLoading_MouseDown(object sender, MouseEventArgs e)
        {
            if (e != null && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                m_LocPoint = e.Location;
                m_bLocPointValid = true;
            }
        }

        private void lblLoading_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_bLocPointValid && e != null && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                Left += (e.Location.X - m_LocPoint.X);
                Top += (e.Location.Y - m_LocPoint.Y);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // ReleaseResources runs only on explicit disposal, inside try, so base.Dispose
                // still runs if it throws.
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
