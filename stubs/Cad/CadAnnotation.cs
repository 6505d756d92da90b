// Stands in for one annotation of the CAD part: a display dimension (with its dimension and
// tolerance) or a surface-finish symbol, and, when the part file gives it a DimXpert type, the
// DimXpert dimension tolerance and feature behind it. Values come from its part-file fields (see
// CadPart) when the add-in asks for them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using SolidWorks.Interop.swdimxpert;

namespace TBMHost.Cad
{
	public class CadAnnotation : Annotation, DisplayDimension, Dimension, DimensionTolerance, SFSymbol, DimXpertAnnotation, DimXpertDimensionTolerance, DimXpertFeature
	{
		private CadPart m_Part;
		private swAnnotationType_e m_eType;
		private Dictionary<string, string> m_dicFields;

		public CadAnnotation(CadPart objPart, swAnnotationType_e eType, Dictionary<string, string> dicFields)
		{
			m_Part = objPart;
			m_eType = eType;
			m_dicFields = dicFields;
		}

		private List<CadFace> Faces => Field("on").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(m_Part.FindFace).ToList();

		private string Field(string strKey)
		{
			string strValue;
			return m_dicFields.TryGetValue(strKey, out strValue) ? strValue : "";
		}

		private double Number(string strKey)
		{
			double dValue;
			double.TryParse(Field(strKey), NumberStyles.Float, CultureInfo.InvariantCulture, out dValue);
			return dValue;
		}

		/// <summary>The enum code named by a field, the name put into strFormat; 0 when absent.</summary>
		private int Code(Type objEnum, string strKey, string strFormat)
		{
			return Field(strKey) == "" ? 0 : (int)Enum.Parse(objEnum, string.Format(strFormat, Field(strKey)));
		}

		#region Annotation

		int IAnnotation.GetType() => (int)m_eType;

		public object GetSpecificAnnotation() => this;

		public object GetAttachedEntityTypes() => Faces.Select(objFace => (int)swSelectType_e.swSelFACES).ToArray();

		public int GetAttachedEntityCount3() => Faces.Count;

		public object GetAttachedEntities3() => Faces.ToArray<object>();

		public bool IsDangling() => Field("dangling") == "1";

		public bool IsDimXpert() => Field("dx") != "";

		#endregion Annotation

		#region Display dimension, dimension and tolerance

		public int Type2 => Code(typeof(swDimensionType_e), "type", "sw{0}Dimension");

		/// <summary>A display dimension here holds one dimension, at index 0.</summary>
		public Dimension GetDimension2(int nIndex) => nIndex == 0 ? this : null;

		public int GetToleranceType() => ((DimensionTolerance)this).Type;

		public DimensionTolerance Tolerance => this;

		int DimensionTolerance.Type => Code(typeof(swTolType_e), "tol", "swTol{0}");

		/// <summary>0 when the file gives the value, 1 (not read) otherwise.</summary>
		public int GetMaxValue2(out double dValue)
		{
			dValue = Number("max");
			return Field("max") == "" ? 1 : 0;
		}

		public int GetMinValue2(out double dValue)
		{
			dValue = Number("min");
			return Field("min") == "" ? 1 : 0;
		}

		#endregion Display dimension, dimension and tolerance

		#region Surface finish

		public string GetText(int nWhichValue) => Field(((swSFSymbolValues_e)nWhichValue).ToString().Substring(4));

		#endregion Surface finish

		#region DimXpert

		swDimXpertAnnotationType_e DimXpertAnnotation.Type => (swDimXpertAnnotationType_e)Code(typeof(swDimXpertAnnotationType_e), "dx", "swDimXpertDimTol_{0}");

		public DimXpertFeature Feature => this;

		public object GetFaces() => Faces.Count > 0 ? Faces.ToArray<object>() : null;

		public double GetNominalValue() => Number("nominal");

		public void GetUpperAndLowerLimit(ref double dUpper, ref double dLower)
		{
			dUpper = Number("upper");
			dLower = Number("lower");
		}

		public swDimXpertDimensionToleranceType_e DimensionType => (swDimXpertDimensionToleranceType_e)Code(typeof(swDimXpertDimensionToleranceType_e), "dxtol", "swDimXpertDimTolType_{0}");

		public void GetPlusAndMinusTolerance(ref double dPlus, ref double dMinus)
		{
			dPlus = Number("plus");
			dMinus = Number("minus");
		}

		public string LimitsAndFitsCode => Field("fit");

		#endregion DimXpert
	}
}
