// Stands in for the CAM add-in's application object (SYVALIALib.CWApp) and its feature factory
// (CWFeatureFactory). Register hands it to the CWApi.so stand-in, where the add-in's own lookup
// (CWClient.CWUtility) finds it.
using System;
using System.Runtime.InteropServices;
using SYVALIALib;
using TBMHost.Cad;

namespace TBMHost.Cam
{
    public class CamApp : CWApp
    {
        public CamApp(CadPart objPart, string strPartFile)
        {
            ActiveDoc = new CamPartDoc(objPart, strPartFile);
        }

        /// <summary>
        /// Set to null to stand for a closed document, or to another document to open it.
        /// </summary>
        public CamPartDoc ActiveDoc { get; set; }

        public int Version { get; set; } = 2018;

        public string ServicePack { get; set; } = "SP0.0";

        public bool SilentMode { get; set; }

        // CWApi.so is preloaded, so its exports are found in the process itself.
        [DllImport("__Internal")]
        static extern void SetAppDispObj(IntPtr pApp);

        /// <summary>
        /// The application registered in this process. The add-in keeps the first one it finds, so
        /// a process registers one and opens its documents through ActiveDoc.
        /// </summary>
        public static CamApp Registered { get; private set; }

        public static void Register(CamApp objApp)
        {
            SetAppDispObj(Marshal.GetIDispatchForObject(objApp));
            Registered = objApp;
        }

        public object IGetActiveDoc() => ActiveDoc;

        public object CreateFeatureFactory() => new CamFeatureFactory(ActiveDoc);

        public void ActiveDocEMF() => ActiveDoc.ExtractFeatures();

        public void ActiveDocGOP(int nAssociativity) => ActiveDoc.GenerateOperations();

        public void ActiveDocGTP() => ActiveDoc.GenerateToolpath();

        public string GetVersion() => "SyvaLia " + Version;

        public string GetServicePack() => ServicePack;
    }

    public class CamFeatureFactory : CWFeatureFactory
    {
        readonly CamPartDoc m_objDoc;

        public CamFeatureFactory(CamPartDoc objDoc)
        {
            m_objDoc = objDoc;
        }

        /// <summary>
        /// The surface-finish catalog makes a multisurface feature, named in the document; any
        /// other makes an unnamed mill feature of the given volume. The axis is not kept.
        /// </summary>
        public object CreateMillFeature(ref double iAxis, int iVolType, int iVolFeatType)
        {
            if (iVolFeatType == (int)CWFeatureCatalog_e.CW_FEAT_SRF_FINISH)
            {
                return new CamFeature(m_objDoc.NextName("Multi Surface Feature"), CWVolumeType_e.CW_MULTIFACE_VOLUME, CWShapeType_e.CW_UNKNOWN_SHAPE);
            }
            return new CamFeature("", (CWVolumeType_e)iVolType, CWShapeType_e.CW_UNKNOWN_SHAPE);
        }
    }
}
