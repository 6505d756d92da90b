/*
 * Exposes an arc-move record held by a native COM object: a center point, an arc vector and a
 * radius. Each value can be read on its own or all three at once, and they can only be written
 * together in one call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace SYVALIALib
{
	/// <summary>
	/// The GUID names the COM interface, and ComImport makes the runtime forward each call to the
	/// native object, so members must keep this order to match its slots.
	/// </summary>
	[Guid("07584B81-8168-46D2-A7D9-75D848FF1643")]
	[ComImport]
	[TypeLibType(4160)]
	public interface ICWMovarcRecord
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetCenterPoint();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetArcVector();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		double GetRadius();

		/// <summary>
		/// Fills all three values in one round trip; the point and vector arrive as IDispatch
		/// objects, reached through late binding or a cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void GetMovarcRecordParams([MarshalAs(UnmanagedType.IDispatch)] out object ppCenterPt, [MarshalAs(UnmanagedType.IDispatch)] out object ppArcVector, out double odRadius);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void SetMovarcRecordParams([In][MarshalAs(UnmanagedType.IDispatch)] object iCenterPt, [In][MarshalAs(UnmanagedType.IDispatch)] object iArcVector, [In] double iRadius);
	}
}
