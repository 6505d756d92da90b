// Stand in for the CAD program's display-state setting (which display states and entities an
// appearance call is about) and appearance setting (one entity's appearance in them).
using SolidWorks.Interop.sldworks;

namespace TBMHost.Cad
{
	public class CadDisplayStateSetting : DisplayStateSetting
	{
		public int Option { get; set; }

		public object Names { get; set; }

		public bool PartLevel { get; set; }

		public object Entities { get; set; }
	}

	public class CadAppearance : AppearanceSetting
	{
		public int Color { get; set; }

		public bool BlurryReflection { get; set; }

		public double Diffuse { get; set; }

		public double Luminous { get; set; }

		public double Reflection { get; set; }

		public double Specular { get; set; }

		public double Transparent { get; set; }

		public double SpecularSpread { get; set; }
	}
}
