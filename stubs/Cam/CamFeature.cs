// Stands in for the CAM add-in's features (SYVALIALib.CWFeature, CWMillFeature, CWPatternFeature,
// CWMultiSurfaceFeat): a mill feature with its volume, shape, wall faces, pattern children,
// strategy and operations. The members the add-in never calls throw.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using SolidWorks.Interop.sldworks;
using SYVALIALib;

namespace TBMHost.Cam
{
    public class CamFeature : CWFeature, CWMillFeature, CWPatternFeature, CWMultiSurfaceFeat, ICWObject
    {
        /// <summary>
        /// A new feature takes its volume's default strategy, as the technology database gives it.
        /// </summary>
        public CamFeature(string strName, CWVolumeType_e eVolume, CWShapeType_e eShape)
        {
            FeatureName = strName;
            VolumeType = (int)eVolume;
            Shape = (int)eShape;
            GetDefaultStrategyFromTechDB(out string strDefault, out int nDefaultId);
            Attribute = nDefaultId;
        }

        public string FeatureName { get; set; }

        public int FeatType => (int)CWFeatType_e.CW_FEAT_TYPE_MILL;

        public bool Suppressed { get; set; }

        public int VolumeType { get; }

        public int Shape { get; }

        public int Attribute { get; set; }

        public string Strategy => CamTechnology.GetStrategyName(Attribute);

        public List<Face> Walls { get; } = new List<Face>();

        public List<CamFeature> Children { get; } = new List<CamFeature>();

        public List<CamOperation> Operations { get; } = new List<CamOperation>();

        public string GetName() => FeatureName;

        public object GetOperationList() => new CamCollection(Operations);

        public void GetDefaultStrategyFromTechDB(out string strAttribute, out int nIdAttribute)
        {
            strAttribute = CamTechnology.GetStrategies(VolumeType).FirstOrDefault() ?? "";
            nIdAttribute = CamTechnology.GetStrategyId(strAttribute);
        }

        public void GetAttribute(out string strAttribute, out int nIdAttribute)
        {
            strAttribute = Strategy;
            nIdAttribute = Attribute;
        }

        /// <summary>
        /// Only the strategies of this feature's volume have an id here.
        /// </summary>
        public int GetTdbIdForAttribute(string strAttribute)
        {
            return CamTechnology.GetStrategies(VolumeType).Contains(strAttribute) ? CamTechnology.GetStrategyId(strAttribute) : 0;
        }

        public object IGetAllAttributes() => CamTechnology.GetStrategies(VolumeType);

        public bool IsPatternFeature() => Children.Count > 0;

        public object GetFeatureWallFaces() => Walls.ToArray();

        public object IGetEnumChildFeatures() => new CamCollection(Children);

        public void SelectFaces(object faceList)
        {
            Walls.AddRange(((IEnumerable)faceList).Cast<Face>());
        }

        #region Not called by the add-in
        public void DetachAllChildFeatures() => throw new NotSupportedException();
        public void AddFeature(object pFeat) => throw new NotSupportedException();
        public void DetachChildFeature(object pFeat) => throw new NotSupportedException();
        public object IGetEnumCandidateChildFeatures() => throw new NotSupportedException();
        public string IGetActiveAttribute() => throw new NotSupportedException();
        public void ISetActiveAttribute(string pActiveAttribute) => throw new NotSupportedException();
        public void ISuppressChildFeature(object pFeat, bool newVal) => throw new NotSupportedException();
        public void SelectAllFaces() => throw new NotSupportedException();
        public bool SelectFacesOfSWFeature(string bstrFeatName) => throw new NotSupportedException();
        public void SelectAllFaces2(bool bAssociate) => throw new NotSupportedException();
        public bool SetSTLFile(string iSTLFilePath, string iRefCoordinateSystem, int nUnits, double dScale, out CWErrorCodes_e oeErrorCode) => throw new NotSupportedException();
        public bool GetBoundingBox(out double xMin, out double xMax, out double yMin, out double yMax, out double zMin, out double zMax) => throw new NotSupportedException();
        public bool SelectFacesOfSWFeature2(string bstrFeatName, bool bByFaceHighlight) => throw new NotSupportedException();
        public object GetFeatureFaces() => throw new NotSupportedException();
        public void SetAsAvoidFeature(bool bAssociate) => throw new NotSupportedException();
        #endregion
    }
}
