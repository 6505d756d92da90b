using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.swdimxpert
{
	[Guid("682BC8A4-6401-4CAB-8832-1261227201F2")]
	[ComImport]
	public interface DimXpertDimensionTolerance
	{
		[DispId(1)]
		double GetNominalValue();

		[DispId(2)]
		void GetUpperAndLowerLimit(ref double Upper, ref double Lower);

		swDimXpertDimensionToleranceType_e DimensionType
		{
			[DispId(3)]
			get;
		}

		[DispId(4)]
		void GetPlusAndMinusTolerance(ref double Plus, ref double Minus);

		/// <summary>
		/// The ISO 286 designation, e.g. "H7"; empty when the tolerance has none.
		/// </summary>
		string LimitsAndFitsCode
		{
			[DispId(5)]
			get;
		}
	}
}
