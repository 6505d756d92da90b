/*
 * Declares a one-method COM interface that returns an IDispatch enumeration of setups for the
 * caller to cast.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	[TypeLibType((short)4160)]
	[Guid("A6ED4D2D-375D-4F4D-AB35-AB07CAC6DD1F")]
	[ComImport]
	public interface ICWAsmPartFeatureMgr
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object IGetEnumSetups();
	}
}
