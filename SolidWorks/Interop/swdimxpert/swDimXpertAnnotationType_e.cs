/*
 * Numbers DimXpert annotation kinds. Dimensional tolerances take 101 to 114, the datum takes 150,
 * and geometric tolerances take 201 to 219, with 209 left unused.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.swdimxpert
{
	[Guid("682BC8A4-6401-4CAB-8832-1261227244F1")]
	public enum swDimXpertAnnotationType_e
	{
		/// <summary>
		/// Zero is the unknown kind, and IsDimXpertAnnotationTypeSupported rejects it.
		/// </summary>
		swDimXpertAnnotationType_unknown = 0,
		/// <summary>
		/// One of four values the reader accepts, together with 109, 110 and 112.
		/// </summary>
		swDimXpertDimTol_DistanceBetween = 101,
		swDimXpertDimTol_CounterBore = 102,
		swDimXpertDimTol_Depth = 103,
		swDimXpertDimTol_CounterSinkDiameter = 104,
		swDimXpertDimTol_ChamferDimension = 105,
		swDimXpertDimTol_AngleBetween = 106,
		swDimXpertDimTol_CounterSinkAngle = 107,
		swDimXpertDimTol_ConeAngle = 108,
		swDimXpertDimTol_Diameter = 109,
		swDimXpertDimTol_Length = 110,
		/// <summary>
		/// Listed in the reader's switch but not accepted there.
		/// </summary>
		swDimXpertDimTol_Radius = 111,
		swDimXpertDimTol_Width = 112,
		swDimXpertDimTol_CompositeDistanceBetween = 113,
		swDimXpertDimTol_PatternAngleBetween = 114,
		swDimXpertDatum = 150,
		swDimXpertGeoTol_Position = 201,
		swDimXpertGeoTol_CompositePosition = 202,
		swDimXpertGeoTol_Symmetry = 203,
		swDimXpertGeoTol_Concentricity = 204,
		swDimXpertGeoTol_LineProfile = 205,
		swDimXpertGeoTol_CompositeLineProfile = 206,
		swDimXpertGeoTol_SurfaceProfile = 207,
		swDimXpertGeoTol_CompositeSurfaceProfile = 208,
		swDimXpertGeoTol_Angularity = 210,
		swDimXpertGeoTol_Parallelism = 211,
		swDimXpertGeoTol_Perpendicularity = 212,
		swDimXpertGeoTol_TotalRunout = 213,
		swDimXpertGeoTol_CircularRunout = 214,
		swDimXpertGeoTol_Flatness = 215,
		swDimXpertGeoTol_Circularity = 216,
		swDimXpertGeoTol_Cylindricity = 217,
		swDimXpertGeoTol_Straightness = 218,
		swDimXpertGeoTol_Tangency = 219
	}
}
