/*
 * Imports the COM interface of a dimension: its tolerance type code and its DimensionTolerance
 * object.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.sldworks
{
	[Guid("83A33D3A-27C5-11CE-BFD4-00400513BB57")]
	[ComImport]
	public interface Dimension
	{
		[DispId(1)]
		int GetToleranceType();

		DimensionTolerance Tolerance
		{
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
