// Stand-in for the maker's core library LSDLL: its certificate handles. A handle
// is a GC handle of the .NET object behind it (a store, a chain).
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe void FreeWCHandle(void* hCrypt)
    {
        if (hCrypt != null)
            GCHandle.FromIntPtr((IntPtr)hCrypt).Free();
    }
}
