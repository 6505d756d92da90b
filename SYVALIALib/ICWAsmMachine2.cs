/*
 * Extends ICWAsmMachine with a get/set pair for the controller. A ComImport interface's vtable
 * does not include inherited slots by itself, so the five base methods are declared again with
 * new, in the base order and with the same DispIds, ahead of the added ones.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	[TypeLibType((short)4160)]
	[Guid("36F0DF21-FD77-4763-BF12-B76C9A4DBC87")]
	[ComImport]
	public interface ICWAsmMachine2 : ICWAsmMachine
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		new object IGetToolcrib();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		new object IGetEnumSetups();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		new object IGetEnumOpSetups();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void GenerateToolpath();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		new void PostProcess([In][MarshalAs(UnmanagedType.BStr)] string strFile);

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetController();

		/// <summary>
		/// Sends two BSTR strings, the new value and a path, and returns nothing.
		/// </summary>
		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetController([In][MarshalAs(UnmanagedType.BStr)] string newVal, [In][MarshalAs(UnmanagedType.BStr)] string path);
	}
}
