/*
 * Imports the COM interface of a display dimension, which gives its type code and a dimension by
 * index.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.sldworks
{
	[Guid("83A33D39-27C5-11CE-BFD4-00400513BB57")]
	[ComImport]
	public interface DisplayDimension
	{
		/// <summary>
		/// A swDimensionType_e code.
		/// </summary>
		int Type2
		{
			[DispId(1)]
			get;
		}

		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Dimension GetDimension2(int Index);
	}
}
