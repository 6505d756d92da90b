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
                Assert.True(objForm.Visible && Dialogs.OpenUI.LaunchTBM_IsMainFormEnable());
                Dialogs.Find<Button>(objForm, "CloseBtn").PerformClick();
                Assert.False(Dialogs.OpenUI.LaunchTBM_IsMainFormEnable());
            });
            // The host tells the add-in of a closed document, as the example host does.
            Dialogs.Run("metric.txt", objForm =>
            {
                typeof(OpenUI).Assembly.GetType("CWTBMUI.SyvaLiaTBMUtils.TBMUtility").GetMethod("OnClosedDocument").Invoke(null, null);
                Assert.False(Dialogs.OpenUI.LaunchTBM_IsMainFormEnable());
                Assert.Empty(Application.OpenForms);
            });
        }

        [Fact]
        public void UnsupportedCamVersionGetsItsMessageAndNoDialog()
        {
            StandIns.Recognize("unit mm");
            CamApp.Registered.Version = 2016;
            CamApp.Registered.ServicePack = "SP1.0";
            string strCaption = null;
            try
            {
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
                CamApp.Registered.Version = 2018;
                CamApp.Registered.ServicePack = "SP0.0";
                Dialogs.CloseAll();
            }
        }
    }
}
