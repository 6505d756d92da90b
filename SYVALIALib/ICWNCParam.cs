/*
 * Reads and writes NC parameters of a native COM object: Z and lead-in feed rates, each with a
 * percentage flag, spindle speed, rapid and clearance plane depths with their plane types, and
 * whether those planes follow the setup. It also covers tool compensation and retract choices.
 * Each value has a getter and a setter with consecutive dispatch ids.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace SYVALIALib
{
	/// <summary>
	/// With ComImport the runtime binds calls by declaration order, so inserting or reordering
	/// members here breaks binding, including for the derived interface that repeats them.
	/// </summary>
	[Guid("7532C780-3BC4-11D6-A9AF-00062999E55F")]
	[ComImport]
	[TypeLibType(4160)]
	public interface ICWNCParam
	{
		/// <summary>
		/// Both values are ref, so the caller must assign them first; the native side overwrites
		/// them with the feed rate and its percentage flag.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void GetZFeedrate(ref double dZFeedrate, ref bool bPercentage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void SetZFeedrate(double dZFeedrate, bool bPercentage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void GetLeadinFeedrate(ref double dLeadinFeedrate, ref bool bPercentage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void SetLeadinFeedrate(double dLeadinFeedrate, bool bPercentage);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		bool GetLinkSFStatus();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		void SetLinkSFStatus(bool bLinkLib);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		double GetSpndlSpeed();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void SetSpndlSpeed(double dSpeed);

		/// <summary>
		/// The plane type travels as a plain int, not an enum, as do the clearance plane type and
		/// the compensation and retract values below.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void GetRpdPlnPrms(ref double dDepth, ref int eCWRapidPlaneType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void SetRpdPlnPrms(double dDepth, int eCWRapidPlaneType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void GetClrPlanePrms(ref double dDepth, ref int eCWClearancePlaneType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		void SetClrPlanePrms(double dDepth, int eCWClearancePlaneType);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		bool GetClrPlaneUseSetupStatus();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		void SetClrPlaneUseSetupStatus(bool bUseSetup);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		bool GetRpdPlaneUseSetupStatus();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		void SetRpdPlaneUseSetupStatus(bool bUseSetup);

		/// <summary>
		/// The managed side does no range check on these ints, so any value a caller sets goes
		/// straight to the native object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		int GetTlpComp();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		void SetTlpComp(int eTlpComp);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		int GetCNCComp();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		void SetCNCComp([In] int cwCUTCOM_e);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		int GetRetractType();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		void SetRetractType([In] int eRetractType);
	}
}
