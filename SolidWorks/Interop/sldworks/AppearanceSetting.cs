/*
 * Imports the COM interface of one entity's appearance: a packed colour plus lighting values, each
 * a read-write property whose get and set share one DispId.
 */
using System;
using System.Runtime.InteropServices;

namespace SolidWorks.Interop.sldworks
{
	[Guid("83A33D3E-27C5-11CE-BFD4-00400513BB57")]
	[ComImport]
	public interface AppearanceSetting
	{
		/// <summary>
		/// Packed as R + G*256 + B*65536; -1 when no appearance is set.
		/// </summary>
		int Color
		{
			// CadPart's set_DisplayStateSpecMaterialPropertyValues keeps only this colour and
			// drops the lighting values.
			[DispId(1)]
			get;
			[DispId(1)]
			set;
		}

		bool BlurryReflection
		{
			[DispId(2)]
			get;
			[DispId(2)]
			set;
		}

		double Diffuse
		{
			[DispId(3)]
			get;
			[DispId(3)]
			set;
		}

		double Luminous
		{
			[DispId(4)]
			get;
			[DispId(4)]
			set;
		}

		double Reflection
		{
			[DispId(5)]
			get;
			[DispId(5)]
			set;
		}

		double Specular
		{
			[DispId(6)]
			get;
			[DispId(6)]
			set;
		}

		double Transparent
		{
			[DispId(7)]
			get;
			[DispId(7)]
			set;
		}

		double SpecularSpread
		{
			[DispId(8)]
			get;
			[DispId(8)]
			set;
		}
	}
}
