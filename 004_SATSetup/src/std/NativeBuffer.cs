/*
 * Native C++ struct seen from managed code; Assign copies the whole struct from __it into
 * __returnbuf.
 */
using System.Runtime.CompilerServices;
using Microsoft.VisualC;


namespace std {
	[DebugInfoInPDB]
	[MiscellaneousBits(64), NativeCppClass]
	unsafe struct NativeBuffer {
		[SpecialName]
		public static void Assign(NativeBuffer* __returnbuf, NativeBuffer* __it) {
			*__returnbuf = *__it;
		}
	} // end NativeBuffer()
} // end std
