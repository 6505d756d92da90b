/*
 * Checks the multisurface manager's settings list, run list and settings file against a part whose
 * surface-finish annotations carry roughness in different fields. ReadSettings builds a manager
 * and loads its settings, which each test does before building a run list or changing a range.
 * Describe renders a feature's conditions as text, one entry per range. The test that saves
 * settings goes through StandIns.KeepingIni, so the settings file beside the add-in is restored
 * afterwards.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CWTBMMultisurface;
using SWClient;
using Xunit;

namespace CWTBMUI.Tests
{
    public class CWMultiSurfaceManagerTests
    {
        // F1 is read from its production method (0.4), F4 from its maximum (1.0) before its minimum,
        // F2 from its minimum (1.2); F5 (12.5) is in no range.
        static readonly string[] PART = { "unit mm", "face F1", "face F2", "face F4", "face F5",
            "sf ProductionMethodValue=0.4 MaximumRoughness=1.2 on=F1",
            "sf MinimumRoughness=1.2 on=F2",
            "sf MaximumRoughness=1.0 MinimumRoughness=0.2 on=F4",
            "sf MaximumRoughness=12.5 on=F5" };

        static string Describe(CWMultiSurfaceFeature objFeature)
        {
            List<CWMultiSurfaceCondition> listConditions = new List<CWMultiSurfaceCondition>();
            objFeature.GetMSConditionList(ref listConditions);
            return string.Join(", ", listConditions.Select(objCond =>
            {
                double dR = 0, dG = 0, dB = 0;
                objCond.GetColorCodes(ref dR, ref dG, ref dB);
                List<CWSurfaceFinishPMIData> listPMI = new List<CWSurfaceFinishPMIData>();
                objCond.GetMatchedPMIDataList(ref listPMI);
                // Each condition reads as lower-upper, strategy, R,G,B and xN with N matched
                // annotations, e.g. "0-0.8 Z Level 255,0,0 x1".
                return objCond.GetSFRange().GetLowerSF() + "-" + objCond.GetSFRange().GetUpperSF() + " " + objCond.GetStrategy()
                    + " " + dR + "," + dG + "," + dB + " x" + listPMI.Count;
            }));
        }

        static CWMultiSurfaceManager ReadSettings()
        {
            CWMultiSurfaceManager objManager = new CWMultiSurfaceManager();
            objManager.UpdateTBMFeatureSettingsList();
            return objManager;
        }

        /// <summary>
        /// With false the run list keeps only ranges that some annotation falls in; with true the
        /// unmatched 1.6 to 6.3 settings range is added with x0. F1 goes to 0 to 0.8, F2 and F4 to
        /// 0.8 to 1.6, and F5 nowhere.
        /// </summary>
        [Theory]
        [InlineData(false, "0-0.8 Z Level 255,0,0 x1, 0.8-1.6 Flat Area 0,255,0 x2")]
        [InlineData(true, "0-0.8 Z Level 255,0,0 x1, 0.8-1.6 Flat Area 0,255,0 x2, 1.6-6.3 Area Clearance 255,255,0 x0")]
        public void RunListFromThePartsRoughness(bool bAddSettingDataInRun, string strRunList)
        {
            StandIns.Recognize(PART);
            CWMultiSurfaceManager objManager = ReadSettings();

            objManager.UpdateTBMFeatureRunList(bAddSettingDataInRun);

            Assert.Equal(strRunList, Describe(objManager.GetMSRunFeature()));
            // A feature built with no conditions matches nothing, here for 0.4.
            Assert.Null(new CWMultiSurfaceFeature().FindMatchingCondition(0.4));
        }

        [Fact]
        public void RereadingThePartKeepsTheStrategyAndColourSetOnTheRunRanges()
        {
            StandIns.Recognize(PART);
            CWMultiSurfaceManager objManager = ReadSettings();
            objManager.UpdateTBMFeatureRunList(false);
            List<CWMultiSurfaceCondition> listConditions = new List<CWMultiSurfaceCondition>();
            objManager.GetMSRunFeature().GetMSConditionList(ref listConditions);
            // The second run range, 0.8 to 1.6, is changed before the annotations are matched
            // again.
            listConditions[1].SetStrategy("Z Level");
            listConditions[1].SetColorCodes(1, 2, 3);

            objManager.UpdatePMIDataContainedInRunList();

            // The counts are recomputed by the re-match, while the strategy and colour set above
            // are expected unchanged.
            Assert.Equal("0-0.8 Z Level 255,0,0 x1, 0.8-1.6 Z Level 1,2,3 x2", Describe(objManager.GetMSRunFeature()));
        }

        [Fact]
        public void RangesRebuiltFromABoundaryList()
        {
            StandIns.Recognize(PART);
            CWMultiSurfaceFeature objSettings = ReadSettings().GetMSSettingFeature();
            // Four boundaries make three ranges, 0 to 0.4, 0.4 to 0.8 and 0.8 to 3.2, whose
            // expected strategies and colours are listed in order below.
            List<double> listBoundaries = new List<double> { 0, 0.4, 0.8, 3.2 };

            objSettings.UpdateRangeCollectionListOfMSConditions(ref listBoundaries);

            Assert.Equal("0-0.4 Z Level 255,0,0 x0, 0.4-0.8 Area Clearance 0,0,255 x0, 0.8-3.2 Flat Area 0,255,0 x0", Describe(objSettings));
        }

        [Fact]
        public void FileWrittenAndReadBackAndAnOlderVersionRead()
        {
            StandIns.KeepingIni("MultiSurfaceFeature_StrategyCondition.ini", () =>
            {
                // Settings never read are not written, and the file keeps them.
                Assert.False(new CWMultiSurfaceManager().WriteIniFile());
                StandIns.Recognize(PART);
                CWMultiSurfaceManager objManager = ReadSettings();
                List<CWMultiSurfaceCondition> listConditions = new List<CWMultiSurfaceCondition>();
                objManager.GetMSSettingFeature().GetMSConditionList(ref listConditions);
                // The third settings range, 1.6 to 6.3, is changed; a new manager reading the
                // written file must show Z Level with 1,2,3 there.
                listConditions[2].SetStrategy("Z Level");
                listConditions[2].SetColorCodes(1, 2, 3);

                objManager.WriteIniFile();

                Assert.Equal("0-0.8 Z Level 255,0,0 x0, 0.8-1.6 Flat Area 0,255,0 x0, 1.6-6.3 Z Level 1,2,3 x0", Describe(ReadSettings().GetMSSettingFeature()));

                // Without a FileInformation section the file is taken as version 1.
                File.WriteAllLines(Path.Combine(Path.GetDirectoryName(typeof(CWMultiSurfaceManager).Assembly.Location), "MultiSurfaceFeature_StrategyCondition.ini"),
                    new[] { "[MULTISURFACEFEAT1]", "Strategy=Flat Area", "LowerSurfaceFinish=0.1", "UpperSurfaceFinish=0.2", "COLORR=4", "COLORG=5", "COLORB=6" });
                // The version 1 keys give the range 0.1 to 0.2, strategy Flat Area and colour
                // 4,5,6 directly.
                Assert.Equal("0.1-0.2 Flat Area 4,5,6 x0", Describe(ReadSettings().GetMSSettingFeature()));
            });
        }
    }
}
