/*
 * A native C++ struct that managed code sees only as an opaque type; its copy is done by
 * Module1.CopyNativeStructA.
 */
namespace std;

#pragma warning disable 817, 1591, 812

using System.Runtime.CompilerServices;
using Microsoft.VisualC;
using SELVONOR;

[NativeCppClass]
[DebugInfoInPDB]
[MiscellaneousBits(64)]
internal struct NativeStructA
{
    [SpecialName]
    public static unsafe void MarshalCopy(NativeStructA* destination, NativeStructA* source)
    {
        Module1.CopyNativeStructA(destination, source);
    }
}
