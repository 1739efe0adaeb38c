// Stand-in for the C runtime and the C++ heap (msvcrt: malloc/new, free/delete,
// memset, memcpy, strlen, strcpy) that the native half of the program used.
// Memory comes from the process heap through Marshal and is zeroed when taken.
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe void* AllocateMemory(uint size)
    {
        void* p = Marshal.AllocHGlobal((IntPtr)(long)Math.Max(size, 1u)).ToPointer();
        memset(p, 0, Math.Max(size, 1u));
        return p;
    }

    internal static unsafe void delete(void* p)
    {
        if (p != null)
            Marshal.FreeHGlobal((IntPtr)p);
    }

    internal static unsafe void* memset(void* dst, int value, ulong count)
    {
        byte* d = (byte*)dst;
        for (ulong i = 0; i < count; i++)
            d[i] = (byte)value;
        return dst;
    }

    internal static unsafe void* memcpy(void* dst, void* src, ulong count)
    {
        Buffer.MemoryCopy(src, dst, count, count);
        return dst;
    }

    internal static unsafe uint strlen(sbyte* s)
    {
        uint n = 0;
        while (s[n] != 0)
            n++;
        return n;
    }

    internal static unsafe sbyte* strcpy(sbyte* dst, sbyte* src)
    {
        uint i = 0;
        do
            dst[i] = src[i];
        while (src[i++] != 0);
        return dst;
    }

    internal static unsafe int _stricmp(sbyte* a, sbyte* b)
    {
        return string.Compare(new string(a), new string(b), StringComparison.OrdinalIgnoreCase);
    }
}
