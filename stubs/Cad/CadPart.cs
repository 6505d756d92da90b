// Stands in for the CAD program's part document. The same object also plays the document's
// extension, its view, its one configuration and its DimXpert manager and DimXpert part, since the
// add-in reaches each of them only through the document.
//
// Part file: one item a line, '#' starts a comment, blank lines are ignored, the first word is the
// keyword, the rest are key=value fields (a value with spaces in double quotes). Keywords read here
// (the CAM stand-in reads the `feature` lines; each ignores the other's):
//   unit mm | unit inch       the document's length unit
//   face NAME                 a face
//   dim ...                   a display dimension:
//       type=Linear|Diameter|Radial   its dimension type (swDimensionType_e without "sw"/"Dimension")
//       tol=SYMMETRIC                 its tolerance type (swTolType_e without "swTol"), else none
//       max=V min=V                   tolerance values in meters as the CAD reports them; a missing
//                                     one cannot be read
//       dx=Diameter|Length|Width|DistanceBetween|Radius|...
//                                     makes it a DimXpert dimension tolerance of that type
//                                     (swDimXpertAnnotationType_e without "swDimXpertDimTol_"), with:
//       nominal=V upper=V lower=V     nominal value and limits in document units
//       dxtol=PlusMinusNoNominal|ISOLimitsAndFits|...
//                                     its tolerance type (without "swDimXpertDimTolType_")
//       plus=V minus=V fit=H7         plus and minus tolerance, ISO 286 fit code
//   sf ...                    a surface-finish symbol; its texts are MaximumRoughness=V
//                             MinimumRoughness=V ProductionMethodValue=V (swSFSymbolValues_e without
//                             "swSF"); a missing one reads as empty text
//   both: on=F1,F2 the faces it is attached to (the DimXpert feature's faces), dangling=1 when it
//   has lost its references.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using SolidWorks.Interop.swdimxpert;

namespace TBMHost.Cad
{
	public class CadPart : ModelDoc2, ModelDocExtension, ModelView, Configuration, DimXpertManager, DimXpertPart
	{
		private List<CadAnnotation> m_lstAnnotations = new List<CadAnnotation>();
		private List<string> m_lstDisplayStates = new List<string> { "Default" };

		public IList<CadFace> Faces { get; } = new List<CadFace>();

		/// <summary>The display state the view shows; face colours are read in it.</summary>
		public string ActiveDisplayState { get; private set; } = "Default";

		public static CadPart Load(string strPath)
		{
			CadPart objPart = new CadPart();
			foreach (string strLine in File.ReadAllLines(strPath))
			{
				Dictionary<string, string> dicFields = new Dictionary<string, string>();
				List<string> lstWords = ParseLine(strLine, dicFields);
				switch (lstWords.FirstOrDefault())
				{
					case "unit":
						objPart.LengthUnit = (int)(lstWords[1] == "inch" ? swLengthUnit_e.swINCHES : swLengthUnit_e.swMM);
						break;
					case "face":
						objPart.Faces.Add(new CadFace(objPart, lstWords[1]));
						break;
					case "dim":
						objPart.m_lstAnnotations.Add(new CadAnnotation(objPart, swAnnotationType_e.swDisplayDimension, dicFields));
						break;
					case "sf":
						objPart.m_lstAnnotations.Add(new CadAnnotation(objPart, swAnnotationType_e.swSFSymbol, dicFields));
						break;
				}
			}
			return objPart;
		}

