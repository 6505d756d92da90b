using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.sldworks
{
	[Guid("83A33D27-27C5-11CE-BFD4-00400513BB57")]
	[ComImport]
	public interface Face2
	{
		/// <summary>
		/// Null when the face has no colour of its own.
		/// </summary>
		object MaterialPropertyValues
		{
			[DispId(1)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[DispId(1)]
			set;
		}

		[DispId(2)]
		void RemoveMaterialProperty();
	}
}
