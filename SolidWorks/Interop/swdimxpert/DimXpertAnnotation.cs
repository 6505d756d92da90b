/*
 * Imports the COM interface of a DimXpert annotation: its annotation type and its DimXpertFeature.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.swdimxpert
{
	[Guid("682BC8A4-6401-4CAB-8832-1261227201F1")]
	[ComImport]
	public interface DimXpertAnnotation
	{
		swDimXpertAnnotationType_e Type
		{
			[DispId(1)]
			get;
		}

		DimXpertFeature Feature
		{
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
