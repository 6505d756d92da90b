// Stands in for the CAM add-in's technology database: the strategies of each kind of volume (the
// first one is the default), the operations that each strategy makes, and the operation kinds.
using System;
using System.Collections.Generic;
using System.Linq;
using SYVALIALib;

namespace TBMHost.Cam
{
    internal static class CamTechnology
    {
        static readonly string[] s_strHoleStrategies = { "Drill", "Ream", "Bore" };
        static readonly string[] s_strMillStrategies = { "Rough-Finish", "Rough", "Finish", "Rough-Semi-Finish" };
        static readonly string[] s_strMultifaceStrategies = { "Area Clearance", "Z Level", "Flat Area" };

        // A strategy's id is its place in this list, counted from 1; 0 is no strategy.
        static readonly string[] s_strAllStrategies = s_strHoleStrategies.Concat(s_strMillStrategies).Concat(s_strMultifaceStrategies).ToArray();

        static readonly Dictionary<string, CWOperationsCatalog[]> s_dictStrategyOperations = new Dictionary<string, CWOperationsCatalog[]>
        {
            { "Drill", new[] { CWOperationsCatalog.CWOPER_CENTER_DRILL, CWOperationsCatalog.CWOPER_DRILL } },
            { "Ream", new[] { CWOperationsCatalog.CWOPER_CENTER_DRILL, CWOperationsCatalog.CWOPER_DRILL, CWOperationsCatalog.CWOPER_REAM } },
            { "Bore", new[] { CWOperationsCatalog.CWOPER_CENTER_DRILL, CWOperationsCatalog.CWOPER_DRILL, CWOperationsCatalog.CWOPER_BORE } },
            { "Rough-Finish", new[] { CWOperationsCatalog.CWOPER_ROUGH_MILL, CWOperationsCatalog.CWOPER_FINISH_MILL } },
            { "Rough", new[] { CWOperationsCatalog.CWOPER_ROUGH_MILL } },
            { "Finish", new[] { CWOperationsCatalog.CWOPER_FINISH_MILL } },
            { "Rough-Semi-Finish", new[] { CWOperationsCatalog.CWOPER_ROUGH_MILL, CWOperationsCatalog.CWOPER_SEMIFINISH_MILL } },
            { "Area Clearance", new[] { CWOperationsCatalog.CWOPER_AREA_CLEARANCE } },
            { "Z Level", new[] { CWOperationsCatalog.CWOPER_Z_LEVEL } },
            { "Flat Area", new[] { CWOperationsCatalog.CWOPER_FLAT_AREA } }
        };

        static readonly Dictionary<CWOperationsCatalog, string> s_dictOperationNames = new Dictionary<CWOperationsCatalog, string>
        {
            { CWOperationsCatalog.CWOPER_ROUGH_MILL, "Rough Mill" },
            { CWOperationsCatalog.CWOPER_AREA_CLEARANCE, "Area Clearance" },
            { CWOperationsCatalog.CWOPER_CENTER_DRILL, "Center Drill" },
            { CWOperationsCatalog.CWOPER_DRILL, "Drill" },
            { CWOperationsCatalog.CWOPER_BORE, "Bore" },
            { CWOperationsCatalog.CWOPER_REAM, "Ream" },
            { CWOperationsCatalog.CWOPER_Z_LEVEL, "Z Level" },
            { CWOperationsCatalog.CWOPER_SEMIFINISH_MILL, "Contour Mill" },
            { CWOperationsCatalog.CWOPER_FINISH_MILL, "Contour Mill" },
            { CWOperationsCatalog.CWOPER_FLAT_AREA, "Flat Area" }
        };

        public static string[] GetStrategies(int nVolumeType)
        {
            switch ((CWVolumeType_e)nVolumeType)
            {
                case CWVolumeType_e.CW_HOLE_VOLUME:
                case CWVolumeType_e.CW_HOLECTRSUNK_VOLUME:
                case CWVolumeType_e.CW_HOLECTRBORE_VOLUME:
                    return s_strHoleStrategies;
                case CWVolumeType_e.CW_POCKET_VOLUME:
                case CWVolumeType_e.CW_SLOT_VOLUME:
                case CWVolumeType_e.CW_OPENPOCKET_VOLUME:
                case CWVolumeType_e.CW_BOSS_VOLUME:
                    return s_strMillStrategies;
                case CWVolumeType_e.CW_MULTIFACE_VOLUME:
                    return s_strMultifaceStrategies;
                default:
                    return new string[0];
            }
        }

        public static int GetStrategyId(string strStrategy)
        {
            return Array.IndexOf(s_strAllStrategies, strStrategy) + 1;
        }

        public static string GetStrategyName(int nId)
        {
            return nId > 0 ? s_strAllStrategies[nId - 1] : "";
        }

        public static CWOperationsCatalog[] GetOperations(string strStrategy)
        {
            CWOperationsCatalog[] eOperations;
            return s_dictStrategyOperations.TryGetValue(strStrategy, out eOperations) ? eOperations : new CWOperationsCatalog[0];
        }

        public static string GetOperationName(CWOperationsCatalog eCatalog)
        {
            return s_dictOperationNames[eCatalog];
        }

        public static CWBaseOperationTypes_e GetOperationType(CWOperationsCatalog eCatalog)
        {
            switch (eCatalog)
            {
                case CWOperationsCatalog.CWOPER_ROUGH_MILL:
                    return CWBaseOperationTypes_e.CW_MILL_ROUGH;
                case CWOperationsCatalog.CWOPER_SEMIFINISH_MILL:
                case CWOperationsCatalog.CWOPER_FINISH_MILL:
                    return CWBaseOperationTypes_e.CW_MILL_CONTOUR;
                case CWOperationsCatalog.CWOPER_AREA_CLEARANCE:
                case CWOperationsCatalog.CWOPER_Z_LEVEL:
                case CWOperationsCatalog.CWOPER_FLAT_AREA:
                    return CWBaseOperationTypes_e.CW_MILL_3AXIS;
                default:
                    return CWBaseOperationTypes_e.CW_MILL_HOLE;
            }
        }
    }
}
