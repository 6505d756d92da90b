/*
 * Tolerance type codes; CadAnnotation maps tol=SYMMETRIC to swTolSYMMETRIC, which is 2.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.swconst
{
	[Guid("99284D24-C3ED-4DAF-8C18-05B2BFF3EDED")]
	public enum swTolType_e
	{
		swTolSYMMETRIC = 2
	}
}
