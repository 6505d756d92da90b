/*
 * Dimension type codes; in CadAnnotation, type=Diameter parses as swDiameterDimension, which gives
 * 3.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.swconst
{
	[Guid("99284D20-C3ED-4DAF-8C18-05B2BFF3EDED")]
	public enum swDimensionType_e
	{
		swLinearDimension = 1,
		swRadialDimension = 2,
		swDiameterDimension = 3
	}
}
