/*
 * Reads and writes the XY allowance and machining deviation of a multi-axis milling operation held
 * by a native COM object, and reads its entry and retract clearance settings.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace SYVALIALib
{
	[Guid("51B643CD-D564-4FF2-AF6C-0E6701D1BBE9")]
	[ComImport]
	[TypeLibType(4160)]
	public interface ICWMultiAxisMillOp
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		double GetXYAllowance();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void SetXYAllowance([In] double newVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		double GetMachDeviation();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void SetMachDeviation([In] double newVal);

		/// <summary>
		/// These parameters are ref, not out, so C# requires each variable to be assigned before
		/// the call; the native side writes the clearance type, radius and three heights back
		/// through them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		void GetEntryRetractClearanceParams(ref CW_MULTIAXIS_CLEARANCE_TYPE_e lClearanceType, ref double dClearanceRadius, ref double dClearanceHeightX, ref double dClearanceHeightY, ref double dClearanceHeightZ);
	}
}
