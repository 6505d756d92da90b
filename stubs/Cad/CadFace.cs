// Stands in for a face of the CAD program's part.
using System.Collections.Generic;
using SolidWorks.Interop.sldworks;

namespace TBMHost.Cad
{
	public class CadFace : Face, Face2
	{
		private CadPart m_Part;

		/// <summary>Appearance colour per display state, as ColorFaces writes it.</summary>
		internal Dictionary<string, int> m_dicStateColors = new Dictionary<string, int>();

		public CadFace(CadPart objPart, string strName)
		{
			m_Part = objPart;
			Name = strName;
		}

		public string Name { get; }

		/// <summary>
		/// Colour (R + G*256 + B*65536) the face shows in the part's applied display state, null
		/// when none was written there.
		/// </summary>
		public int? Color => GetColor(m_Part.ActiveDisplayState);

		public int? GetColor(string strDisplayState)
		{
			int nColor;
			return m_dicStateColors.TryGetValue(strDisplayState, out nColor) ? nColor : (int?)null;
		}

		/// <summary>The face's own material values; null while it shows the part's.</summary>
		public object MaterialPropertyValues { get; set; }

		public void RemoveMaterialProperty() => MaterialPropertyValues = null;
	}
}
