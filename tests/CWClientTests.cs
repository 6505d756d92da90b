using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;
using System.Linq;
using CWClient;
using SolidWorks.Interop.sldworks;
using TBMHost.Cad;
using TBMHost.Cam;
using Xunit;

namespace CWTBMUI.Tests
{
    /// <summary>
    /// Part 001 against the CAM stand-in, which the add-in finds by its own lookup through the
    /// native shims (LD_PRELOAD). The add-in keeps the application it finds first, so all tests
    /// share the one registered application and open their part in it.
    /// </summary>
    public class CWClientTests
    {
        /// <summary>
        /// There are seventeen feature lines, but the manager lists fourteen. Hole2 and Hole3
        /// become children of HolePattern1, which can name them first because children are linked
        /// after all lines are read. Hole4 is suppressed. The list indexes used below are 3
        /// Pocket1, 7 Slot1, 9 Boss1, 11 Boss3 and 13 HolePattern1.
        /// </summary>
        const string PART = @"unit mm
face H1
face H2
face H3
face P1
face P2
feature Hole1 volume=hole shape=circular walls=H1
feature Sink1 volume=holectrsunk shape=circular
feature Bore1 volume=holectrbore shape=circular
feature Pocket1 volume=pocket shape=rectangular walls=P1,P2
feature Pocket2 volume=pocket shape=circular
feature Pocket3 volume=pocket shape=irregular
feature Pocket4 volume=pocket shape=obround
feature Slot1 volume=slot shape=rectangular
feature Slot2 volume=slot shape=irregular
feature Boss1 volume=boss shape=circular
feature Boss2 volume=boss shape=irregular
feature Boss3 volume=boss shape=rectangular
feature Boss4 volume=boss shape=obround
feature HolePattern1 volume=hole shape=circular children=Hole2,Hole3
feature Hole2 volume=hole shape=circular walls=H2
feature Hole3 volume=hole shape=circular walls=H3
feature Hole4 volume=hole shape=circular suppressed=yes
";

        static CWSyvaLiaTBMManager Manager => CWSyvaLiaTBMManager.GetInstance();

        static CamPartDoc Doc => CamApp.Registered.ActiveDoc;

        /// <summary>
        /// Only the first call registers, since the add-in keeps the first application it finds.
        /// Each call swaps in a new CamPartDoc, so every test starts with no setups and name counts
        /// at zero.
        /// </summary>
        static CadPart Open(string strPart = PART)
        {
            string strPath = Path.GetTempFileName();
            File.WriteAllText(strPath, strPart);
            CadPart objPart = CadPart.Load(strPath);
            if (CamApp.Registered == null)
            {
                CamApp.Register(new CamApp(objPart, strPath));
            }
            CamApp.Registered.ActiveDoc = new CamPartDoc(objPart, strPath);
            return objPart;
        }

        static List<CWSyvaLiaFeature> Recognize(string strPart = PART)
        {
            Open(strPart);
            Manager.DoEMF();
            Manager.UpdateSyvaLiaFeatureList();
            List<CWSyvaLiaFeature> listFeatures = new List<CWSyvaLiaFeature>();
            Manager.GetSyvaLiaFeatureList(ref listFeatures);
            return listFeatures;
        }

        /// <summary>
        /// Looks only in the first setup, so pattern children such as Hole2 are not found here.
        /// Single throws if the name is missing.
        /// </summary>
        static CamFeature Feature(string strName)
        {
            return Doc.Machine.Setups[0].Features.Single(objFeature => objFeature.FeatureName == strName);
        }

        /// <summary>
        /// Pocket1 reports its own walls P1 and P2. HolePattern1 has none of its own and reports
        /// those of its instances, H2 and H3. Both calls append to the one list.
        /// </summary>
        [Fact]
        public void RecognitionListsUnsuppressedFeaturesAndPatternWallsOfTheInstances()
        {
            List<CWSyvaLiaFeature> listFeatures = Recognize();

            Assert.Equal("Hole1 Sink1 Bore1 Pocket1 Pocket2 Pocket3 Pocket4 Slot1 Slot2 Boss1 Boss2 Boss3 Boss4 HolePattern1",
                string.Join(" ", listFeatures.Select(objFeature => objFeature.GetName())));
            IList<Face> listWalls = new List<Face>();
            listFeatures[3].GetFeatureEntities(listWalls);
            listFeatures[13].GetFeatureEntities(listWalls);
            Assert.Equal("P1 P2 H2 H3", string.Join(" ", listWalls.Cast<CadFace>().Select(objFace => objFace.Name)));
        }

