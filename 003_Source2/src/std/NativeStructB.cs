/*
 * A native C++ struct that managed code sees only as an opaque type; its copy is done by
 * Module1.CopyNativeStructB.
 */
namespace std;

#pragma warning disable 817, 1591, 812

using System.Runtime.CompilerServices;
using Microsoft.VisualC;
using SELVONOR;

[MiscellaneousBits(64)]
[DebugInfoInPDB]
[NativeCppClass]
internal struct NativeStructB
{
    [SpecialName]
    public static unsafe void MarshalCopy(NativeStructB* destination, NativeStructB* source)
    {
        Module1.CopyNativeStructB(destination, source);
    }
}
