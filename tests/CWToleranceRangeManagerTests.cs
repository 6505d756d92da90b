/*
 * Checks the tolerance-range manager in metric and inch modes on a part whose dimensions give each
 * feature a tolerance range and mean. The run test calls settings, run list, RunTBMTolerance,
 * DoGOP and ProcessMachineToMean in that order. It then reads strategies and side allowances from
 * the CAM features. Describe renders each condition's range for a given conversion factor with its
 * under, nominal and over strategies. ReadSettings builds a manager in the chosen mode with its
 * settings loaded.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CWClient;
using CWTBMTolerance;
using Xunit;

namespace CWTBMUI.Tests
{
    public class CWToleranceRangeManagerTests
    {
        // Manual dimensions: tolerances in meters, read as mm. Pocket: range 0.016, mean -0.004;
        // boss: range 0.016, mean 0; Hole1: range 0.03, mean 0.015; Hole2: range 0.5, in no band.
        static readonly string[] PART = { "unit mm", "face P1", "face B1", "face H1", "face H2",
            "dim type=Linear max=0.000004 min=-0.000012 on=P1",
            "dim type=Diameter max=0.000008 min=-0.000008 on=B1",
            "dim type=Diameter max=0.00003 min=0 on=H1",
            "dim type=Diameter max=0.0005 min=0 on=H2",
            "feature Pocket1 volume=pocket shape=rectangular walls=P1",
            "feature Boss1 volume=boss shape=circular walls=B1",
            "feature Hole1 volume=hole shape=circular walls=H1",
            "feature Hole2 volume=hole shape=circular walls=H2" };

        static string Describe(CWToleranceFeature objFeature, double dConvFactor)
        {
            List<CWToleranceCondition> listConditions = new List<CWToleranceCondition>();
            objFeature.GetListofToleranceConditions(ref listConditions);
            return string.Join(", ", listConditions.Select(objCond =>
            {
                string strUnder = "", strNominal = "", strOver = "";
                objCond.GetStrategyNames(ref strUnder, ref strNominal, ref strOver);
                // E.g. a band read with factor 25.4 comes out as "0 to 0.001 in Bore/Ream/Drill".
                return objCond.GetToleranceRangeString(dConvFactor) + " " + strUnder + "/" + strNominal + "/" + strOver;
            }));
        }

        static CWToleranceRangeManager ReadSettings(bool bIsMetricMode)
        {
            // false selects the inch settings: the inch test writes with false and finds its value
            // in the INCH file.
            CWToleranceRangeManager objManager = new CWToleranceRangeManager(bIsMetricMode);
            objManager.UpdateTBMFeatureSettingsList();
            return objManager;
        }

        /// <summary>
        /// The inch file's bands, scaled to mm, take the part's ranges in mm into the same bands as
        /// the mm file's; machine-to-mean gives the allowance in the file's unit.
        /// </summary>
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void RunSetsTheStrategyOfTheMeanAndMachineToMeanMovesTheFinishContour(bool bIsMetricMode)
        {
            StandIns.Recognize(PART);
            CWToleranceRangeManager objManager = ReadSettings(bIsMetricMode);

            objManager.UpdateTBMFeatureRunList(false);
            // DoGOP runs between the tolerance run and machine-to-mean; the allowance is then read
            // from each checked feature's single operation.
            objManager.RunTBMTolerance();
            CWSyvaLiaTBMManager.GetInstance().DoGOP();
            objManager.ProcessMachineToMean();

            // Undersize for the pocket, nominal for the boss, oversize for Hole1; Hole2 keeps its own.
            Assert.Equal("Finish Finish Ream Drill", StandIns.Strategies("Pocket1", "Boss1", "Hole1", "Hole2"));
            // The pocket's mean is -0.004 mm, so its allowance is 0.004 divided by the manager's
            // conversion factor. For a factor of 25.4 that is about 0.000157, and the comparison
            // uses nine decimals.
            Assert.Equal(0.004 / objManager.GetConvFactor(), StandIns.Feature("Pocket1").Operations.Single().SideAllow, 9);
            // The boss's mean is 0, so its allowance is 0 in either mode.
            Assert.Equal(0, StandIns.Feature("Boss1").Operations.Single().SideAllow);
        }

        [Fact]
        public void InchSettingsWrittenAndReadBack()
        {
            StandIns.KeepingIni("StrategySettingCondition_TOL_INCH.ini", () =>
            {
                CWToleranceRangeManager objManager = ReadSettings(false);
                List<CWToleranceCondition> listConditions = new List<CWToleranceCondition>();
                objManager.GetToleranceSettingFeatures()[0].GetListofToleranceConditions(ref listConditions);
                // The first inch band's strategies are replaced before writing; the reread must
                // show Bore/Ream/Drill there.
                listConditions[0].SetStrategy("Bore", "Ream", "Drill");
                // A condition made without a strategy takes one as well.
                CWToleranceCondition objNewCondition = new CWToleranceCondition();
                objNewCondition.SetStrategy("Bore", "Ream", "Drill");
                string strUnder = "", strNominal = "", strOver = "";
                objNewCondition.GetStrategyNames(ref strUnder, ref strNominal, ref strOver);
                Assert.Equal("Bore/Ream/Drill", strUnder + "/" + strNominal + "/" + strOver);

                objManager.WriteIniFile();
                CWToleranceRangeManager objReread = ReadSettings(false);

                // With factor 25.4 the bands read in inches, matching the file's own values.
                List<string> listWritten = objManager.GetToleranceSettingFeatures().Select(objFeature => Describe(objFeature, 25.4)).ToList();
                Assert.Equal("0 to 0.001 in Bore/Ream/Drill, 0.001 to 0.002 in Drill/Ream/Ream, 0.002 to 0.008 in Drill/Drill/Drill", listWritten[0]);
                Assert.Equal(listWritten, objReread.GetToleranceSettingFeatures().Select(objFeature => Describe(objFeature, 25.4)));
                // The file holds the inch value 0.008, not its mm equivalent 0.008 × 25.4 =
                // 0.2032.
                Assert.Contains("UpperTolaranceRange=0.008", File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(CWToleranceRangeManager).Assembly.Location), "StrategySettingCondition_TOL_INCH.ini")));
            });
        }

        [Fact]
        public void BoundaryListKeepsTheStrategiesOfTheBandsItKeeps()
        {
            StandIns.Recognize(PART);
            CWToleranceFeature objPocket = ReadSettings(true).GetToleranceSettingFeatures()
                .Single(objFeature => objFeature.GetFeatureType() == (int)FeatureIndex_e.CW_RECTANGULAR_POCKET_FEATURE);

            // Three boundaries give two bands, 0 to 0.01 and 0.01 to 0.02; their expected
            // strategies follow, read with factor 1 in mm.
            objPocket.UpdateFeatureConditionList(new List<double> { 0, 0.01, 0.02 });

            Assert.Equal("0 to 0.01 mm Finish/Rough-Finish/Rough-Semi-Finish, 0.01 to 0.02 mm Rough-Finish/Rough-Finish/Rough-Finish",
                Describe(objPocket, 1));
        }
    }
}
