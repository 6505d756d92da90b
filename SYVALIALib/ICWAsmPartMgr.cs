/*
 * Declares a COM interface for managing assembly parts. It covers enumerating parts, adding them
 * from one component or from a list, sorting instances by grid-pattern settings, and splitting one
 * or all instances, with bool results.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	[TypeLibType((short)4160)]
	[Guid("704668D8-EAB6-4F4D-8D28-2428BE7DE1BE")]
	[ComImport]
	public interface ICWAsmPartMgr
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object IGetEnumAsmParts();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IAddParts([In][MarshalAs(UnmanagedType.IDispatch)] object lpComponent);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SortInstances([In] CWASMSortInstancesMethod_e eSortMethod, [In] CWGridPatternStartCorner_e eStartCorner, [In] CWGridPatternDirection_e eDirection, [In] CWGridPatternPattern_e ePattern);

		/// <summary>
		/// MarshalAs Struct sends the object as a VARIANT, so an array argument is passed as a
		/// SAFEARRAY inside it.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool IAddParts2([In][MarshalAs(UnmanagedType.Struct)] object varPartInstlist);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SplitAllInstances();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SplitInstance([In][MarshalAs(UnmanagedType.IDispatch)] object pDisplatchPartInstance);
	}
}
