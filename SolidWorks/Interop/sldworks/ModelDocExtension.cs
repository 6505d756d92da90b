using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.sldworks
{
	[Guid("83A33D35-27C5-11CE-BFD4-00400513BB57")]
	[ComImport]
	public interface ModelDocExtension
	{
		[DispId(1)]
		int GetAnnotationCount();

		[DispId(2)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAnnotations();

		/// <summary>
		/// Null when the configuration has no DimXpert schema and none is to be created.
		/// </summary>
		[DispId(3)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DimXpertManager get_DimXpertManager(string ConfigurationName, bool CreateSchema);

		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		DisplayStateSetting GetDisplayStateSetting(int Option);

		/// <summary>
		/// One appearance for each entity of the setting, a colour of -1 where none is set.
		/// </summary>
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object get_DisplayStateSpecMaterialPropertyValues(DisplayStateSetting DisplayStateSetting);

		[DispId(6)]
		void set_DisplayStateSpecMaterialPropertyValues(DisplayStateSetting DisplayStateSetting, object Appearances);

		[DispId(7)]
		void set_Visibility(DisplayStateSetting DisplayStateSetting, int Visibility);
	}
}
