/*
 * Numbers the length units 0 to 10 for COM, with swMM as 0.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.swconst
{
	[Guid("99284D1F-C3ED-4DAF-8C18-05B2BFF3EDED")]
	public enum swLengthUnit_e
	{
		swMM = 0,
		swCM = 1,
		swMETER = 2,
		swINCHES = 3,
		swFEET = 4,
		swFEETINCHES = 5,
		swANGSTROM = 6,
		swNANOMETER = 7,
		swMICRON = 8,
		swMIL = 9,
		swUIN = 10
	}
}
