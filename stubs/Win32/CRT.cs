// Stand-in for the C runtime and the C++ heap (msvcrt: malloc/new, free/delete,
// memset, memcpy, strlen, strcpy, strcmp), the copies and the module lock of the mixed-mode
// runtime, as the native half of the program used them.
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

    internal static unsafe int strcmp(sbyte* a, sbyte* b)
    {
        return string.CompareOrdinal(new string(a), new string(b));
    }

    // The copy the C++/CLI compiler emits for a native struct.
    internal static unsafe void CopyNativeStructA(std.NativeStructA* destination, std.NativeStructA* source) => *destination = *source;

    internal static unsafe void CopyNativeStructB(std.NativeStructB* destination, std.NativeStructB* source) => *destination = *source;

    // The mixed-mode runtime's module lock (a GC handle of its lock object) and its
    // on-exit list (begin, end, size).
    internal static unsafe bool IsLockHandleSet() => lockHandle != null;

    internal static unsafe void SetLockHandle(object lockObject) => lockHandle = (void*)GCHandle.ToIntPtr(GCHandle.Alloc(lockObject));

    internal static unsafe void FreeLockHandle()
    {
        if (lockHandle != null)
            GCHandle.FromIntPtr((IntPtr)lockHandle).Free();
        lockHandle = null;
    }

    internal static unsafe object GetLockObject() => GCHandle.FromIntPtr((IntPtr)lockHandle).Target;

    internal static unsafe delegate*<void>* __onexitbegin_m;
    internal static unsafe delegate*<void>* __onexitend_m;
    internal static uint __exit_list_size;

    // printf formatting of two numbers and a string (%lu, %lu, %s), as the callers use it.
    internal static unsafe int sprintf(sbyte* pBuffer, sbyte* pFormat, ulong n1, ulong n2, sbyte* pText)
    {
        object[] args = { n1, n2, new string(pText) };
        int next = 0;
        string text = System.Text.RegularExpressions.Regex.Replace(new string(pFormat), "%l?[uds]", m => args[next++].ToString());
        AnsiCopy(pBuffer, text.Length + 1, text);
        return text.Length;
    }
}

// The module whose handle the runtime resolves its function tokens in.
internal class ThisModule
{
}
