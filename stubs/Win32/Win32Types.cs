// Stand-in for the Windows SDK types (windef.h, winnt.h, shtypes.h, gdiplus) that the
// converted C++/CLI code uses through pointers: opaque handles are empty structs.
using System.Runtime.InteropServices;

public struct HWND__ { }
public struct HICON__ { }
public struct HDC__ { }
public struct HBITMAP__ { }
public struct HINSTANCE__ { }
public struct _BLENDFUNCTION { }
public struct _ITEMIDLIST { }
public struct _EXCEPTION_POINTERS { }

[StructLayout(LayoutKind.Sequential)]
public struct _SYSTEMTIME
{
    public ushort wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
}

namespace Gdiplus
{
    public enum Status { Ok = 0 }
    public struct GpPath { }
    public struct GraphicsPath { }
}

namespace std
{
    public struct _Container_base_aux { }
}
