/*
 * Imports the COM interface that hands out the DimXpert part as an IDispatch object.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.sldworks
{
	[Guid("83A33D3F-27C5-11CE-BFD4-00400513BB57")]
	[ComImport]
	public interface DimXpertManager
	{
		object DimXpertPart
		{
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}
	}
}
