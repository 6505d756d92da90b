// Stands in for the CAD program's application object.
using SolidWorks.Interop.sldworks;

namespace TBMHost.Cad
{
	public class CadApp : ISldWorks
	{
		public CadApp(CadPart objActivePart)
		{
			ActivePart = objActivePart;
		}

		/// <summary>Set to null to stand for a closed document.</summary>
		public CadPart ActivePart { get; set; }

		public object ActiveDoc => ActivePart;

		public ModelDoc2 IActiveDoc2 => ActivePart;
	}
}
