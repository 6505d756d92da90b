using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	/// <summary>
	/// COM interface for an arc; early-bound calls go by vtable slot and late-bound ones by DispId,
	/// so both the method order and the ids must match the type library.
	/// </summary>
	[TypeLibType((short)4160)]
	[Guid("5165E3DB-494F-44D1-AD14-EA2B5F19A5D6")]
	[ComImport]
	public interface ICWArc
	{
		/// <summary>
		/// The point accessors return late-bound IDispatch objects whose members are not declared
		/// here.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object StartPoint();

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object EndPoint();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object CenterPoint();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		double IGetRadius();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object IGetStartDir();

		[DispId(6)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object IGetEndDir();

		[DispId(7)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object IGetNormal();

		/// <summary>
		/// The sense is returned as a raw int with no enum attached in this declaration.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int IGetSense();
	}
}
