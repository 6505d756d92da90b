using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.sldworks
{
	[Guid("83A33D3B-27C5-11CE-BFD4-00400513BB57")]
	[ComImport]
	public interface DimensionTolerance
	{
		/// <summary>
		/// A swTolType_e code.
		/// </summary>
		int Type
		{
			[DispId(1)]
			get;
		}

		/// <summary>
		/// Returns 0 when the value was read; values are in meters.
		/// </summary>
		[DispId(2)]
		int GetMaxValue2(out double Value);

		[DispId(3)]
		int GetMinValue2(out double Value);
	}
}
