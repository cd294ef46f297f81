/*
 * Install starts an executable in TargetDir when ExeStart is passed, and Uninstall shuts down
 * three named processes whose image lies in TargetDir when ExeStop is passed. Launch and Kill
 * swallow their errors, so neither step can fail the setup.
 */
using System;
using System.ComponentModel;
using System.Configuration.Install;
using System.Diagnostics;

namespace SetupCustomActions
{
	[RunInstaller(true)]
	public class ActionExe : Installer
	{
		public override void Install(System.Collections.IDictionary stateSaver)
		{
			base.Install(stateSaver);

			//Get parameters from MSI
			string start  = Context.Parameters["ExeStart"];
			string targetDir = Context.Parameters["TargetDir"];

			// The executable path is built by plain concatenation, so TargetDir must end with a
			// separator: "C:\App\" gives "C:\App\TraybarMenu.exe".
			if (start == null || targetDir == null)
				return;

			// Start exe
			Launch(targetDir + "TraybarMenu.exe");
		}

		public override void Uninstall(System.Collections.IDictionary stateSaver)
		{
			base.Uninstall(stateSaver);

			//Get parameters from MSI
			string stop  = Context.Parameters["ExeStop"];
			string targetDir = Context.Parameters["TargetDir"];

			if (stop == null || targetDir == null)
				return;

			// Stop SWT exe's.
			Kill("VideoMain", targetDir);
			Kill("VideoAdmin", targetDir);
			Kill("TraybarMenu", targetDir);
		}
		
		/// <summary>
		/// Start does not wait for the program, and a failure to launch is ignored.
		/// </summary>
		private void Launch (string thePath)
		{
			try
			{
				Process exeProcess;
				exeProcess = new Process();
				exeProcess.StartInfo.FileName = thePath; 
				exeProcess.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
				exeProcess.Start();
			}
			catch {}	
		}


		/// <summary>
		/// Processes are looked up by name without extension, then filtered by full image path
		/// compared case-insensitively, so a same-named program elsewhere is left running.
		/// </summary>
		private void Kill (string theName, string theTargetDir)
		{
			try
			{
				Process[] processArray = Process.GetProcessesByName (theName);

				// Each match is first asked to close its main window; if it has none, or has not
				// exited within 5000 ms, it is killed.
				foreach (Process p in processArray) 
				{
					 string targetPath = theTargetDir + theName + ".exe";
					 string actualPath;
					 // Reading MainModule can throw for processes this one cannot inspect; those
					 // are skipped.
					 try { actualPath = p.MainModule.FileName; }
					 catch { continue; }
               
					// Only kill process if name and path matches target
					if (targetPath.ToLower() == actualPath.ToLower())
						if (!p.CloseMainWindow() || !p.WaitForExit(5000)) 
							p.Kill();
				}
			}
			catch {}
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
