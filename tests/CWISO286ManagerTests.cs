/*
 * Exercises the ISO 286 manager on parts given as text lines. StandIns.Recognize writes the lines
 * to a temporary file and loads them as a CadPart. It gives that part to a new CAD application and
 * to the CAM document, then runs DoEMF, after which Feature and Strategies read what each CAM
 * feature ended with. KeepingIni holds a settings file beside the add-in assembly in memory and
 * writes it back in a finally block. The file is therefore restored even when an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CWClient;
using CWTBMISO286;
using SWClient;
using TBMHost.Cad;
using TBMHost.Cam;
using Xunit;

namespace CWTBMUI.Tests
{
    /// <summary>
    /// A part loaded into both stand-ins and recognized, as the Run does before the managers read
    /// it. The add-in keeps the CAM application it finds first, so it is registered once for all
    /// tests (as CWClientTests does) and each part opens in it.
    /// </summary>
    internal static class StandIns
    {
        public static void Recognize(params string[] astrLines)
        {
            string strPath = Path.GetTempFileName();
            File.WriteAllLines(strPath, astrLines);
            CadPart objPart = CadPart.Load(strPath);
            CWSolidWorksTBMManager.SetSolidWorksApp(new CadApp(objPart));
            // The CAM application is registered on the first call only. Later calls keep it and
            // replace just its active document, while the CAD application is replaced on every
            // call.
            if (CamApp.Registered == null)
            {
                CamApp.Register(new CamApp(objPart, strPath));
            }
            CamApp.Registered.ActiveDoc = new CamPartDoc(objPart, strPath);
            File.Delete(strPath);
            CWSyvaLiaTBMManager.GetInstance().DoEMF();
        }

        public static CamFeature Feature(string strName)
        {
            // Single throws unless exactly one feature of the first setup has this name, so a
            // missing or repeated name fails the test.
            return CamApp.Registered.ActiveDoc.Machine.Setups[0].Features.Single(objFeature => objFeature.FeatureName == strName);
        }

        public static string Strategies(params string[] astrFeatures)
        {
            return string.Join(" ", astrFeatures.Select(strName => Feature(strName).Strategy));
        }

        /// <summary>
        /// Runs the action and puts the shipped INI file beside CWTBMUI.dll back as it was.
        /// </summary>
        public static void KeepingIni(string strIni, Action action)
        {
            string strPath = Path.Combine(Path.GetDirectoryName(typeof(CWISO286Manager).Assembly.Location), strIni);
            string strText = File.ReadAllText(strPath);
            try
            {
                action();
            }
            finally
            {
                File.WriteAllText(strPath, strText);
            }
        }
    }

    public class CWISO286ManagerTests
    {
        static string Fit(string strFace, double dDiameter, string strFit)
        {
            // Builds one dimension line; e.g. Fit("H1", 8, "H7") puts a diameter of nominal 8 with
            // fit H7 on face H1.
            return "dim type=Diameter dx=Diameter dxtol=ISOLimitsAndFits on=" + strFace + " nominal=" + dDiameter + " fit=" + strFit;
        }

        static string Describe(IEnumerable<CWISO286Feature> listFeatures)
        {
            // Features are joined by "; " and each feature's conditions by ", ". A feature with no
            // conditions gives an empty entry, which is why an expected string can end in "; ".
            return string.Join("; ", listFeatures.Select(objFeature =>
            {
                List<CWISO286Condition> listConditions = new List<CWISO286Condition>();
                objFeature.GetISO286ConditionList(ref listConditions);
                return string.Join(", ", listConditions.Select(objCond => objCond.GetDesignation() + " " + objCond.GetSizeRange() + " "
                    + objCond.GetToleranceLimitString() + " " + objCond.GetStrategy()));
            }));
        }

        [Fact]
        public void RunSetsEachFeatureTheStrategyOfItsOwnCondition()
        {
            // Hole1 and Hole3 share size 8 but have fits H7 and H9; Hole2 is H7 at 25 and Boss1 h6
            // at 12. The expected run list holds only H7 and h6 conditions, so Hole3 gets none and
            // ends with Drill.
            StandIns.Recognize("unit mm", "face H1", "face H2", "face H3", "face B1",
                Fit("H1", 8, "H7"), Fit("H2", 25, "H7"), Fit("H3", 8, "H9"), Fit("B1", 12, "h6"),
                "feature Hole1 volume=hole shape=circular walls=H1",
                "feature Hole2 volume=hole shape=circular walls=H2",
                "feature Hole3 volume=hole shape=circular walls=H3",
                "feature Boss1 volume=boss shape=circular walls=B1");
            CWISO286Manager objManager = new CWISO286Manager();

            // The three steps are called in this order, settings, then the run list, then the run
            // setting, before any result is read.
            objManager.UpdateTBMFeatureSettingsList();
            objManager.UpdateTBMFeatureRunList(false);
            objManager.PerformRunsetting();

            List<CWISO286Feature> listRunFeatures = new List<CWISO286Feature>();
            objManager.GetISO286RunFeatures(ref listRunFeatures);
            Assert.Equal("H7 6 to 10 mm 0 to 0.015 mm Ream, H7 18 to 30 mm 0 to 0.021 mm Bore; h6 10 to 18 mm -0.011 to 0 mm Finish", Describe(listRunFeatures));
            Assert.Equal("Ream Bore Drill Finish", StandIns.Strategies("Hole1", "Hole2", "Hole3", "Boss1"));
        }

        [Fact]
        public void SettingsWrittenAndReadBackGiveTheSameConditions()
        {
            StandIns.KeepingIni("StrategySettingCondition_ISO_MM.ini", () =>
            {
                CWISO286Manager objManager = new CWISO286Manager();
                objManager.UpdateTBMFeatureSettingsList();
                List<CWISO286Feature> listFeatures = new List<CWISO286Feature>();
                objManager.GetISO286SettingsFeatures(ref listFeatures);
                // Gives the first settings feature an H8 condition for 6 to 10 mm with Bore; after
                // writing and rereading, its limits read 0 to 0.022 mm.
                listFeatures[0].UpdateFeatureCondition("H8", new CWSizeRange(6, 10), "Bore");

                objManager.WriteIniFile();
                CWISO286Manager objReread = new CWISO286Manager();
                objReread.UpdateTBMFeatureSettingsList();

                List<CWISO286Feature> listReread = new List<CWISO286Feature>();
                objReread.GetISO286SettingsFeatures(ref listReread);
                // The written features are sorted in memory so their condition order can match the
                // reread list, which is compared as read.
                listFeatures.ForEach(objFeature => objFeature.SortCondList());
                Assert.Contains("H8 6 to 10 mm 0 to 0.022 mm Bore", Describe(listReread));
                Assert.Equal(Describe(listFeatures), Describe(listReread));
            });
        }

        [Fact]
        public void Version1FileIsReadAndMissingConditionsComeFromTheCatalog()
        {
            string strPath = Path.GetTempFileName();
            // A settings file with no FileInformation section, holding a single condition for a
            // MILL HOLE feature.
            File.WriteAllLines(strPath, new[] { "[StrategyCondition1]", "FeatureType=MILL", "FeatureSubType=HOLE", "FeatureShapeType=2",
                "Strategy=Bore", "LowerSize=6", "UpperSize=10", "Designation=H7", "LowerTolaranceRange=0", "UpperTolaranceRange=0.015" });
            CWISO286Manager objManager = new CWISO286Manager();

            // Read twice, as when the settings are opened again: nothing is held twice.
            objManager.UpdateTBMFeatureCatalogList();
            objManager.ReadSettingsIniFile(strPath);
            objManager.UpdateTBMFeatureCatalogList();
            objManager.ReadSettingsIniFile(strPath);
            // Called after both reads, this fills the settings features' lists of catalog
            // conditions that the file did not supply.
            objManager.UpdateMissingsConditionsListInSettingsFeature();
            File.Delete(strPath);

            List<CWISO286Feature> listFeatures = new List<CWISO286Feature>();
            objManager.GetISO286SettingsFeatures(ref listFeatures);
            // Two settings features result though the file names only one; the second has no
            // conditions, hence the empty entry after "; ".
            Assert.Equal(2, listFeatures.Count);
            Assert.Equal("H7 6 to 10 mm 0 to 0.015 mm Bore; ", Describe(listFeatures));
            // The missing list holds catalog conditions without limits; H7 6 to 10 mm, which the
            // file supplied, is not among them.
            Assert.Equal("H7 3 to 6 mm Ream, H7 10 to 18 mm Ream, H7 18 to 30 mm Bore, H8 6 to 10 mm Ream, H8 10 to 18 mm Bore",
                string.Join(", ", listFeatures[0].GetMissingConditionsList().Select(objCond => objCond.GetDesignation() + " " + objCond.GetSizeRange() + " " + objCond.GetStrategy())));
            // The second feature's designations, h6 then g6, come from the catalog alone, since
            // the file holds nothing for it.
            Assert.Equal(new[] { "h6", "g6" }, listFeatures[1].GetDesignationList().Cast<string>());
        }
    }
}
