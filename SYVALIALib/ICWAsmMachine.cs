/*
 * Declares a COM interface for a machine. Three getters return IDispatch objects for a toolcrib
 * and for setup enumerations, and two void calls run toolpath generation and post-processing. With
 * no PreserveSig, a failing HRESULT from any of these calls is raised as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	[TypeLibType((short)4160)]
	[Guid("FB4CC0D4-2AA4-11D6-A99F-00062999E55F")]
	[ComImport]
	public interface ICWAsmMachine
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object IGetToolcrib();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object IGetEnumSetups();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object IGetEnumOpSetups();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void GenerateToolpath();

		/// <summary>
		/// The file path is passed as a BSTR, and a null string becomes a null BSTR.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void PostProcess([In][MarshalAs(UnmanagedType.BStr)] string strFile);
	}
}
