/*
 * Declares a COM interface with a get/set pair for an instance ID string; the runtime converts it
 * to and from a BSTR in both directions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	[TypeLibType((short)4160)]
	[Guid("5425CBAD-D0B4-4B5A-9F60-7734CFA2F968")]
	[ComImport]
	public interface ICWAsmPartInstance
	{
		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetInstanceID();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetInstanceID([In][MarshalAs(UnmanagedType.BStr)] string newVal);
	}
}
