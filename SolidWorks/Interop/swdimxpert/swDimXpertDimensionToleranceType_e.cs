/*
 * Numbers DimXpert dimension tolerance styles from 0 to 10, where 0 is unknown.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.swdimxpert
{
	[Guid("682BC8A4-6401-4CAB-8832-1261227244FB")]
	public enum swDimXpertDimensionToleranceType_e
	{
		swDimXpertDimensionToleranceType_unknown = 0,
		swDimXpertDimTolType_BlockTolerance = 1,
		swDimXpertDimTolType_BlockToleranceNoNominal = 2,
		swDimXpertDimTolType_ISOLimitsAndFits = 3,
		swDimXpertDimTolType_ISOLimitsAndFitsNoNominal = 4,
		swDimXpertDimTolType_LimitDimension = 5,
		swDimXpertDimTolType_MAXTolerance = 6,
		swDimXpertDimTolType_MINTolerance = 7,
		swDimXpertDimTolType_NoTolerance = 8,
		swDimXpertDimTolType_PlusMinusDimension = 9,
		/// <summary>
		/// The only style the reader tests for; when it is set, the reader also fetches the plus
		/// and minus tolerances.
		/// </summary>
		swDimXpertDimTolType_PlusMinusNoNominal = 10
	}
}
