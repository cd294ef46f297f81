/*
 * On install, when UpgradeOld and TargetDir are given, moves files starting with "Alarm" from a
 * fixed old log folder into TempACS\Logs on the drive root of TargetDir, replacing same-named
 * files. Any error ends the step silently without failing setup.
 */
using System.ComponentModel;
using System.Configuration.Install;

using System.IO;


namespace SetupCustomActions
{
	[RunInstaller(true)]
	public class ActionUpgradeOld : Installer
	{
		public override void Install(System.Collections.IDictionary stateSaver)
		{
			base.Install(stateSaver);

			//Get parameters from MSI
			string oldFiles = Context.Parameters["UpgradeOld"];
			string targetDir = Context.Parameters["TargetDir"];

			if (oldFiles == null || targetDir == null)
				return;


			// The log folder sits on the drive root of TargetDir: "D:\Prog\" gives "D:\" plus
			// "TempACS\Logs", that is "D:\TempACS\Logs".
			try
			{
				// Make sure we have a dir to move to
				string newDir = (Path.GetPathRoot(targetDir) + @"TempACS\Logs");

				// Create a log folder
				if(!Directory.Exists(newDir))
					Directory.CreateDirectory(newDir);

				// Move old logs to c:\TempACS\Logs\*
				string[] files = Directory.GetFiles(@"c:\temp\logs", "Alarm*");

				// An error on one file ends the loop, and files already moved stay moved.
				foreach(string oldPath in files)
				{
					string file = Path.GetFileName(oldPath);
					string newPath = (newDir + @"\" + file);
						
					// Delete newfile if exist
					if (File.Exists(newPath))
						File.Delete(newPath);

					// File.Move fails when the destination exists, so the old copy is deleted
					// first.
					File.Move(oldPath, newPath);
				}

			}
			catch {}	 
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
