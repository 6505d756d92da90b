/*
 * Binds a COM class with one extern call that passes a subtype, a technology-database id and
 * width, length and corner radius; the ids are plain ints with no enum check.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("7532C734-3BC4-11D6-A9AF-00062999E55F")]
	[ComImport]
	public class CWProfileCornerSlotRectFeatClass : ICWProfileCornerSlotRectFeat, CWProfileCornerSlotRectFeat
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetBasicParameters([In] int iSubType, [In] int ilTechDBId, [In] double iWidth, [In] double iLength, [In] double iCornerRadius);
	}
}
