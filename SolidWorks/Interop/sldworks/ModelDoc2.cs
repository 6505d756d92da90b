/*
 * Imports the COM interface of a model document, which reaches its view, extension, material
 * values, length unit and active configuration, and redraws graphics.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.sldworks
{
	[Guid("83A33D34-27C5-11CE-BFD4-00400513BB57")]
	[ComImport]
	public interface ModelDoc2
	{
		object ActiveView
		{
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		/// <summary>
		/// In CadPart, ActiveView, Extension and GetActiveConfiguration all return the same object.
		/// </summary>
		ModelDocExtension Extension
		{
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		object MaterialPropertyValues
		{
			[DispId(3)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		int LengthUnit
		{
			[DispId(4)]
			get;
		}

		[DispId(5)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetActiveConfiguration();

		[DispId(6)]
		void GraphicsRedraw2();
	}
}
