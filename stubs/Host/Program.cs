// Example host: stands in for the CAM add-in that opens the tolerance-based machining dialog
// inside the CAD program. It loads a part file into the CAD and CAM stand-ins, registers the CAM
// one where the add-in looks for it, calls the add-in's IOpenUI class as the CAM add-in does, runs
// the message loop until the dialog closes and prints the CAM document.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using CWTBMUI;
using TBMHost.Cad;
using TBMHost.Cam;

namespace TBMHost
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            string[] commands = { "run", "settings", "about", "help", "closed" };
            if (args.Length != 2 || !commands.Contains(args[0]))
            {
                Console.Error.WriteLine("usage: TBMHost run|settings|about|help|closed PARTFILE");
                return 2;
            }

            CadPart objPart = CadPart.Load(args[1]);
            CadApp objCadApp = new CadApp(objPart);
            CamApp.Register(new CamApp(objPart, args[1]));

            // The CAM add-in creates the add-in's class by its ProgId.
            Type typeOpenUI = typeof(IOpenUI).Assembly.GetTypes().First(t => t.GetCustomAttribute<ProgIdAttribute>() != null);
            IOpenUI objOpenUI = (IOpenUI)Activator.CreateInstance(typeOpenUI);

            switch (args[0])
            {
                case "run":
                case "closed":
                    objOpenUI.LaunchTBM_RunForm(objCadApp);
                    break;
                case "settings":
                    objOpenUI.LaunchTBM_SettingsForm();
                    break;
                case "about":
                    objOpenUI.LaunchTBM_About();
                    break;
                case "help":
                    objOpenUI.LaunchTBM_Help();
                    break;
            }

            if (args[0] == "closed" && objOpenUI.LaunchTBM_IsMainFormEnable())
            {
                // The document closes once the dialog is up; the CAD host tells the add-in.
                Application.DoEvents();
                objCadApp.ActivePart = null;
                Type.GetType("CWTBMUI.SyvaLiaTBMUtils.TBMUtility, CWTBMUI").GetMethod("OnClosedDocument").Invoke(null, null);
                Console.WriteLine("Document closed; dialog open: " + objOpenUI.LaunchTBM_IsMainFormEnable());
            }

            while (objOpenUI.LaunchTBM_IsMainFormEnable())
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }

            PrintDocument(CamApp.Registered.ActiveDoc, objPart);
            return 0;
        }

        static void PrintDocument(CamPartDoc objDoc, CadPart objPart)
        {
            foreach (CamSetup objSetup in objDoc.Machine.Setups)
            {
                Console.WriteLine("Setup " + objSetup.Name);
                foreach (CamFeature objFeature in objSetup.Features)
                {
                    Console.WriteLine("  Feature " + objFeature.FeatureName + ": " + objFeature.Strategy);
                    foreach (CamOperation objOperation in objFeature.Operations)
                    {
                        Console.WriteLine("    Operation " + objOperation.OperationName + " side allowance " + objOperation.SideAllow
                            + (objOperation.HasToolpath ? ", toolpath" : "") + (objOperation.Suppressed ? ", suppressed" : ""));
                    }
                }
            }
            foreach (CadFace objFace in objPart.Faces.Where(f => f.Color != null))
            {
                Console.WriteLine("Face " + objFace.Name + " colour " + objFace.Color);
            }
        }
    }
}
