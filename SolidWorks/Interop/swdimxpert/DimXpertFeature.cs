using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.swdimxpert
{
	[Guid("682BC8A4-6401-4CAB-8832-1261227201F3")]
	[ComImport]
	public interface DimXpertFeature
	{
		/// <summary>
		/// Null when the feature has no faces.
		/// </summary>
		[DispId(1)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetFaces();
	}
}
