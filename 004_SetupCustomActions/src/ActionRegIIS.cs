/*
 * Install runs aspnet_regiis.exe -i from the folder that holds the RegIISPath file, hidden, and
 * waits for it to exit. A failure to start becomes an InstallException, which fails the install
 * step.
 */
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;

namespace SetupCustomActions
{
	[RunInstaller(true)]
	public class ActionRegIIS : Installer
	{

		public override void Install(System.Collections.IDictionary stateSaver)
		{
			base.Install(stateSaver);

			//Get parameters from MSI
			string RegIISPath = Context.Parameters["RegIISPath"];

			if(RegIISPath == null)
				return;

			string RegIISFile;
			string RegIISFilePath;
			string RegIISArgs;
		
			RegIISFile = "aspnet_regiis.exe";
			// GetParent drops the file name: "C:\Fw\x.exe" gives "C:\Fw" plus
			// "\aspnet_regiis.exe".
			RegIISFilePath = (Directory.GetParent(RegIISPath) + "\\" + RegIISFile);
			RegIISArgs = "-i";

			// Run the aspnet_regiis.exe program.
			try
			{				
				Process RegIISProcess;

				// Run the utility program.
				RegIISProcess = new Process();
				RegIISProcess.StartInfo.FileName = RegIISFilePath; 
				RegIISProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
				RegIISProcess.StartInfo.Arguments = RegIISArgs;

				RegIISProcess.Start();
				// Only a failure to launch or wait raises; the exit code is not checked.
				RegIISProcess.WaitForExit();
			}
			catch
			{
				throw new InstallException("Failed to run aspnet_regiis.exe");
			}	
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
