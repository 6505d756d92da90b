/*
 * Binds a COM class with a getter and setter for a flip-cut-direction flag; the setter also
 * returns a bool from the COM side, and both calls go straight to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	[Guid("7532C735-3BC4-11D6-A9AF-00062999E55F")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CWProfileCurveFeatClass : ICWProfileCurveFeat, CWProfileCurveFeat
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetFlipCutDirection();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern bool SetFlipCutDirection([In] bool bFlipCutDir);
	}
}
