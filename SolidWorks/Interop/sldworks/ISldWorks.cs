/*
 * Declares the COM application interface; GetAnnotations reaches the active model through its
 * typed IActiveDoc2 property.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.sldworks
{
	[Guid("83A33D22-27C5-11CE-BFD4-00400513BB57")]
	[ComImport]
	public interface ISldWorks
	{
		/// <summary>
		/// The same active document as IActiveDoc2, but marshalled as an untyped IDispatch object.
		/// </summary>
		object ActiveDoc
		{
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.IDispatch)]
			get;
		}

		ModelDoc2 IActiveDoc2
		{
			[DispId(156)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}
	}
}
