/*
 * Runs the native InstallMe routine from the folder given by the AmcTargetDir MSI parameter during
 * the Install step; Uninstall, Rollback and Commit only defer to the base Installer.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.Runtime.InteropServices;
using System.IO;

namespace SetupCustomActions
{
	[RunInstaller(true)]
	public class ActionAmc : Installer
	{
		[DllImport("AxisMediaControl.dll")]
		public static extern uint InstallMe(uint theHWnd, uint theInstance, string theParams, int theCmdShow);


		public override void Install(System.Collections.IDictionary stateSaver)
		{
			base.Install(stateSaver);

			//Get parameters from MSI
			string TargetDir = Context.Parameters["AmcTargetDir"];

			// Without AmcTargetDir the step does nothing and still succeeds.
			if (TargetDir == null)
				return;


			// Install AMC in specified folder
			string oldDir = Directory.GetCurrentDirectory();
			// The working directory is switched so the native routine runs relative to the target
			// folder, then restored so later code sees the old directory.
			Directory.SetCurrentDirectory(TargetDir);
			InstallMe(0, 0, "-a -s", 0);
			Directory.SetCurrentDirectory(oldDir);
		}

		public override void Uninstall(System.Collections.IDictionary stateSaver)
		{
			base.Uninstall(stateSaver);
		}

		public override void  Rollback(System.Collections.IDictionary stateSaver)
		{
			base.Rollback(stateSaver);
		}

		public override void Commit(System.Collections.IDictionary stateSaver)
		{
			base.Commit(stateSaver);
		}
	}
}
