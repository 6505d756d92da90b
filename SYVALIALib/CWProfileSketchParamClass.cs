/*
 * Binds a COM class with one extern call that takes a segment chain and start position as
 * IDispatch objects plus depth, taper angle and radius; the result can go to
 * CWProfileFeatureClass.SetProfileSketchParam.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace SYVALIALib
{
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("44DB3164-A640-4B80-98D0-777A639D9DA7")]
	public class CWProfileSketchParamClass : ICWProfileSketchParam, CWProfileSketchParam
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetParameters([In][MarshalAs(UnmanagedType.IDispatch)] object iSegChain, [In] double iDepth, [In] double iTaperAngle, [In] double iRadius, [In][MarshalAs(UnmanagedType.IDispatch)] object pStartPos);
	}
}
