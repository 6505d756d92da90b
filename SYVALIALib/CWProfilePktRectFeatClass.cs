/*
 * Binds a COM class with one extern call that passes a subtype, a technology-database id, width,
 * length and corner radius; the two ids are plain ints.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[Guid("7532C743-3BC4-11D6-A9AF-00062999E55F")]
	public class CWProfilePktRectFeatClass : ICWProfilePktRectFeat, CWProfilePktRectFeat
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void SetBasicParameters([In] int iSubType, [In] int ilTechDBId, [In] double iWidth, [In] double iLength, [In] double iCornerRadius);
	}
}