        /// <summary>
        /// HolePattern1 comes out as a plain hole, the kind of its volume.
        /// </summary>
        [Fact]
        public void FeatureIndexFromTheCatalogOfEachKind()
        {
            List<FeatureIndex_e> eIndexes = Recognize().Select(objFeature => new CWFeatureDefinition(objFeature.GetFeatureType(),
                objFeature.GetFeatureSubType(), objFeature.GetFeatureShapeType(), objFeature.GetFeatureCatalogType()).GetFeatureIndex()).ToList();

            Assert.Equal(new List<FeatureIndex_e> { FeatureIndex_e.CW_HOLE_FEATURE, FeatureIndex_e.CW_COUNTERSINK_HOLE_FEATURE, FeatureIndex_e.CW_COUNTERBORE_HOLE_FEATURE,
                FeatureIndex_e.CW_RECTANGULAR_POCKET_FEATURE, FeatureIndex_e.CW_CIRCULAR_POCKET_FEATURE, FeatureIndex_e.CW_IREGULAR_WRAPPED_POCKET_FEATURE,
                FeatureIndex_e.CW_OBROUND_POCKET_FEATURE, FeatureIndex_e.CW_RECTANGULAR_SLOT_FEATURE, FeatureIndex_e.CW_IRREGULAR_WRAPPED_SLOT_FEATURE,
                FeatureIndex_e.CW_CIRCULAR_BOSS_FEATURE, FeatureIndex_e.CW_IRREGULAR_WRAPPED_PERIMETER_BOSS_FEATURE, FeatureIndex_e.CW_RECTANGULAR_BOSS_FEATURE,
                FeatureIndex_e.CW_OBROUND_BOSS_FEATURE, FeatureIndex_e.CW_HOLE_FEATURE }, eIndexes);
        }

        /// <summary>
        /// The default is the first listed strategy, as the counterbore row shows. An unknown index
        /// gives an empty default and no strategies.
        /// </summary>
        [Theory]
        [InlineData(FeatureIndex_e.CW_COUNTERBORE_HOLE_FEATURE, "Drill", "Drill,Ream,Bore")]
        [InlineData(FeatureIndex_e.CW_MULTISURFACE_FEATURE, "Area Clearance", "Area Clearance,Z Level,Flat Area")]
        [InlineData(FeatureIndex_e.CW_UNKNOWN_FEATURE, "", "")]
        public void DefaultStrategyAndStrategyListPerFeatureIndex(FeatureIndex_e eIndex, string strDefault, string strStrategies)
        {
            Open();
            StringCollection strStrategyCollection = new StringCollection();

            Manager.GetAllFeatureStrategies(eIndex, strStrategyCollection);

            Assert.Equal(strDefault, Manager.GetFeatureDefaultStrategy(eIndex));
            Assert.Equal(strStrategies, string.Join(",", strStrategyCollection.Cast<string>()));
        }

        /// <summary>
        /// Ream is a hole strategy, so Hole1 takes it. It is not a pocket strategy, so Pocket1
        /// keeps its default, Rough-Finish.
        /// </summary>
        [Fact]
        public void SetFeatAttributeTakesOnlyAStrategyOfTheFeature()
        {
            List<CWSyvaLiaFeature> listFeatures = Recognize();

            listFeatures[0].SetFeatAttribute("Ream");
            listFeatures[3].SetFeatAttribute("Ream");

            Assert.Equal("Ream", Feature("Hole1").Strategy);
            Assert.Equal("Rough-Finish", Feature("Pocket1").Strategy);
        }

