/*
 * Surface-finish text selectors; CadAnnotation.GetText drops the "swSF" prefix, so 2 reads the
 * MaximumRoughness field.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.swconst
{
	[Guid("99284D25-C3ED-4DAF-8C18-05B2BFF3EDED")]
	public enum swSFSymbolValues_e
	{
		swSFProductionMethodValue = 1,
		swSFMaximumRoughness = 2,
		swSFMinimumRoughness = 3
	}
}
