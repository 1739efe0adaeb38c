/*
 * Keeps a reference-counted lock object and sets up exit-callback lists for the module and for the
 * app domain. ConstructLock adds a reference and reports whether the lock handle exists. The
 * _initatexit methods call ConstructLock and, when it succeeds, allocate a list buffer whose begin
 * and end pointers start equal. EnterLock and ExitLock wrap Monitor on the shared lock object,
 * while the Try forms do nothing when no handle is set. ResolveFunctionPointer turns a method
 * token into a native entry point.
 */
#pragma warning disable 817, 1591, 812

using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;
using Microsoft.VisualC;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps each of these statics at one address, so native code can hold
    /// pointers to them; this one is the slot capacity of the app-domain exit list.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    [FixedAddressValueType]
    internal static unsafe void* lockHandle;

    /// <summary>
    /// Number of outstanding lock references; when it falls to zero the handle is freed.
    /// </summary>
    [FixedAddressValueType]
    internal static int lockReferenceCount;

    [DllImport("msvcr80.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true, EntryPoint = "_encode_pointer")]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* _encode_pointer(void* p0);

    [DebuggerStepThrough]
    internal static unsafe void AddLockReference()
    {
        // Only a call made while no handle is set creates the lock object; the count is reset to 0
        // here and the increment below makes it 1.
        if (!IsLockHandleSet())
        {
            var lockObject = new object();
            lockHandle = null;
            SetLockHandle(lockObject);
            lockReferenceCount = 0;
        }

        lockReferenceCount = lockReferenceCount + 1;
    }

    [DebuggerStepThrough]
    internal static void RemoveLockReference()
    {
        // After two AddLockReference calls the count is 2; the second removal brings it to 0 and
        // frees the handle.
        lockReferenceCount = lockReferenceCount - 1;
        if (lockReferenceCount == 0)
        {
            FreeLockHandle();
        }
    }

    [DebuggerStepThrough]
    internal static void EnterLock()
    {
        Monitor.Enter(GetLockObject());
    }

    [DebuggerStepThrough]
    internal static void ExitLock()
    {
        Monitor.Exit(GetLockObject());
    }

    [DebuggerStepThrough]
    internal static bool TryEnterLock()
    {
        var entered = false;
        // Returns false and takes no lock when no handle is set, so TryExitLock should follow only
        // a true result.
        if (IsLockHandleSet())
        {
            Monitor.Enter(GetLockObject());
            entered = true;
        }

        return entered;
    }

    [DebuggerStepThrough]
    internal static bool TryExitLock()
    {
        var entered = false;
        if (IsLockHandleSet())
        {
            Monitor.Exit(GetLockObject());
            entered = true;
        }

        return entered;
    }

    [DebuggerStepThrough]
    internal static bool ConstructLock()
    {
        AddLockReference();
        return IsLockHandleSet();
    }

    [DebuggerStepThrough]
    internal static void ReleaseLockReference()
    {
        lockReferenceCount = lockReferenceCount - 1;
        if (lockReferenceCount == 0)
        {
            FreeLockHandle();
        }
    }

    [DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        var initialized = 0;
        if (ConstructLock())
        {
            // Begin and end both point at the start of a fresh 128-byte buffer, so the list starts
            // empty; the begin pointer is stored in the form _encode_pointer returns.
            var intPtr = Marshal.AllocHGlobal(128);
            __onexitbegin_m = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32U;
            initialized = 1;
        }

        return initialized;
    }

    [DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        if (ConstructLock())
        {
            var intPtr = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32U;
        }

        // Returns 1 even when ConstructLock fails and no buffer was allocated.
        return 1;
    }

    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle() => typeof(ThisModule).Module.ModuleHandle;

    [DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
        IntPtr functionPointer;
        var moduleHandle = GetThisModuleHandle();
        // The incoming pointer value is cast to a metadata method token, resolved in this module,
        // and then turned into a native function pointer.
        var methodHandle = moduleHandle.ResolveMethodHandle((int)methodToken);
        functionPointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}
