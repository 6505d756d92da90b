/*
 * Builds parts from short text descriptions, makes each part the active application, and checks
 * what CWSolidWorksTBMManager reads as PMI and what ColorFaces writes. The expected numbers follow
 * from the descriptions. Tolerances stored in meters are scaled to the part's unit, DimXpert
 * entries take their range from the limits, and entries such as radial or dangling dimensions or
 * finishes without roughness are left out. Every test goes through LoadPart, which replaces the
 * shared application, so no test sees another test's part.
 */
using System.Collections.Generic;
using System.IO;
using SolidWorks.Interop.sldworks;
using SolidWorks.Interop.swconst;
using SWClient;
using TBMHost.Cad;
using Xunit;

namespace CWTBMUI.Tests
{
    /// <summary>
    /// The part's PMI, length unit and face colours, read and written through CWSolidWorksTBMManager
    /// as the managers do, on a CAD stand-in part.
    /// </summary>
    public class SWClientTests
    {
        /// <summary>
        /// The temporary file is deleted as soon as the part is loaded, so only the returned part
        /// and the registered CadApp are used afterwards.
        /// </summary>
        private static CadPart LoadPart(params string[] astrLines)
        {
            string strPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            File.WriteAllLines(strPath, astrLines);
            CadPart objPart = CadPart.Load(strPath);
            File.Delete(strPath);
            CWSolidWorksTBMManager.SetSolidWorksApp(new CadApp(objPart));
            return objPart;
        }

        [Fact]
        public void ReadsTolerancesFitsAndSurfaceFinishes()
        {
            CadPart objPart = LoadPart(
                "unit mm",
                "face F1", "face F2", "face F3", "face F4", "face F5", "face F6",
                "dim type=Linear max=0.0001 min=-0.00005 on=F1",
                "dim type=Radial max=0.0001 min=-0.00005 on=F2",
                "dim type=Linear max=0.0001 min=-0.00005 on=F3 dangling=1",
                "# read by the DimXpert pass only, not again by the manual one",
                "dim type=Diameter max=0.000015 min=0 on=F4 dx=Diameter nominal=10 upper=10.015 lower=10 dxtol=ISOLimitsAndFits fit=H7",
                "sf MaximumRoughness=3.2 on=F5",
                "sf on=F6");
            // Each Update call fills the manager's list before the matching Get call copies it
            // out, so that order is kept.
            CWSolidWorksTBMManager objManager = new CWSolidWorksTBMManager();
            objManager.UpdateTolerancePMIData();
            objManager.UpdateISO286PMIData();
            objManager.UpdateSurfaceFinishPMIData();
            List<CWTolerancePMIData> lstTolerances = new List<CWTolerancePMIData>();
            List<CWISO286PMIData> lstFits = new List<CWISO286PMIData>();
            List<CWSurfaceFinishPMIData> lstFinishes = new List<CWSurfaceFinishPMIData>();
            objManager.GetTolerancePMIDataList(ref lstTolerances);
            objManager.GetISO286PMIDataList(ref lstFits);
            objManager.GetSurfaceFinishPMIDataList(ref lstFinishes);

            // DimXpert first: range from the limits, mean from their offsets to nominal.
            Assert.Equal(2, lstTolerances.Count);
            Assert.True(lstTolerances[0].ContainsEntity(objPart.FindFace("F4")));
            // The range is the upper limit minus the lower, 10.015 minus 10, giving 0.015. The
            // mean of the offsets 0.015 and 0 from nominal 10 is 0.0075.
            Assert.Equal(0.015, lstTolerances[0].GetToleranceRange(), 9);
            Assert.Equal(0.0075, lstTolerances[0].GetToleranceMean(), 9);
            // Manual: meters scaled to +0.1/-0.05, range and mean from plus and minus.
            Assert.True(lstTolerances[1].ContainsEntity(objPart.FindFace("F1")));
            // With the unit in mm, max 0.0001 m becomes +0.1 and min -0.00005 m becomes -0.05. The
            // range is 0.1 + 0.05 = 0.15, and the mean is (0.1 - 0.05) / 2 = 0.025.
            Assert.Equal(0.15, lstTolerances[1].GetToleranceRange(), 9);
            Assert.Equal(0.025, lstTolerances[1].GetToleranceMean(), 9);

            Assert.Single(lstFits);
            Assert.Equal("H7", lstFits[0].GetDesignation());
            Assert.Equal(10.0, lstFits[0].GetDiameter());
            Assert.True(lstFits[0].ContainsEntity(objPart.FindFace("F4")));

            IList<Face2> lstFaces = new List<Face2>();
            // F6's finish has no MaximumRoughness, so only F5's finish of 3.2 is listed.
            Assert.Single(lstFinishes);
            Assert.Equal(3.2, lstFinishes[0].GetRoughnessValue());
            lstFinishes[0].GetEntityList(ref lstFaces);
            Assert.Equal(new Face2[] { objPart.FindFace("F5") }, lstFaces);
        }

        [Fact]
        public void PlusMinusToleranceTakesRangeFromLimitsAndMeanFromPlusMinus()
        {
            CadPart objPart = LoadPart(
                "face F1",
                "dim type=Linear on=F1 dx=Length nominal=10 upper=10.03 lower=9.98 dxtol=PlusMinusNoNominal plus=0.03 minus=-0.01");
            CWSolidWorksTBMManager objManager = new CWSolidWorksTBMManager();
            objManager.UpdateTolerancePMIData();
            List<CWTolerancePMIData> lstTolerances = new List<CWTolerancePMIData>();
            objManager.GetTolerancePMIDataList(ref lstTolerances);

            // The range comes from the limits, 10.03 - 9.98 = 0.05. The mean comes from plus and
            // minus instead, (0.03 - 0.01) / 2 = 0.01.
            Assert.Equal(0.05, lstTolerances[0].GetToleranceRange(), 9);
            Assert.Equal(0.01, lstTolerances[0].GetToleranceMean(), 9);
        }

        [Fact]
        public void DocUnitIsThePartsUnitAndMetersWithoutDocument()
        {
            LoadPart("unit inch");
            CWSolidWorksTBMManager objManager = new CWSolidWorksTBMManager();
            Assert.Equal(swLengthUnit_e.swINCHES, objManager.GetSWDocUnit());

            ((CadApp)CWSolidWorksTBMManager.GetSolidWorksApp()).ActivePart = null;
            // With no active part, the unit falls back to meters rather than keeping the last
            // part's inches.
            Assert.Equal(swLengthUnit_e.swMETER, objManager.GetSWDocUnit());
        }

        [Fact]
        public void ColoringLeavesTheColourOnTheGivenFacesInTheAutomationState()
        {
            CadPart objPart = LoadPart("face F1", "face F2", "face F3");
            IList<Face2> lstFaces = new List<Face2> { objPart.FindFace("F1"), objPart.FindFace("F3") };

            // BeginColoring takes red, green and blue, then the faces by ref.
            new ColorFaces().BeginColoring(255, 128, 0, ref lstFaces);

            Assert.Equal("CWTBMAutomation", objPart.ActiveDisplayState);
            // 33023 is 255 + 128 × 256, which puts red in the low byte and green in the next byte.
            // F2 was not passed in, so its colour stays null.
            Assert.Equal(33023, objPart.FindFace("F1").Color);
            Assert.Null(objPart.FindFace("F2").Color);
            Assert.Equal(33023, objPart.FindFace("F3").Color);
        }
    }
}
