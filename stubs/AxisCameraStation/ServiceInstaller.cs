// Stand-in for the product's service assembly AxisCameraStation, which is not in this repository:
// its installer registers a service named after the assembly, Stopped, with the WMI stand-in
// (a file services/<Name> in the stand-ins' state folder), and removes it on uninstall.
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;

namespace Stubs
{
	[RunInstaller(true)]
	public class ServiceInstaller : Installer
	{
		public override void Install(IDictionary stateSaver)
		{
			base.Install(stateSaver);
			Directory.CreateDirectory(StubsState.Path("services"));
			File.WriteAllText(ServiceFile(), "Stopped");
		}

		public override void Uninstall(IDictionary savedState)
		{
			base.Uninstall(savedState);
			File.Delete(ServiceFile());
		}

		private string ServiceFile()
		{
			return StubsState.Path("services", GetType().Assembly.GetName().Name);
		}
	}
}
