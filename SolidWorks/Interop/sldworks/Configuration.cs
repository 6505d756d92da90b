/*
 * Imports the COM interface of a configuration: its name, its display states, and the creation and
 * application of a display state by name.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.sldworks
{
	[Guid("83A33D37-27C5-11CE-BFD4-00400513BB57")]
	[ComImport]
	public interface Configuration
	{
		string Name
		{
			[DispId(1)]
			get;
		}

		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetDisplayStates();

		[DispId(3)]
		void CreateDisplayState(string Name);

		[DispId(4)]
		void ApplyDisplayState(string Name);
	}
}
