// The program's own helpers that its windows share (keys, focus, screen).
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

internal partial class Module1
{
    // The owner of the running program; launchers fall back to it.
    internal static unsafe TLSOwner* g_pLSOwner;

    // Sends a key press (down, character, up) to the window without waiting for it.
    internal static unsafe void SendAsyncKeyDown(HWND__* hWnd, ushort wKey, bool bKeyUp)
    {
        PostMessageW(hWnd, 256, wKey, 0);
        if (bKeyUp)
            PostMessageW(hWnd, 257, wKey, 0);
    }

    // Moves the focus to a control of the dialog (the next box after Enter).
    internal static unsafe void FocusDlgItem(HWND__* hWndItem, HWND__* hWndDlg)
    {
        Control item = Control.FromHandle((IntPtr)hWndItem);
        if (item != null)
            item.Focus();
    }

    // Whether a Windows shell taskbar is shown (the Windows 10 look follows it).
    internal static unsafe bool GetShellTaskbarIsActive(TLSOwner* pLSOwner)
    {
        return GetShellWindow() != null;
    }

    // The display's scale factor for the window (1.0 at 96 dpi).
    internal static unsafe float ScaleMyFunc(HWND__* hWnd)
    {
        Control control = Control.FromHandle((IntPtr)hWnd);
        using (Bitmap bmp = new Bitmap(1, 1))
        using (Graphics g = control != null ? control.CreateGraphics() : Graphics.FromImage(bmp))
            return g.DpiX / 96f;
    }

    // Black text on a light background, white text on a dark one (Win32 COLORREF).
    internal static uint BackGroundIsDarkColorMyFunc(uint dwColor, uint dwThreshold)
    {
        uint r = dwColor & 0xFF, g = (dwColor >> 8) & 0xFF, b = (dwColor >> 16) & 0xFF;
        return (r * 299 + g * 587 + b * 114) / 1000 > dwThreshold ? 0x000000u : 0xFFFFFFu;
    }

    // Keeps a typed key in a password dialog's scramble buffer (255 bytes at most);
    // backspace takes the last one back.
    internal static unsafe void RecordScrambledKey(sbyte* pszScramblePass, char keyChar)
    {
        uint len = strlen(pszScramblePass);
        if (keyChar == '\b')
        {
            if (len > 0)
                pszScramblePass[len - 1] = 0;
        }
        else if (!char.IsControl(keyChar))
        {
            byte[] bytes = System.Text.Encoding.Default.GetBytes(keyChar.ToString());
            for (int i = 0; i < bytes.Length && len < 255; i++)
                pszScramblePass[len++] = (sbyte)bytes[i];
        }
    }

    // The quality of a new password in percent: the bits it holds against the characters
    // it draws on (lower case, upper case, digits, others), 128 bits being 100 %.
    internal static int PasswordQuality(string text)
    {
        int pool = 0;
        if (text.IndexOfAny("abcdefghijklmnopqrstuvwxyz".ToCharArray()) >= 0) pool += 26;
        if (text.IndexOfAny("ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray()) >= 0) pool += 26;
        if (text.IndexOfAny("0123456789".ToCharArray()) >= 0) pool += 10;
        foreach (char c in text)
        {
            if (!char.IsLetterOrDigit(c) || c > 'z')
            {
                pool += 33;
                break;
            }
        }
        double bits = pool > 0 ? text.Length * System.Math.Log(pool, 2) : 0;
        return (int)System.Math.Min(100, bits * 100 / 128);
    }

    // A window's place and size, kept under its name.
    internal static void APMSaveWindowRect(Form form)
    {
        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\SELVONOR\APMSafe\Window\" + form.Name))
            key.SetValue("Rect", new[] { form.Left, form.Top, form.Width, form.Height }.Select(v => v.ToString()).ToArray());
    }

    // A Windows account cleared.
    internal static unsafe void ClearGinaAccount(TLSGinaAccount* account)
    {
        account->cUser[0] = 0;
        account->cPassword[0] = 0;
        account->cDomain[0] = 0;
    }

    // The sizes a progress gauge shows.
    internal static unsafe void SetProgressSizes(TfrmDlgProgressInt* progress, ulong dwCurSize, ulong dwMaxSize)
    {
        progress->para.qwCurSize = (long)dwCurSize;
        progress->para.qwMaxSize = (long)dwMaxSize;
    }

    // The wrapper's inner part takes its owner.
    internal static unsafe bool SetWrapperIntOwner(TfrmDlgWrapperInt* wrapper, TLSOwner* pLSOwner)
    {
        if (wrapper->pLSOwner != null)
            ReleaseOwnerReference(wrapper->pLSOwner);
        wrapper->pLSOwner = pLSOwner;
        if (pLSOwner != null)
            AddOwnerReference(pLSOwner);
        return pLSOwner != null;
    }
}
