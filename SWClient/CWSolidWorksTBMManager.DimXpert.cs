namespace SWClient
{
    using SolidWorks.Interop.sldworks;
    using SolidWorks.Interop.swdimxpert;

    public partial class CWSolidWorksTBMManager
    {
        /// <summary>
        /// The active part's DimXpert manager for its active configuration; null when there is no
        /// document or the document has no DimXpert schema.
        /// </summary>
        public static DimXpertManager GetDimXpertManager()
        {
            if (null == m_iSwApp)
                return null;

            ModelDoc2 objSwModelDoc = m_iSwApp.IActiveDoc2;
            if (null == objSwModelDoc)
                return null;

            Configuration objConfig = (Configuration)objSwModelDoc.GetActiveConfiguration();
            // No schema is created here: reading the tolerances must not change the part.
            return objSwModelDoc.Extension.get_DimXpertManager(objConfig.Name, false);
        }

        /// <summary>
        /// Shared by the tolerance and ISO 286 readers: the active part's DimXpert annotations and
        /// their count; 0 and a null array when there are none.
        /// </summary>
        internal static int GetDimXpertAnnotations(ref object[] vDxAnnotations)
        {
            DimXpertManager objDxManager = GetDimXpertManager();
            if (null == objDxManager)
                return 0;

            DimXpertPart objDxPart = (DimXpertPart)objDxManager.DimXpertPart;
            int iAnnotationsCount = objDxPart.GetAnnotationCount();
            if (0 < iAnnotationsCount)
            {
                vDxAnnotations = (object[])objDxPart.GetAnnotations();
            }

            return iAnnotationsCount;
        }
    }
}
