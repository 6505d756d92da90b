/*
 * Drives the add-in's main dialog through IOpenUI on recognized sample parts and checks its tabs,
 * option boxes, run results and the settings files written on OK. Dialogs.Run recognizes a part
 * file from the parts folder beside the test assembly and opens the run form, while
 * Dialogs.Settings opens the settings form. Both hand the form named MainForm to the test and
 * close every open form afterwards, even on failure. Modal sub-dialogs go through Answer, which
 * starts a timer before the blocking call and passes the first non-main form to a callback that
 * must close it. Choose simulates a click on a list cell so the list's own combo box appears, then
 * picks a value in it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CWTBMISO286;
using CWTBMMultisurface;
using CWTBMTolerance;
using SWClient;
using TBMHost.Cad;
using TBMHost.Cam;
using Xunit;

namespace CWTBMUI.Tests
{
    /// <summary>
    /// The dialog as the host opens it (through the IOpenUI class) on a sample part, and its
    /// controls found by name. Whatever a test leaves open is closed when it ends.
    /// </summary>
    internal static class Dialogs
    {
        /// <summary>
        /// One instance serves every test, so whatever it keeps lives from one test to the next.
        /// </summary>
        public static readonly IOpenUI OpenUI = new OpenUI();

        public static string PartFile(string strName)
        {
            // Sample parts are read from a parts folder next to the test assembly, e.g.
            // parts\metric.txt.
            return Path.Combine(Path.GetDirectoryName(typeof(Dialogs).Assembly.Location), "parts", strName);
        }

        public static void Run(string strPart, Action<Form> action)
        {
            StandIns.Recognize(File.ReadAllLines(PartFile(strPart)));
            // The run form is given the CAD application that Recognize has just set, so
            // recognition has to come first.
            Open(() => OpenUI.LaunchTBM_RunForm(CWSolidWorksTBMManager.GetSolidWorksApp()), action);
        }

        public static void Settings(Action<Form> action)
        {
            Open(OpenUI.LaunchTBM_SettingsForm, action);
        }

        static void Open(Action launch, Action<Form> action)
        {
            try
            {
                launch();
                // Launch must return with the dialog still open, since the form is then looked up
                // among the open forms; Single fails unless exactly one is named MainForm.
                action(Application.OpenForms.Cast<Form>().Single(objForm => objForm.Name == "MainForm"));
            }
            finally
            {
                // Runs even when the action's assertion fails, so the next test starts with no
                // forms open.
                CloseAll();
            }
        }

        public static void CloseAll()
        {
            // ToList copies the collection first, because closing a form removes it from
            // Application.OpenForms while it is being walked.
            Application.OpenForms.Cast<Form>().ToList().ForEach(objForm => objForm.Close());
        }

        /// <summary>
        /// Opens a modal dialog with open() and meanwhile, from a timer, hands the first form that
        /// is not the main dialog to answer (which closes it).
        /// </summary>
        public static void Answer(Action open, Action<Form> answer)
        {
            // A Windows Forms timer ticks on the UI thread through the modal dialog's own message
            // loop, which is how it reaches the dialog while open() is still blocked.
            using (Timer objTimer = new Timer { Interval = 50 })
            {
                objTimer.Tick += (sender, e) =>
                {
                    Form objDialog = Application.OpenForms.Cast<Form>().FirstOrDefault(objForm => objForm.Name != "MainForm");
                    if (objDialog != null)
                    {
                        // Stopped before answering so the callback runs once, even if the dialog
                        // stays open across later ticks.
                        objTimer.Stop();
                        answer(objDialog);
                    }
                };
                objTimer.Start();
                // Returns only after answer has closed the dialog; the timer is then disposed with
                // the using block.
                open();
            }
        }

        public static T Find<T>(Control objParent, string strName) where T : Control
        {
            // Searches all descendants. Single fails if the name is missing or appears twice, and
            // the cast fails if the control is of another type.
            return (T)objParent.Controls.Find(strName, true).Single();
        }

        public static string Tabs(Form objForm)
        {
            // Tab captions joined by |, e.g. "Run|Tolerance Range ( mm )|ISO 286|Multisurface
            // Features".
            return string.Join("|", Find<TabControl>(objForm, "m_MainFormTabControl").TabPages.Cast<TabPage>().Select(objPage => objPage.Text));
        }

        /// <summary>
        /// Chooses in a combo cell as a user does: a click on the cell opens the list's combo box
        /// over it.
        /// </summary>
        public static void Choose(ListView objList, int nRow, int nColumn, string strChoice)
        {
            // The click lands 2 pixels inside the cell's top-left corner so hit-testing picks that
            // row and column.
            Rectangle rectCell = objList.Items[nRow].SubItems[nColumn].Bounds;
            // OnMouseUp is protected, so it is invoked by reflection to raise the list's MouseUp
            // as a real click would.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(objList, new object[] { new MouseEventArgs(MouseButtons.Left, 1, rectCell.X + 2, rectCell.Y + 2, 0) });
            // The combo box is a sibling of the list in its parent; exactly one must be visible
            // after the click, and setting SelectedItem makes the choice.
            objList.Parent.Controls.OfType<ComboBox>().Single(objCombo => objCombo.Visible).SelectedItem = strChoice;
        }
    }

    public class MainFormTests
    {
        static void KeepingInis(Action action, params string[] astrInis)
        {
            // Folds the file names into nested KeepingIni calls, the last name outermost, so every
            // file is restored when the action ends, even after a failure.
            astrInis.Aggregate(action, (next, strIni) => () => StandIns.KeepingIni(strIni, next))();
        }

        [Fact]
        public void RunDialogTabsFollowThePartsUnit()
        {
            // Each Run recognizes its own file and closes its forms before the next, so the two
            // parts are checked one after the other in one test.
            Dialogs.Run("metric.txt", objForm =>
                Assert.Equal("Run|Tolerance Range ( mm )|ISO 286|Multisurface Features", Dialogs.Tabs(objForm)));
            Dialogs.Run("inch.txt", objForm =>
            {
                Assert.Equal("Run|Tolerance Range ( inch )|Multisurface Features", Dialogs.Tabs(objForm));
                Assert.False(Dialogs.Find<CheckBox>(objForm, "cbISO286").Enabled);
            });
        }

        [Fact]
        public void OkOnTheRunTabRunsTheStepsInOrderAndSavesTheOptions()
        {
            StandIns.KeepingIni("RunSettings.ini", () =>
            {
                CWTBMFileHandling.IniFile objRunSettings = new CWTBMFileHandling.IniFile("RunSettings.ini");
                // COLOR is preset to 0 so the final check shows that OK saved 1 from the ticked
                // box; the same IniFile object reads it back afterwards.
                objRunSettings.IniWriteValue("Setting", "COLOR", "0");
                Dialogs.Run("metric.txt", objForm =>
                {
                    Dialogs.Find<CheckBox>(objForm, "cbMultisurfaceFeatColor").Checked = true;
                    Dialogs.Find<Button>(objForm, "btnOK").PerformClick();
                    // Once OK has run, IOpenUI reports the main form as not enabled.
                    Assert.False(Dialogs.OpenUI.LaunchTBM_IsMainFormEnable());
                });

                // Single fails unless the document ends with one setup. The face colours expected
                // below pack red + green×256 + blue×65536: 255,0,0 gives 255, 0,255,0 gives 65280
                // and 255,255,0 gives 65535.
                CamSetup objSetup = CamApp.Registered.ActiveDoc.Machine.Setups.Single();
                // Tolerance ranges set the pocket, boss and Hole1, ISO 286 the H7 holes; one
                // multisurface feature per surface-finish range, its faces in the range's colour.
                Assert.Equal("Pocket1 Finish, Boss1 Finish, Hole1 Ream, Hole2 Ream, Hole3 Bore, Multi Surface Feature1_SurfFinish_0-0.8 Z Level S1=255, "
                    + "Multi Surface Feature2_SurfFinish_0.8-1.6 Flat Area S2=65280, Multi Surface Feature3_SurfFinish_1.6-6.3 Area Clearance S3=65535",
                    string.Join(", ", objSetup.Features.Select(objFeature => objFeature.FeatureName + " " + objFeature.Strategy
                        + string.Concat(objFeature.Walls.Cast<CadFace>().Where(objFace => objFace.Color != null).Select(objFace => " " + objFace.Name + "=" + objFace.Color)))));
                // The plan, sorted, every operation with a toolpath.
                Assert.Equal("Area Clearance1, Center Drill1, Center Drill2, Center Drill3, Drill1, Drill2, Drill3, Bore1, Ream1, Ream2, Z Level1, "
                    + "Contour Mill1, Contour Mill2, Flat Area1", string.Join(", ", objSetup.Operations.Select(objOper => objOper.OperationName)));
                // Every operation in the plan must have a toolpath after OK.
                Assert.True(objSetup.Operations.All(objOper => objOper.HasToolpath));
                Assert.Equal("1", objRunSettings.IniReadValue("Setting", "COLOR"));
            });
        }

        [Fact]
        public void SettingsOkWritesTheFilesThatNewManagersReadBack()
        {
            // The four settings files are restored after the test, whatever OK writes to them.
            KeepingInis(() =>
            {
                Dialogs.Settings(objForm =>
                {
                    TabControl objTabs = Dialogs.Find<TabControl>(objForm, "m_MainFormTabControl");
                    // A page's lists lay out their cells while the page is shown.
                    objTabs.SelectedTab = Dialogs.Find<TabPage>(objForm, "m_ToleranceRangeTabPageMM");
                    // Row 0, column 1 of the mm tolerance list becomes Drill; the reread manager
                    // shows it as the under strategy of its first band.
                    Dialogs.Choose(Dialogs.Find<ListView>(objTabs.SelectedTab, "m_FeatureConditionListViewCtrl"), 0, 1, "Drill");
                    objTabs.SelectedTab = Dialogs.Find<TabPage>(objForm, "m_ISO286TabPage");
                    // Column 3 of the ISO list's first row holds the strategy of the first
                    // feature's first condition.
                    Dialogs.Choose(Dialogs.Find<ListView>(objTabs.SelectedTab, "isoFeatureConditionsListView"), 0, 3, "Drill");
                    objTabs.SelectedTab = Dialogs.Find<TabPage>(objForm, "m_MultiSurfaceTabPage");
                    // Column 1 of the first multisurface row holds the first range's strategy.
                    Dialogs.Choose(Dialogs.Find<ListView>(objTabs.SelectedTab, "m_ConditionListViewCtrl"), 0, 1, "Flat Area");
                    Dialogs.Find<Button>(objForm, "btnOK").PerformClick();
                });

                // New managers are built here, so the values come only from the files written by
                // OK.
                CWToleranceRangeManager objTolerance = new CWToleranceRangeManager(true);
                objTolerance.UpdateTBMFeatureSettingsList();
                List<CWToleranceCondition> listTolerance = new List<CWToleranceCondition>();
                objTolerance.GetToleranceSettingFeatures()[0].GetListofToleranceConditions(ref listTolerance);
                string strUnder = "", strNominal = "", strOver = "";
                listTolerance[0].GetStrategyNames(ref strUnder, ref strNominal, ref strOver);

                CWISO286Manager objISO = new CWISO286Manager();
                objISO.UpdateTBMFeatureSettingsList();
                List<CWISO286Feature> listISOFeatures = new List<CWISO286Feature>();
                objISO.GetISO286SettingsFeatures(ref listISOFeatures);
                List<CWISO286Condition> listISO = new List<CWISO286Condition>();
                listISOFeatures[0].GetISO286ConditionList(ref listISO);

                CWMultiSurfaceManager objMS = new CWMultiSurfaceManager();
                objMS.UpdateTBMFeatureSettingsList();
                List<CWMultiSurfaceCondition> listMS = new List<CWMultiSurfaceCondition>();
                objMS.GetMSSettingFeature().GetMSConditionList(ref listMS);

                // The three edits are checked together: Drill as the tolerance under strategy,
                // Drill for the first ISO condition, Flat Area for the first multisurface range.
                Assert.Equal("Drill/Bore/Bore Drill Flat Area", strUnder + "/" + strNominal + "/" + strOver + " " + listISO[0].GetStrategy() + " " + listMS[0].GetStrategy());
            }, "StrategySettingCondition_TOL_MM.ini", "StrategySettingCondition_TOL_INCH.ini", "StrategySettingCondition_ISO_MM.ini", "MultiSurfaceFeature_StrategyCondition.ini");
        }

        [Fact]
        public void OptionBoxesAddAndRemoveTheirTabsInOrder()
        {
            // Tab captions used as suffixes, so each step's expected text is Run followed by the
            // tabs that remain.
            const string T = "|Tolerance Range ( mm )", I = "|ISO 286", M = "|Multisurface Features";
            Dialogs.Run("metric.txt", objForm =>
            {
                // Each step sets one option box; the tabs keep the order Run, tolerance, ISO 286,
                // multisurface whatever the order of the clicks.
                foreach (Tuple<string, bool, string> step in new[] {
                    Tuple.Create("cbISO286", false, "Run" + T + M), Tuple.Create("cbISO286", true, "Run" + T + I + M),
                    Tuple.Create("cbTolerance", false, "Run" + I + M), Tuple.Create("cbISO286", false, "Run" + M),
                    Tuple.Create("cbISO286", true, "Run" + I + M), Tuple.Create("cbMultisurfaceFeat", false, "Run" + I),
                    Tuple.Create("cbISO286", false, "Run"), Tuple.Create("cbISO286", true, "Run" + I),
                    Tuple.Create("cbTolerance", true, "Run" + T + I), Tuple.Create("cbISO286", false, "Run" + T),
                    Tuple.Create("cbISO286", true, "Run" + T + I), Tuple.Create("cbMultisurfaceFeat", true, "Run" + T + I + M) })
                {
                    // Setting Checked is enough to add or remove the tab at once, as the check
                    // that follows each step requires.
                    Dialogs.Find<CheckBox>(objForm, step.Item1).Checked = step.Item2;
                    Assert.Equal(step.Item3, Dialogs.Tabs(objForm));
                }
                // Options that depend on a removed one were cleared with it.
                Assert.False(Dialogs.Find<CheckBox>(objForm, "cbMachineToMean").Checked || Dialogs.Find<CheckBox>(objForm, "cbMultisurfaceFeatColor").Checked);
            });
        }

        [Fact]
        public void RecognizeButtonRecognizesAndRefreshesTheToleranceLists()
        {
            Dialogs.Run("metric.txt", objForm =>
            {
                // The CAM document is opened anew, with nothing recognized yet.
                CadPart objPart = ((CadApp)CWSolidWorksTBMManager.GetSolidWorksApp()).ActivePart;
                CamApp.Registered.ActiveDoc = new CamPartDoc(objPart, Dialogs.PartFile("metric.txt"));
                TabPage objPage = Dialogs.Find<TabPage>(objForm, "m_ToleranceRangeTabPageMM");
                Dialogs.Find<TabControl>(objForm, "m_MainFormTabControl").SelectedTab = objPage;
                // Recognition works on the freshly opened document. Five features are expected
                // afterwards and the cbAFR box ends unchecked.
                Dialogs.Find<Button>(objPage, "m_RecognizeFeaturesBtn").PerformClick();

                Assert.Equal(5, CamApp.Registered.ActiveDoc.Machine.Setups.Single().Features.Count);
                Assert.False(Dialogs.Find<CheckBox>(objForm, "cbAFR").Checked);
                // The hole, listed first, shows its bands with Hole1's oversize tolerance counted.
                Assert.Contains("0.02 to 0.05 mm (0, 0, 1)", string.Join(", ",
                    Dialogs.Find<ListView>(objPage, "m_FeatureConditionListViewCtrl").Items.Cast<ListViewItem>().Select(objItem => objItem.Text)));
            });
        }

        [Fact]
        public void IsoConditionDialogAddsAConditionToTheSelectedFeature()
        {
            // The strategies come from the CAM add-in.
            StandIns.Recognize("unit mm");
            Dialogs.Settings(objForm =>
            {
                TabPage objPage = Dialogs.Find<TabPage>(objForm, "m_ISO286TabPage");
                Dialogs.Find<TabControl>(objForm, "m_MainFormTabControl").SelectedTab = objPage;
                ListView objConditions = Dialogs.Find<ListView>(objPage, "isoFeatureConditionsListView");
                // The count before the dialog is kept to show that exactly one row is added.
                int nConditions = objConditions.Items.Count;

                // The page reopens the dialog after each OK: the first adds a condition, the
                // second, answered from a timer of its own, is cancelled.
                int nDialogs = 0;
                string strStrategy = null;
                // A second timer is needed because Answer stops its own after the first dialog. It
                // is started inside the first answer so it fires while the reopened dialog's modal
                // loop runs.
                using (Timer objCancelTimer = new Timer { Interval = 50 })
                {
                    Dialogs.Answer(Dialogs.Find<Button>(objPage, "EditButton").PerformClick, objDialog =>
                    {
                        nDialogs++;
                        objCancelTimer.Tick += (sender, e) =>
                        {
                            // The first dialog is excluded by reference, so only the one the page
                            // reopens is cancelled.
                            Form objNext = Application.OpenForms.Cast<Form>().FirstOrDefault(objOpen => objOpen.Name != "MainForm" && objOpen != objDialog);
                            if (objNext != null)
                            {
                                objCancelTimer.Stop();
                                nDialogs++;
                                Dialogs.Find<Button>(objNext, "m_CancelBtn").PerformClick();
                            }
                        };
                        objCancelTimer.Start();
                        // Picks the first designation and size range and the last strategy,
                        // keeping the strategy's text to find the new row by it.
                        Dialogs.Find<ComboBox>(objDialog, "m_DesignationCombo").SelectedIndex = 0;
                        Dialogs.Find<ComboBox>(objDialog, "m_SizeRangeCombo").SelectedIndex = 0;
                        ComboBox objStrategy = Dialogs.Find<ComboBox>(objDialog, "m_StrategyCombo");
                        objStrategy.SelectedIndex = objStrategy.Items.Count - 1;
                        strStrategy = objStrategy.Text;
                        Dialogs.Find<Button>(objDialog, "m_OKBtn").PerformClick();
                    });
                }

                // Two dialogs means the page reopened the dialog once after OK, and the cancel
                // ended the loop.
                Assert.Equal(2, nDialogs);
                objConditions = Dialogs.Find<ListView>(objPage, "isoFeatureConditionsListView");
                Assert.Equal(nConditions + 1, objConditions.Items.Count);
                // Some cell of some row must carry the chosen strategy's text.
                Assert.Contains(objConditions.Items.Cast<ListViewItem>(), objItem => objItem.SubItems.Cast<ListViewItem.ListViewSubItem>().Any(objSub => objSub.Text == strStrategy));
            });
        }

        [Fact]
        public void RangeDialogListFeedsTheToleranceConditions()
        {
            Dialogs.Settings(objForm =>
            {
                TabPage objPage = Dialogs.Find<TabPage>(objForm, "m_ToleranceRangeTabPageMM");
                // Add 0.01 and remove 0.05 from the hole's boundaries 0, 0.02, 0.05, 0.2.
                Dialogs.Answer(Dialogs.Find<Button>(objPage, "m_EditConditionBtn").PerformClick, objRange =>
                {
                    // The typed value is added with the Add button.
                    Dialogs.Find<TextBox>(objRange, "m_ValueTextBox").Text = "0.01";
                    Dialogs.Find<Button>(objRange, "m_AddBtn").PerformClick();
                    ListBox objList = Dialogs.Find<ListBox>(objRange, "m_RangeListBox");
                    // SelectedItem is set to the double 0.05, which selects it only if the list
                    // holds its boundaries as doubles.
                    objList.SelectedItem = 0.05;
                    Dialogs.Find<Button>(objRange, "m_RemoveBtn").PerformClick();
                    Dialogs.Find<Button>(objRange, "m_OKBtn").PerformClick();
                });

                // Boundaries 0, 0.01, 0.02, 0.2 give three bands; with 0.05 gone, the bands that
                // met there become the single band 0.02 to 0.2.
                Assert.Equal("0 to 0.01 mm, 0.01 to 0.02 mm, 0.02 to 0.2 mm", string.Join(", ",
                    Dialogs.Find<ListView>(objPage, "m_FeatureConditionListViewCtrl").Items.Cast<ListViewItem>().Select(objItem => objItem.Text)));
            });
        }
    }
}
