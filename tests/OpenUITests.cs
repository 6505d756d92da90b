/*
 * Checks the add-in's entry points as the CAM host calls them. It launches the main dialog and
 * closes it by its button or by a closed-document notice, refuses an unsupported CAM version with
 * a message box, and opens About and help from both the host and the dialog. Dialogs hands each
 * form it opens to a callback. Tests that change shared state, such as the registered CAM version
 * or the MONO_HELP_VIEWER variable, put it back in a finally block so later tests see the
 * defaults.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using SWClient;
using TBMHost.Cam;
using Xunit;

namespace CWTBMUI.Tests
{
    /// <summary>
    /// The class the CAM host creates and calls, on the stand-in applications.
    /// </summary>
    public class OpenUITests
    {
        [Fact]
        public void RunDialogOpensAndClosingItOrItsDocumentClearsIsMainFormEnable()
        {
            Dialogs.Run("metric.txt", objForm =>
            {
                // The flag must be set while the form is shown, and clicking CloseBtn must clear
                // it again.
                Assert.True(objForm.Visible && Dialogs.OpenUI.LaunchTBM_IsMainFormEnable());
                Dialogs.Find<Button>(objForm, "CloseBtn").PerformClick();
                Assert.False(Dialogs.OpenUI.LaunchTBM_IsMainFormEnable());
            });
            // The host tells the add-in of a closed document, as the example host does.
            Dialogs.Run("metric.txt", objForm =>
            {
                // OnClosedDocument is found by name through reflection and invoked as a static
                // method with no arguments. If the type is renamed, GetType returns null and this
                // line throws NullReferenceException.
                typeof(OpenUI).Assembly.GetType("CWTBMUI.SyvaLiaTBMUtils.TBMUtility").GetMethod("OnClosedDocument").Invoke(null, null);
                Assert.False(Dialogs.OpenUI.LaunchTBM_IsMainFormEnable());
                // The closed-document notice must close the form itself, not just clear the flag,
                // or it would stay in OpenForms.
                Assert.Empty(Application.OpenForms);
            });
        }

        [Fact]
        public void UnsupportedCamVersionGetsItsMessageAndNoDialog()
        {
            StandIns.Recognize("unit mm");
            // Version 2016 with SP1.0 is the case the launch must refuse with a message and no
            // dialog.
            CamApp.Registered.Version = 2016;
            CamApp.Registered.ServicePack = "SP1.0";
            string strCaption = null;
            try
            {
                // The message box is answered inside the callback, so LaunchTBM_RunForm can return
                // and the asserts below run.
                Dialogs.Answer(() => Dialogs.OpenUI.LaunchTBM_RunForm(CWSolidWorksTBMManager.GetSolidWorksApp()), objMessage =>
                {
                    strCaption = objMessage.Text;
                    objMessage.Close();
                });

                Assert.Equal("CAM", strCaption);
                Assert.False(Dialogs.OpenUI.LaunchTBM_IsMainFormEnable());
            }
            finally
            {
                // CamApp.Registered is shared by every test, so the supported version is restored
                // even when an assert fails.
                CamApp.Registered.Version = 2018;
                CamApp.Registered.ServicePack = "SP0.0";
                Dialogs.CloseAll();
            }
        }

        [Fact]
        public void AboutOpensFromTheHostAndFromTheDialog()
        {
            string strTitle = null;
            // The host entry point and the dialog's about button must both produce a form named
            // AboutDialog.
            Dialogs.Answer(Dialogs.OpenUI.LaunchTBM_About, objAbout => { strTitle = objAbout.Name; objAbout.Close(); });
            Assert.Equal("AboutDialog", strTitle);
            strTitle = null;
            Dialogs.Run("metric.txt", objForm =>
                Dialogs.Answer(Dialogs.Find<Button>(objForm, "about").PerformClick, objAbout => { strTitle = objAbout.Name; objAbout.Close(); }));
            Assert.Equal("AboutDialog", strTitle);
        }

        /// <summary>
        /// Mono hands the help file and topic to the viewer that MONO_HELP_VIEWER names; here a
        /// script that writes down what it is given.
        /// </summary>
        [Fact]
        public void HelpOpensTheFileFromTheHostAndEachTabsTopicFromTheDialog()
        {
            // The record file collects one line per viewer call, so two lines means both help
            // requests reached the viewer.
            string strRecord = Path.GetTempFileName();
            string strViewer = Path.GetTempFileName();
            File.WriteAllText(strViewer, "#!/bin/sh\necho \"$1\" >> " + strRecord + "\n");
            // Without the execute bit, the script named in MONO_HELP_VIEWER cannot be run.
            System.Diagnostics.Process.Start("chmod", "+x " + strViewer).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", strViewer);
            try
            {
                Dialogs.OpenUI.LaunchTBM_Help();
                Dialogs.Settings(objForm =>
                {
                    Dialogs.Find<TabControl>(objForm, "m_MainFormTabControl").SelectedTab = Dialogs.Find<TabPage>(objForm, "m_ISO286TabPage");
                    Dialogs.Find<Button>(objForm, "btnHelp").PerformClick();
                });
                // The viewer runs as a separate process, so this polls up to 50 times at 100 ms,
                // about 5 seconds, until both lines appear.
                for (int i = 0; i < 50 && File.ReadAllLines(strRecord).Length < 2; i++)
                    Thread.Sleep(100);

                string[] astrOpened = File.ReadAllLines(strRecord);
                // The two calls can append in either order. Sorting puts the bare .chm path first,
                // because it is a prefix of the topic path.
                Array.Sort(astrOpened);
                Assert.EndsWith("/TBM.chm", astrOpened[0]);
                Assert.EndsWith("/TBM.chm::/TBM-Settings_Dialog_Box/ISO_286_tab_of_TBM_Setings_Dialog_Box.htm", astrOpened[1]);
                // The first entry must be a real file path, not just a name ending in TBM.chm.
                Assert.True(File.Exists(astrOpened[0]));
            }
            finally
            {
                // Clearing the variable keeps later tests from sending help to a deleted script.
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
                File.Delete(strViewer);
                File.Delete(strRecord);
            }
        }
    }
}
