// Stands in for the CAM add-in's part document (SYVALIALib.CWDoc, CWPartDoc): one mill machine,
// feature recognition (EMF), the operation plan (GOP) and toolpaths (GTP).
//
// It reads the `feature` lines of the part file (the file's layout, its `face` lines and the line
// parser are the CAD stand-in's, see TBMHost.Cad.CadPart):
//   feature NAME volume=VOLUME shape=SHAPE walls=FACE,FACE children=NAME,NAME suppressed=yes
// - volume: a CWVolumeType_e name without CW_ and _VOLUME, any case (hole, holectrsunk,
//   holectrbore, pocket, slot, openpocket, boss, multiface, ...).
// - shape: a CWShapeType_e name without CW_ and _SHAPE (unknown, rectangular, circular,
//   irregular, obround); unknown when left out.
// - walls: the wall faces, by the names of `face` lines.
// - children: makes the feature a pattern of the named features (each declared on its own line),
//   which then belong to the pattern instead of the setup.
// - suppressed=yes: recognized, but suppressed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SYVALIALib;
using TBMHost.Cad;

namespace TBMHost.Cam
{
    public class CamPartDoc : CWDoc, CWPartDoc
    {
        readonly CadPart m_objPart;
        readonly List<Dictionary<string, string>> m_listFeatureLines = new List<Dictionary<string, string>>();
        readonly Dictionary<string, int> m_dictNameCounts = new Dictionary<string, int>();

        public CamPartDoc(CadPart objPart, string strPartFile)
        {
            m_objPart = objPart;
            foreach (string strLine in File.ReadAllLines(strPartFile))
            {
                Dictionary<string, string> dictFields = new Dictionary<string, string>();
                List<string> listWords = CadPart.ParseLine(strLine, dictFields);
                if (listWords.Count > 1 && listWords[0] == "feature")
                {
                    dictFields["name"] = listWords[1];
                    m_listFeatureLines.Add(dictFields);
                }
            }
        }

        public CamMachine Machine { get; } = new CamMachine();

        public int GetDocType() => (int)CW_DOC_TYPE_e.CW_DOC_PART;

        // The stand-in shows no feature or operation trees.
        public void UpdateSyvaLiaTreeViews()
        {
        }

        public object IGetMachine() => Machine;

        /// <summary>
        /// Numbers names per kind through the document, as in "Contour Mill1", "Contour Mill2".
        /// </summary>
        public string NextName(string strKind)
        {
            int nCount;
            m_dictNameCounts.TryGetValue(strKind, out nCount);
            m_dictNameCounts[strKind] = ++nCount;
            return strKind + nCount;
        }

        /// <summary>
        /// Recognition starts the machine over: one setup along -Z with the declared features, in
        /// the order of their lines.
        /// </summary>
        public void ExtractFeatures()
        {
            Machine.Setups.Clear();
            CamSetup objSetup = (CamSetup)Machine.InsertMillSetup(new double[] { 0, 0, -1 }, new double[3], false, null);
            Dictionary<string, CamFeature> dictFeatures = new Dictionary<string, CamFeature>();
            foreach (Dictionary<string, string> dictFields in m_listFeatureLines)
            {
                string strShape;
                dictFields.TryGetValue("shape", out strShape);
                CamFeature objFeature = new CamFeature(dictFields["name"],
                    (CWVolumeType_e)Enum.Parse(typeof(CWVolumeType_e), "CW_" + dictFields["volume"].ToUpper() + "_VOLUME"),
                    (CWShapeType_e)Enum.Parse(typeof(CWShapeType_e), "CW_" + (strShape ?? "unknown").ToUpper() + "_SHAPE"));
                objFeature.Suppressed = GetField(dictFields, "suppressed").Contains("yes");
                objFeature.Walls.AddRange(GetField(dictFields, "walls").Select(strFace => m_objPart.FindFace(strFace)));
                dictFeatures[objFeature.FeatureName] = objFeature;
                objSetup.Features.Add(objFeature);
            }
            foreach (Dictionary<string, string> dictFields in m_listFeatureLines)
            {
                foreach (string strChild in GetField(dictFields, "children"))
                {
                    dictFeatures[dictFields["name"]].Children.Add(dictFeatures[strChild]);
                    objSetup.Features.Remove(dictFeatures[strChild]);
                }
            }
        }

        static string[] GetField(Dictionary<string, string> dictFields, string strKey)
        {
            string strValue;
            return dictFields.TryGetValue(strKey, out strValue) ? strValue.Split(',') : new string[0];
        }

        /// <summary>
        /// Each unsuppressed feature that has no operations yet gets those of its strategy; they
        /// join the end of its setup's plan.
        /// </summary>
        public void GenerateOperations()
        {
            foreach (CamSetup objSetup in Machine.Setups)
            {
                foreach (CamFeature objFeature in objSetup.Features.Where(objFeat => !objFeat.Suppressed && objFeat.Operations.Count == 0))
                {
                    foreach (CWOperationsCatalog eCatalog in CamTechnology.GetOperations(objFeature.Strategy))
                    {
                        CamOperation objOperation = new CamOperation(NextName(CamTechnology.GetOperationName(eCatalog)), eCatalog);
                        objFeature.Operations.Add(objOperation);
                        objSetup.Operations.Add(objOperation);
                    }
                }
            }
        }

        /// <summary>
        /// Suppressed operations get no toolpath.
        /// </summary>
        public void GenerateToolpath()
        {
            foreach (CamOperation objOperation in Machine.Setups.SelectMany(objSetup => objSetup.Operations))
            {
                objOperation.HasToolpath = !objOperation.Suppressed;
            }
        }

        public void PostProcess(string strFile) => throw new NotSupportedException();

        public void PostProcessSelectedOpers(object OperList, string strFile) => throw new NotSupportedException();
    }
}
