// Stand-in for the user32 functions the program calls, done with managed
// equivalents that work under Mono: a window handle is a Control's Handle.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

internal partial class Module1
{
    static readonly Dictionary<(IntPtr, int), IntPtr> classLongs = new Dictionary<(IntPtr, int), IntPtr>();

    // Delivers the message to the window procedure of the control behind hWnd.
    internal static unsafe long SendMessageW(HWND__* hWnd, uint Msg, ulong wParam, long lParam)
    {
        Control target = Control.FromHandle((IntPtr)hWnd);
        if (target == null)
            return 0;
        object[] args = { Message.Create((IntPtr)hWnd, (int)Msg, (IntPtr)(long)wParam, (IntPtr)lParam) };
        typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        return (long)((Message)args[0]).Result;
    }

    internal static unsafe HICON__* GetClassLongPtrW(HWND__* hWnd, int nIndex)
    {
        classLongs.TryGetValue(((IntPtr)hWnd, nIndex), out IntPtr value);
        return (HICON__*)value;
    }

    internal static unsafe HICON__* SetClassLongPtrW(HWND__* hWnd, int nIndex, HICON__* value)
    {
        HICON__* old = GetClassLongPtrW(hWnd, nIndex);
        classLongs[((IntPtr)hWnd, nIndex)] = (IntPtr)value;
        return old;
    }

    internal static unsafe bool DestroyIcon(HICON__* hIcon)
    {
        return hIcon != null;
    }

    // Posts the message to the window's queue. The program posts WM_KEYDOWN with the
    // character to type (ANSI): it arrives as the key of that character (letters and
    // digits, control keys; none for the rest) followed by the character itself.
    internal static unsafe bool PostMessageW(HWND__* hWnd, uint Msg, ulong wParam, long lParam)
    {
        Control target = Control.FromHandle((IntPtr)hWnd);
        if (target == null || target.IsDisposed)
            return false;
        target.BeginInvoke((Action)(() =>
        {
            if (target.IsDisposed)
                return;
            if (Msg != 256)
            {
                SendMessageW(hWnd, Msg, wParam, lParam);
                return;
            }
            char c = (char)(byte)wParam;
            ulong key = c < 32 ? c : c < 128 && char.IsLetterOrDigit(c) ? char.ToUpperInvariant(c) : 0u;
            SendMessageW(hWnd, 256, key, lParam);
            if (!target.IsDisposed)
                SendMessageW(hWnd, 258, c, lParam);
        }));
        return true;
    }

    // The top-level window that holds the keyboard focus.
    internal static unsafe HWND__* GetActiveWindow()
    {
        Form active = Form.ActiveForm;
        foreach (Form form in Application.OpenForms)
            if (active == null && form.ContainsFocus)
                active = form;
        return active != null ? (HWND__*)active.Handle : null;
    }

    // There is no Windows shell (desktop window) here.
    internal static unsafe HWND__* GetShellWindow()
    {
        return null;
    }

    internal static unsafe bool MoveWindow(HWND__* hWnd, int x, int y, int cx, int cy, int bRepaint)
    {
        Control target = Control.FromHandle((IntPtr)hWnd);
        if (target == null)
            return false;
        target.SetBounds(x, y, cx, cy);
        if (bRepaint != 0)
            target.Invalidate();
        return true;
    }

    // Marks the window (none: every window) for repainting.
    internal static unsafe bool InvalidateRect(HWND__* hWnd, void* pRect, int bErase)
    {
        if (hWnd == null)
        {
            foreach (Form form in Application.OpenForms)
                form.Invalidate(true);
            return true;
        }
        Control target = Control.FromHandle((IntPtr)hWnd);
        target?.Invalidate();
        return target != null;
    }

    // Window styles are WinForms' own here: no extended style is read or set.
    internal static unsafe int GetWindowLongW(HWND__* hWnd, int nIndex) => 0;

    internal static unsafe void SetWindowStyle(HWND__* hWnd, int lStyle)
    {
    }

    // Repaints every window after the input state changed.
    internal static unsafe void RedrawAllWindows(int hWnd, uint dwFlags, uint dwOption)
    {
        InvalidateRect(null, null, 0);
    }

    // The clipboard: opening it names the window that will change it.
    internal static unsafe bool OpenClipboard(HWND__* hWndNewOwner) => true;

    internal static bool EmptyClipboard()
    {
        Clipboard.Clear();
        return true;
    }

    internal static bool CloseClipboard() => true;

    // Brings the window to the front.
    internal static unsafe void BringWindowToFront(TLSOwner* pLSOwner, HWND__* hWnd, bool bActivate)
    {
        Form form = Control.FromHandle((IntPtr)hWnd)?.FindForm();
        form?.BringToFront();
        if (bActivate)
            form?.Activate();
    }

    internal static unsafe int IsWindow(HWND__* hWnd) => hWnd != null && Control.FromHandle((IntPtr)hWnd) != null ? 1 : 0;
    internal static unsafe int IsWindowVisible(HWND__* hWnd) => Control.FromHandle((IntPtr)hWnd)?.Visible == true ? 1 : 0;
}
