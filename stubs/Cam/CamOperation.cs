// Stands in for the CAM add-in's operations (SYVALIALib.CWOperation, CWMillOperation,
// CWFinishMillOp): name, kind, suppressed flag, side allowance and whether it has a toolpath.
using SYVALIALib;

namespace TBMHost.Cam
{
    public class CamOperation : CWOperation, CWMillOperation, CWFinishMillOp
    {
        public CamOperation(string strName, CWOperationsCatalog eCatalog)
        {
            OperationName = strName;
            Catalog = eCatalog;
        }

        public string OperationName { get; set; }

        public CWOperationsCatalog Catalog { get; }

        public CWBaseOperationTypes_e OpernType => CamTechnology.GetOperationType(Catalog);

        int CWMillOperation.CatalogType => (int)Catalog;

        public bool Suppressed { get; set; }

        public double SideAllow { get; set; }

        public bool HasToolpath { get; set; }
    }
}
