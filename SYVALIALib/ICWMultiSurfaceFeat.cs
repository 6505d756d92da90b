/*
 * Sets the geometry of a multi-surface feature held by a native COM object, by taking all faces,
 * the faces of a named model feature, an explicit face list or an STL file. It can also read back
 * the feature's faces and its bounding box, and mark the feature as one to avoid.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace SYVALIALib
{
	[Guid("1AC76234-98F1-4EF6-8D14-EBC93212DC54")]
	[ComImport]
	[TypeLibType(4160)]
	public interface ICWMultiSurfaceFeat
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void SelectAllFaces();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		bool SelectFacesOfSWFeature([In][MarshalAs(UnmanagedType.BStr)] string bstrFeatName);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(3)]
		void SelectAllFaces2([In] bool bAssociate);

		/// <summary>
		/// faceList marshals as a VARIANT, so the caller passes any object COM can wrap in one,
		/// such as an array of face objects.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(4)]
		void SelectFaces([In][MarshalAs(UnmanagedType.Struct)] object faceList);

		/// <summary>
		/// Success is reported both through the bool result and through the out error code, so
		/// callers check both.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(5)]
		bool SetSTLFile([In][MarshalAs(UnmanagedType.BStr)] string iSTLFilePath, [In][MarshalAs(UnmanagedType.BStr)] string iRefCoordinateSystem, [In] int nUnits, [In] double dScale, out CWErrorCodes_e oeErrorCode);

		/// <summary>
		/// All six extents come back through out parameters alongside the bool result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(6)]
		bool GetBoundingBox(out double xMin, out double xMax, out double yMin, out double yMax, out double zMin, out double zMax);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		bool SelectFacesOfSWFeature2([In][MarshalAs(UnmanagedType.BStr)] string bstrFeatName, bool bByFaceHighlight);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		object GetFeatureFaces();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void SetAsAvoidFeature([In] bool bAssociate);
	}
}
