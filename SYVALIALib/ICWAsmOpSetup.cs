/*
 * Declares a COM interface for an operation setup with these calls: a fixture STL export, an
 * IDispatch enumeration of part offset info, a get/set pair for an integer output origin type, and
 * a fixture count.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	[TypeLibType((short)4160)]
	[Guid("FB4CC0E3-2AA4-11D6-A99F-00062999E55F")]
	[ComImport]
	public interface ICWAsmOpSetup
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool CreateSTLOfFixture([In][MarshalAs(UnmanagedType.BStr)] string strFile, [In][MarshalAs(UnmanagedType.BStr)] string strRefCoordinateSystem, [In] int nUnits, [In] bool nCreateSingleFile);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetEnumPartOffsetInfo();

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetOutputOriginType();

		/// <summary>
		/// Nothing on the managed side checks the range; the int is passed as given.
		/// </summary>
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetOutputOriginType([In] int __MIDL__ICWAsmOpSetup0002);

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		int GetFixtureCount();
	}
}