        /// <summary>
        /// Pockets, slots and bosses each make one Rough Mill and one Contour Mill in list order,
        /// so Pocket1 is numbered 1, Slot1 5, Boss1 7 and Boss3 9. Only the contour mills of
        /// Pocket1 and Boss1 move. Pocket1's goes to -0.02 and Boss1's to +0.02, and both gain the
        /// _TolMean_H7 suffix. Slot1's contour is a semi-finish, Boss3's is suppressed, and rough
        /// mills stay at 0.
        /// </summary>
        [Fact]
        public void MachineToMeanMovesUnsuppressedFinishContoursOnly()
        {
            List<CWSyvaLiaFeature> listFeatures = Recognize();
            listFeatures[7].SetFeatAttribute("Rough-Semi-Finish");
            Manager.DoGOP();
            Feature("Boss3").Operations[1].Suppressed = true;

            foreach (int nIndex in new[] { 3, 7, 9, 11 })
            {
                listFeatures[nIndex].ProcessForMachineToMean(0.02, "H7");
            }

            Assert.Equal("Rough Mill1 0, Contour Mill1_TolMean_H7 -0.02, Rough Mill5 0, Contour Mill5 0, Rough Mill7 0, Contour Mill7_TolMean_H7 0.02, Rough Mill9 0, Contour Mill9 0",
                string.Join(", ", new[] { "Pocket1", "Slot1", "Boss1", "Boss3" }.SelectMany(strName => Feature(strName).Operations)
                    .Select(objOper => objOper.OperationName + " " + objOper.SideAllow.ToString(CultureInfo.InvariantCulture))));
        }

        /// <summary>
        /// With no recognition, the insert leaves one setup holding only the new feature. Its name
        /// is the numbered "Multi Surface Feature1" plus the range, and its walls are the given
        /// faces in order.
        /// </summary>
        [Fact]
        public void MultiSurfaceFeatureGetsItsRangeNameAndStrategyAndASetup()
        {
            CadPart objPart = Open();
            Face2[] objFaces = { objPart.FindFace("P1"), objPart.FindFace("P2") };

            Assert.True(Manager.InsertMultiSurfaceFeature(objFaces, "Z Level", 0.1, 0.5));

            CamFeature objFeature = Assert.Single(Assert.Single(Doc.Machine.Setups).Features);
            Assert.Equal("Multi Surface Feature1_SurfFinish_" + 0.1 + "-" + 0.5, objFeature.FeatureName);
            Assert.Equal("Z Level", objFeature.Strategy);
            Assert.Equal(objFaces, objFeature.Walls.Cast<Face2>());
        }

        /// <summary>
        /// Generation makes Center Drill1 and Drill1 for Hole1, then Rough Mill1 and Contour Mill1
        /// for Pocket1. Sorting by catalog order puts the rough mill first and the contour mill
        /// last. Toolpaths skip only the suppressed Drill1.
        /// </summary>
        [Fact]
        public void OperationPlanSortAndToolpaths()
        {
            Recognize("feature Hole1 volume=hole shape=circular\nfeature Pocket1 volume=pocket shape=rectangular");

            Manager.DoGOP();
            Feature("Hole1").Operations[1].Suppressed = true;
            Manager.DoSortOperation();
            Manager.DoGTP();

            Assert.Equal("Rough Mill1 True, Center Drill1 True, Drill1 False, Contour Mill1 True",
                string.Join(", ", Doc.Machine.Setups[0].Operations.Select(objOper => objOper.OperationName + " " + objOper.HasToolpath)));
        }

        /// <summary>
        /// All tests share the registered application, so its version and service pack go back to
        /// the CamApp defaults even when the assertion fails. Version 2016 needs SP2.0 or later,
        /// while 2018 passes with SP0.0.
        /// </summary>
        [Theory]
        [InlineData(2016, "SP1.0", "Tolerance Based Machining requires SyvaLia 2016 SP2.0 or higher versions.\nThe current version (SyvaLia 2016 SP1.0) is not compatible. Please use supported SyvaLia version")]
        [InlineData(2016, "SP2.0", "")]
        [InlineData(2018, "SP0.0", "")]
        public void VersionCheck(int nVersion, string strServicePack, string strMessage)
        {
            Open();
            CamApp.Registered.Version = nVersion;
            CamApp.Registered.ServicePack = strServicePack;
            try
            {
                Assert.Equal(strMessage, Manager.Validate_CWVersion());
            }
            finally
            {
                CamApp.Registered.Version = 2018;
                CamApp.Registered.ServicePack = "SP0.0";
            }
        }
    }
}
