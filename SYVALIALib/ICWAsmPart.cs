/*
 * Declares a COM interface for an assembly part with two IDispatch getters, one for its feature
 * manager and one for an enumeration of its instances.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	[TypeLibType((short)4160)]
	[Guid("425F7CD0-2914-46B3-BC39-A0D421C77A25")]
	[ComImport]
	public interface ICWAsmPart
	{
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object IGetAsmPartFeatureMgr();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object IGetEnumAsmPartInstances();
	}
}
