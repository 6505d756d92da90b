using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	/// <summary>
	/// The members carry no explicit values, so they are numbered from zero in declaration order;
	/// inserting or reordering members changes the integers sent to the COM server.
	/// </summary>
	[Guid("789F9395-3066-4E7F-A1A1-C28F003AA7E3")]
	public enum CWRebuildType_e
	{
		CW_REBUILD_TYPE_FULL,
		CW_REBUILD_TYPE_LIGHT
	}

	[Guid("598204B1-A309-432A-93C5-2AC70D22C410")]
	public enum CWReamType_e
	{
		/// <summary>
		/// With implicit numbering, reaming is zero, ream with dwell is one and the unknown type is
		/// two, so stored or exchanged integer values depend on this order.
		/// </summary>
		CW_RT_REAMING,
		CW_RT_REAM_WITH_DWELL,
		CW_RT_UNKNOWN_TYPE
	}

	[Guid("6899CE0F-1332-4D4A-85DC-A3AC68A31BF5")]
	public enum CWRetractType
	{
		/// <summary>
		/// The rapid plane is zero and the clearance plane is one; both sides of the COM boundary
		/// must agree on these integers.
		/// </summary>
		CW_RETRACTTYPE_RAPID_PLANE,
		CW_RETRACTTYPE_CLEARANCE_PLANE
	}

	/// <summary>
	/// ComImport with InternalCall externs means these members have no managed body; each call is
	/// forwarded to the COM object identified by the class Guid.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("7532C734-3BC4-11D6-A9AF-00062999E55F")]
	[ComImport]
	public class CWProfileCornerSlotRectFeatClass : ICWProfileCornerSlotRectFeat, CWProfileCornerSlotRectFeat
	{
		/// <summary>
		/// The DispId values pin the dispatch numbers used for late-bound calls, so changing them
		/// breaks IDispatch callers even if the method names stay the same.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetBasicParameters([In] int iSubType, [In] int ilTechDBId, [In] double iWidth, [In] double iLength, [In] double iCornerRadius);
	}

	[Guid("7532C735-3BC4-11D6-A9AF-00062999E55F")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CWProfileCurveFeatClass : ICWProfileCurveFeat, CWProfileCurveFeat
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetFlipCutDirection();

		/// <summary>
		/// Attribute order inside a bracket list has no effect; DispId 2 pairs this setter with the
		/// getter at DispId 1.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern bool SetFlipCutDirection([In] bool bFlipCutDir);
	}

	[ClassInterface(ClassInterfaceType.None)]
	[Guid("7532C737-3BC4-11D6-A9AF-00062999E55F")]
	[ComImport]
	public class CWProfileFeatureClass : ICWProfileFeature, CWProfileFeature
	{
		/// <summary>
		/// The sketch parameter is marshaled as IDispatch, so the object passed must expose that
		/// interface.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void SetProfileSketchParam([In][MarshalAs(UnmanagedType.IDispatch)] object iSketchParam);

		/// <summary>
		/// The three object arguments are also marshaled as IDispatch; the doubles and the int are
		/// passed by value.
		/// </summary>
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetSketchParameters([In] int iLocation, [In][MarshalAs(UnmanagedType.IDispatch)] object iBotSegChain, [In][MarshalAs(UnmanagedType.IDispatch)] object iWallSegChain, [In] double iDepth, [In] double iTaperAngle, [In] double iRadius, [In][MarshalAs(UnmanagedType.IDispatch)] object pStartPos);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsProfileFeature();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsProfileFeatureOffset();

		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetTaperInfo([In] double dNewVal, [In] bool bTaperIn);
	}

	[Guid("7532C738-3BC4-11D6-A9AF-00062999E55F")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CWProfileHoleFeatClass : ICWProfileHoleFeat, CWProfileHoleFeat
	{
		/// <summary>
		/// Unlike the other members here, GetThread has no DispId attribute, so for late-bound
		/// calls the dispatch id comes from the COM type library rather than from this declaration.
		/// </summary>
		[return: MarshalAs(UnmanagedType.IDispatch)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern object GetThread();
	}

	[Guid("7532C740-3BC4-11D6-A9AF-00062999E55F")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class CWProfilePktCircFeatClass : ICWProfilePktCircFeat, CWProfilePktCircFeat
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetBasicParameters([In] int iSubType, [In] int ilTechDBId, [In] double iDia);
	}

	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("7532C741-3BC4-11D6-A9AF-00062999E55F")]
	public class CWProfilePktIrrFeatClass : ICWProfilePktIrrFeat, CWProfilePktIrrFeat
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetBasicParameters([In] int iSubType, [In] int ilTechDBId, [In] double iCornerRadius);
	}

	[Guid("7532C742-3BC4-11D6-A9AF-00062999E55F")]
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	public class CWProfilePktObFeatClass : ICWProfilePktObFeat, CWProfilePktObFeat
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetBasicParameters([In] int iSubType, [In] int ilTechDBId, [In] double iWidth, [In] double iLength, [In] double iCornerRadius);
	}

	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[Guid("7532C743-3BC4-11D6-A9AF-00062999E55F")]
	public class CWProfilePktRectFeatClass : ICWProfilePktRectFeat, CWProfilePktRectFeat
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void SetBasicParameters([In] int iSubType, [In] int ilTechDBId, [In] double iWidth, [In] double iLength, [In] double iCornerRadius);
	}

	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("44DB3164-A640-4B80-98D0-777A639D9DA7")]
	public class CWProfileSketchParamClass : ICWProfileSketchParam, CWProfileSketchParam
	{
		/// <summary>
		/// Every argument is declared In, so nothing is written back to the caller through these
		/// parameters.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetParameters([In][MarshalAs(UnmanagedType.IDispatch)] object iSegChain, [In] double iDepth, [In] double iTaperAngle, [In] double iRadius, [In][MarshalAs(UnmanagedType.IDispatch)] object pStartPos);
	}

	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[Guid("7532C778-3BC4-11D6-A9AF-00062999E55F")]
	public class CWProfileSlabFeatClass : ICWProfileSlabFeat, CWProfileSlabFeat
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void SetBasicParameters([In] int iSubType, [In] int ilTechDBId, [In][MarshalAs(UnmanagedType.IDispatch)] object iSegChain);

		/// <summary>
		/// The return value is marshaled as an IDispatch pointer and arrives in managed code as a
		/// plain object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		public virtual extern object GetActualSegChain();
	}

	[Guid("7532C744-3BC4-11D6-A9AF-00062999E55F")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	public class CWProfileSlotIrrFeatClass : ICWProfileSlotIrrFeat, CWProfileSlotIrrFeat
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetBasicParameters([In] int iSubType, [In] int ilTechDBId, [In] double iCornerRadius);
	}

	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("7532C745-3BC4-11D6-A9AF-00062999E55F")]
	public class CWProfileSlotRectFeatClass : ICWProfileSlotRectFeat, CWProfileSlotRectFeat
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void SetBasicParameters([In] int iSubType, [In] int ilTechDBId, [In] double iWidth, [In] double iLength, [In] double iCornerRadius);
	}
}
