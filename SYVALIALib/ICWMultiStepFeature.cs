/*
 * Describes a feature built from indexed steps, each with cylinder, cone or torus parameters,
 * backed by a native COM object. Callers read the step count, ask GetTypeAtStep for each index,
 * and then call the matching parameter getter for that index. The Add methods add steps with their
 * shape values. Attributes come back as a name and numeric id, or all at once as a VARIANT, and
 * one of them can be made active by name.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace SYVALIALib
{
	/// <summary>
	/// ComConversionLoss records that the import could not represent every native parameter type
	/// exactly.
	/// </summary>
	[Guid("B18F74D1-3CCE-11D6-A9B1-00062999E55F")]
	[ComImport]
	[ComConversionLoss]
	[TypeLibType(4160)]
	public interface ICWMultiStepFeature
	{
		/// <summary>
		/// Dispatch ids here start at 2; keep both ids and declaration order, since late-bound
		/// calls use the ids and early-bound calls use slot order.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		void GetAttribute([MarshalAs(UnmanagedType.BStr)] out string strAttribute, out int nIdAttribute);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		int GetTdbIdForAttribute([In][MarshalAs(UnmanagedType.BStr)] string strAttribute);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		int GetNumOfSteps();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetStartPoint();

		/// <summary>
		/// UnmanagedType.Struct on an object return marshals a VARIANT, so the managed type of the
		/// result depends on what the variant holds and must be checked before use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object IGetAllAttributes();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string IGetActiveAttribute();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void ISetActiveAttribute([In][MarshalAs(UnmanagedType.BStr)] string pActiveAttribute);

		/// <summary>
		/// Returns a plain int code with no managed enum; callers use it to pick which of the three
		/// parameter getters below fits that step index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		int GetTypeAtStep([In] int iStepIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void GetCylParams([In] int iStepIndex, out double odDiameter, out double odDepth, [MarshalAs(UnmanagedType.IDispatch)] out object ppStartPosition);

		/// <summary>
		/// All outputs are out parameters, so nothing needs assigning first; cone steps also report
		/// whether the cone reaches its apex and the taper angle.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void GetConeParams([In] int iStepIndex, out double odBottomDiameter, out double odTopDiameter, out double odConeDepth, out double odDepth, [MarshalAs(UnmanagedType.IDispatch)] out object ppStartPosition, out bool obIsConeAtApex, out double odTaperAngle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		void GetTorusParams([In] int iStepIndex, out double odMinorDiameter, out double odMajorDiameter, out double odDepth, [MarshalAs(UnmanagedType.IDispatch)] out object ppStartPosition, [MarshalAs(UnmanagedType.IDispatch)] out object ppCenterPosition);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		double GetDepth();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(14)]
		void AddCylStep([In] double idDiameter, [In] double idDepth, [In][MarshalAs(UnmanagedType.IDispatch)] object pStartPosition);

		/// <summary>
		/// Unlike the cylinder and torus adders, this takes a taper angle and no depth argument.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		void AddConeStep([In] double idBottomDiameter, [In] double idTopDiameter, [In][MarshalAs(UnmanagedType.IDispatch)] object pStartPosition, [In] double idTaperAngle);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		void AddTorusStep([In] double idMinorDiameter, [In] double idMajorDiameter, [In] double idDepth, [In][MarshalAs(UnmanagedType.IDispatch)] object pStartPosition, [In][MarshalAs(UnmanagedType.IDispatch)] object pCenterPosition);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		void OrientToSetup();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(18)]
		void SetSubType([In] int pVal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(19)]
		void SetIsGenerateThreadMillOpForThisFeature([In] bool ibIsGenerateThreadMillOpForThisFeature);

		/// <summary>
		/// Both face pointers are passed by value, so the native side can only write face data into
		/// memory the caller has already allocated at those addresses; the counts come back through
		/// the out parameters.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		void GetEndFacesForStep([In] int iStepIndex, out int nFeatureFaces, [Out] IntPtr pFeatureFaces, out int nSharedFaces, [Out] IntPtr pSharedFaces);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		void GetWallFacesForStep([In] int iStepIndex, out int nFeatureFaces, [Out] IntPtr pFeatureFaces);

		/// <summary>
		/// Returns end and shared faces as IDispatch objects rather than through raw pointers, so
		/// no caller-side buffer is needed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		void GetEndFacesForStep2([In] int iStepIndex, [MarshalAs(UnmanagedType.IDispatch)] out object pFeatureFaces, [MarshalAs(UnmanagedType.IDispatch)] out object pSharedFaces);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetWallFacesForStep2([In] int iStepIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object IGetAllAttributes2();
	}
}
