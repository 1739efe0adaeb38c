/*
 * Native C++ struct seen from managed code; Assign copies the whole struct from __it into
 * __returnbuf.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;

namespace std {
	[DebugInfoInPDB]
	[MiscellaneousBits(64), NativeCppClass]
	unsafe struct NativeCell {
		[SpecialName]
		public static void Assign(NativeCell* __returnbuf, NativeCell* __it) {
			*__returnbuf = *__it;
		}
	} // end NativeCell()
} // end std
