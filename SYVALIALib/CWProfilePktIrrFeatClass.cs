/*
 * Binds a COM class with one extern call that passes a subtype, a technology-database id and only
 * a corner radius; the two ids are plain ints.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("7532C741-3BC4-11D6-A9AF-00062999E55F")]
	public class CWProfilePktIrrFeatClass : ICWProfilePktIrrFeat, CWProfilePktIrrFeat
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetBasicParameters([In] int iSubType, [In] int ilTechDBId, [In] double iCornerRadius);
	}
}
