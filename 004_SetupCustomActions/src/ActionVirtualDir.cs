using System.ComponentModel;
using System.Configuration.Install;
using Microsoft.Win32;

namespace SetupCustomActions
{
	[RunInstaller(true)]
	public class ActionVirtualDir : Installer
	{
		/// <summary>
		/// The folder defaults to the C: root and moves to the product's install drive when the
		/// registry value can be read.
		/// </summary>
		public override void Install(System.Collections.IDictionary stateSaver)
		{
			base.Install(stateSaver);

			//Get parameters from MSI and set defaults if not available ...
			string virtualDirName = Context.Parameters["VirtualDirName"];

			if (virtualDirName == null)
				return;

			string dirPath = "C:\\" + virtualDirName;

			try
			{
				RegistryKey regKey = Registry.LocalMachine;

				regKey = regKey.OpenSubKey(@"SOFTWARE\Axis Communications\AXIS Camera Station");
				
				object obj = regKey.GetValue("InstallationPath");
				regKey.Close();

				// A missing key or value throws here and keeps the C: default.
				string installationPath = obj.ToString();

				// use drive letter where the product is installed
				dirPath = (installationPath.Substring(0, 1) + ":\\" + virtualDirName);
			}
			catch {}


			// Create virtual dir to targetpath
			IISVirtualDir.Create(virtualDirName, dirPath);
		}

		/// <summary>
		/// Removes only the virtual directory entry; the physical files stay.
		/// </summary>
		public override void Uninstall(System.Collections.IDictionary stateSaver)
		{
			base.Uninstall(stateSaver);

			//Get parameters from MSI
			string virtualDirName = Context.Parameters["VirtualDirName"];

			if (virtualDirName == null)
				return;


			// Remove virtual dir, but not files in targetpath
			IISVirtualDir.Unset(virtualDirName);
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
