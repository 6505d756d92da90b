/*
 * Imports the COM interface that says which display states and entities an appearance or
 * visibility call applies to.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.sldworks
{
	[Guid("83A33D3D-27C5-11CE-BFD4-00400513BB57")]
	[ComImport]
	public interface DisplayStateSetting
	{
		int Option
		{
			[DispId(1)]
			get;
			[DispId(1)]
			set;
		}

		/// <summary>
		/// CadPart reads Names as a string[] and Entities as an object[] of CadFace.
		/// </summary>
		object Names
		{
			[DispId(2)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[DispId(2)]
			set;
		}

		bool PartLevel
		{
			[DispId(3)]
			get;
			[DispId(3)]
			set;
		}

		object Entities
		{
			[DispId(4)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[DispId(4)]
			set;
		}
	}
}
