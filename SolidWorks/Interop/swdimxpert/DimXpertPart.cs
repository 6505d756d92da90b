/*
 * Imports the COM interface that lists a DimXpert part's annotations; CadPart counts and returns
 * only the DimXpert ones.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.swdimxpert
{
	[Guid("682BC8A4-6401-4CAB-8832-1261227201F0")]
	[ComImport]
	public interface DimXpertPart
	{
		[DispId(1)]
		int GetAnnotationCount();

		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAnnotations();
	}
}
