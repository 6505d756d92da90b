/*
 * Declares the COM annotation interface with its dispatch ids: the annotation type, its specific
 * object, attached entities with their types, and dangling and DimXpert checks.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.sldworks
{
	[Guid("83A33DA9-27C5-11CE-BFD4-00400513BB57")]
	[ComImport]
	public interface IAnnotation
	{
		/// <summary>
		/// Returns an int type code and hides object.GetType on this interface.
		/// </summary>
		[DispId(5)]
		int GetType();

		[DispId(6)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetSpecificAnnotation();

		[DispId(33)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAttachedEntityTypes();

		[DispId(65)]
		int GetAttachedEntityCount3();

		[DispId(66)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetAttachedEntities3();

		[DispId(81)]
		bool IsDangling();

		[DispId(89)]
		bool IsDimXpert();
	}
}
