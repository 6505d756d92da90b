/*
 * Extends the NC parameter interface with an XY feed rate property. All twenty-two base members
 * are declared again with new, in the same order and with the same dispatch ids. An imported COM
 * interface in .NET does not take its base's slots, and these redeclarations keep those slots
 * aligned so XYFeed lands after them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace SYVALIALib
{
	[ComImport]
	[TypeLibType(4160)]
	[Guid("7B7640FD-F53E-4B98-A073-EB4E6992E802")]
	public interface ICWNCParam2 : ICWNCParam
	{
		/// <summary>
		/// The new modifier hides the identical ICWNCParam member, and calls through either
		/// interface reach the same dispatch id.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		new void GetZFeedrate(ref double dZFeedrate, ref bool bPercentage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		new void SetZFeedrate(double dZFeedrate, bool bPercentage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		new void GetLeadinFeedrate(ref double dLeadinFeedrate, ref bool bPercentage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		new void SetLeadinFeedrate(double dLeadinFeedrate, bool bPercentage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		new bool GetLinkSFStatus();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		new void SetLinkSFStatus(bool bLinkLib);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		new double GetSpndlSpeed();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		new void SetSpndlSpeed(double dSpeed);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		new void GetRpdPlnPrms(ref double dDepth, ref int eCWRapidPlaneType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		new void SetRpdPlnPrms(double dDepth, int eCWRapidPlaneType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		new void GetClrPlanePrms(ref double dDepth, ref int eCWClearancePlaneType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		new void SetClrPlanePrms(double dDepth, int eCWClearancePlaneType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		new bool GetClrPlaneUseSetupStatus();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		new void SetClrPlaneUseSetupStatus(bool bUseSetup);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		new bool GetRpdPlaneUseSetupStatus();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		new void SetRpdPlaneUseSetupStatus(bool bUseSetup);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		new int GetTlpComp();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		new void SetTlpComp(int eTlpComp);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		new int GetCNCComp();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		new void SetCNCComp([In] int cwCUTCOM_e);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		new int GetRetractType();

		/// <summary>
		/// This must stay the last redeclared base member so XYFeed keeps its slot position after
		/// the inherited ones.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		new void SetRetractType([In] int eRetractType);

		/// <summary>
		/// The getter and setter share dispatch id 23, and IDispatch callers tell them apart by
		/// invocation kind, property get or put.
		/// </summary>
		[DispId(23)]
		double XYFeed
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(23)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(23)]
			[param: In]
			set;
		}
	}
}
