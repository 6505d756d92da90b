/*
 * Annotation type codes; CadAnnotation's IAnnotation.GetType returns one of these.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.swconst
{
	[Guid("99284D23-C3ED-4DAF-8C18-05B2BFF3EDED")]
	public enum swAnnotationType_e
	{
		swDisplayDimension = 1,
		swSFSymbol = 2
	}
}
