/*
 * Declares a one-method COM interface that returns an inner feature as an IDispatch object for the
 * caller to cast.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	[TypeLibType((short)4160)]
	[Guid("682686E3-3685-11D6-A9AA-00062999E55F")]
	[ComImport]
	public interface ICWAsmFeature
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetInnerFeature();
	}
}
