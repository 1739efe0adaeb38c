// Stand-in for the gdi32 screen capture the windows use to match the desktop's
// colours (GetDC on the shell window, BitBlt, GetPixel): no screen device context
// is available here, so each call reports failure and the callers keep their colours.
internal partial class Module1
{
    internal static unsafe HDC__* GetDC(HWND__* hWnd) => null;
    internal static unsafe int ReleaseDC(HWND__* hWnd, HDC__* hDC) => 0;
    internal static unsafe HDC__* CreateCompatibleDC(HDC__* hDC) => null;
    internal static unsafe bool DeleteDC(HDC__* hDC) => false;
    internal static unsafe HBITMAP__* CreateCompatibleBitmap(HDC__* hDC, int cx, int cy) => null;
    internal static unsafe void* SelectObject(HDC__* hDC, void* hObject) => null;
    internal static unsafe bool DeleteObject(void* hObject) => false;
    internal static unsafe bool BitBlt(HDC__* hDC, int x, int y, int cx, int cy, HDC__* hSrc, int x1, int y1, uint rop) => false;
    internal static unsafe uint GetPixel(HDC__* hDC, int x, int y) => 0xFFFFFFFF; // CLR_INVALID
}
