/*
 * Declares a one-method COM interface whose call returns an IDispatch object named as an
 * enumeration of machines.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	[TypeLibType((short)4160)]
	[Guid("CFE6300A-1934-11D6-A990-00062999E55F")]
	[ComImport]
	public interface ICWAsmDoc
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object IGetEnumMachines();
	}
}
