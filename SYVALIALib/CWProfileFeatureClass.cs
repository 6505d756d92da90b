/*
 * Binds a COM class whose extern calls set sketch data, query two bool flags and set a taper value
 * with an in/out flag.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("7532C737-3BC4-11D6-A9AF-00062999E55F")]
	[ComImport]
	public class CWProfileFeatureClass : ICWProfileFeature, CWProfileFeature
	{
		/// <summary>
		/// The parameter is typed object and marshaled as IDispatch, so the compiler accepts any
		/// object, including a CWProfileSketchParam.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern void SetProfileSketchParam([In][MarshalAs(UnmanagedType.IDispatch)] object iSketchParam);

		/// <summary>
		/// Takes the depth, taper angle, radius and start-position values that
		/// CWProfileSketchParamClass.SetParameters takes, plus an int location and two
		/// segment-chain objects.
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
}