		/// <summary>
		/// Splits one part-file line: returns its bare words (the keyword first) and fills the
		/// key=value fields; a comment or blank line gives no words.
		/// </summary>
		public static List<string> ParseLine(string strLine, Dictionary<string, string> dicFields)
		{
			List<string> lstWords = new List<string>();
			foreach (Match objMatch in Regex.Matches(strLine.Split('#')[0], "([^\\s=\"]+)=(?:\"([^\"]*)\"|(\\S*))|\"([^\"]*)\"|(\\S+)"))
			{
				if (objMatch.Groups[1].Success)
				{
					dicFields[objMatch.Groups[1].Value] = objMatch.Groups[2].Success ? objMatch.Groups[2].Value : objMatch.Groups[3].Value;
				}
				else
				{
					lstWords.Add(objMatch.Groups[4].Success ? objMatch.Groups[4].Value : objMatch.Groups[5].Value);
				}
			}
			return lstWords;
		}

		public CadFace FindFace(string strName)
		{
			return Faces.FirstOrDefault(objFace => objFace.Name == strName);
		}

		#region Document

		public int LengthUnit { get; private set; }

		/// <summary>
		/// The part's own material values (red, green, blue, ambient, diffuse, specular,
		/// shininess, transparency, emission), shown where a face has none.
		/// </summary>
		public object MaterialPropertyValues { get; } = new double[] { 0.8, 0.8, 0.8, 1.0, 1.0, 0.5, 0.3, 0.0, 0.0 };

		public object ActiveView => this;

		public ModelDocExtension Extension => this;

		public object GetActiveConfiguration() => this;

		/// <summary>Nothing is drawn here.</summary>
		public void GraphicsRedraw2()
		{
		}

		public bool EnableGraphicsUpdate { get; set; } = true;

		#endregion Document

		#region Extension

		public int GetAnnotationCount() => m_lstAnnotations.Count;

		public object GetAnnotations() => m_lstAnnotations.ToArray<object>();

		/// <summary>The part has a DimXpert schema once it holds a DimXpert annotation.</summary>
		public DimXpertManager get_DimXpertManager(string strConfigurationName, bool bCreateSchema)
		{
			return (bCreateSchema || m_lstAnnotations.Any(objAnno => objAnno.IsDimXpert())) ? this : null;
		}

		public DisplayStateSetting GetDisplayStateSetting(int nOption) => new CadDisplayStateSetting { Option = nOption };

		public object get_DisplayStateSpecMaterialPropertyValues(DisplayStateSetting objSetting)
		{
			string strState = ((string[])objSetting.Names)[0];
			return ((object[])objSetting.Entities).Select(objFace => new CadAppearance { Color = ((CadFace)objFace).GetColor(strState) ?? -1 }).ToArray<object>();
		}

		/// <summary>
		/// Keeps each entity's appearance colour in each named display state; the lighting values
		/// are not kept, since nothing is drawn.
		/// </summary>
		public void set_DisplayStateSpecMaterialPropertyValues(DisplayStateSetting objSetting, object vAppearances)
		{
			object[] aFaces = (object[])objSetting.Entities;
			for (int i = 0; i < aFaces.Length; i++)
			{
				foreach (string strState in (string[])objSetting.Names)
				{
					((CadFace)aFaces[i]).m_dicStateColors[strState] = ((AppearanceSetting)((object[])vAppearances)[i]).Color;
				}
			}
		}

		/// <summary>Nothing is hidden here, so every face is already shown.</summary>
		public void set_Visibility(DisplayStateSetting objSetting, int nVisibility)
		{
		}

		#endregion Extension

		#region Configuration

		public string Name => "Default";

		public object GetDisplayStates() => m_lstDisplayStates.ToArray();

		public void CreateDisplayState(string strName) => m_lstDisplayStates.Add(strName);

		public void ApplyDisplayState(string strName) => ActiveDisplayState = strName;

		#endregion Configuration

		#region DimXpert

		public object DimXpertPart => this;

		int DimXpertPart.GetAnnotationCount() => m_lstAnnotations.Count(objAnno => objAnno.IsDimXpert());

		object DimXpertPart.GetAnnotations() => m_lstAnnotations.Where(objAnno => objAnno.IsDimXpert()).ToArray<object>();

		#endregion DimXpert
	}
}
