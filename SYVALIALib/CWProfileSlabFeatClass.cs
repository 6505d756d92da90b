/*
 * Binds a COM class that takes a subtype, a technology-database id and a segment chain as an
 * IDispatch object, and hands back a segment chain as an untyped IDispatch object that callers
 * must cast or late-bind.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[Guid("7532C778-3BC4-11D6-A9AF-00062999E55F")]
	public class CWProfileSlabFeatClass : ICWProfileSlabFeat, CWProfileSlabFeat
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void SetBasicParameters([In] int iSubType, [In] int ilTechDBId, [In][MarshalAs(UnmanagedType.IDispatch)] object iSegChain);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetActualSegChain();
	}
}
