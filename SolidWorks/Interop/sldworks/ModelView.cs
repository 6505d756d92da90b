/*
 * Imports the COM interface of a model view, whose one property switches graphics updates on or
 * off.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.sldworks
{
	[Guid("83A33D36-27C5-11CE-BFD4-00400513BB57")]
	[ComImport]
	public interface ModelView
	{
		bool EnableGraphicsUpdate
		{
			[DispId(1)]
			get;
			[DispId(1)]
			set;
		}
	}
}
