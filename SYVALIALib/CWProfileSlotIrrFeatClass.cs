/*
 * Binds a COM class with one extern call that passes a subtype, a technology-database id and only
 * a corner radius; the two ids are plain ints.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	[Guid("7532C744-3BC4-11D6-A9AF-00062999E55F")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CWProfileSlotIrrFeatClass : ICWProfileSlotIrrFeat, CWProfileSlotIrrFeat
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetBasicParameters([In] int iSubType, [In] int ilTechDBId, [In] double iCornerRadius);
	}
}
