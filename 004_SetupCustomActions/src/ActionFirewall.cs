/*
 * Install adds firewall exceptions named FirewallName, for a program, a TCP port or both, and
 * Uninstall removes the program entry by FirewallFile path. Both steps return quietly when the
 * firewall manager cannot be created.
 */
using System.ComponentModel;
using System.Configuration.Install;

namespace SetupCustomActions
{
	[RunInstaller(true)]
	public class ActionFirewall : Installer
	{

		public override void Install(System.Collections.IDictionary stateSaver)
		{
			base.Install(stateSaver);

			//Get parameters from MSI
			string name = Context.Parameters["FirewallName"];
			string filePath = Context.Parameters["FirewallFile"];
			string port = Context.Parameters["FirewallPort"];
			string enabled = Context.Parameters["FirewallEnabled"];


			if (name == null)
				return;
			
			// Add firewall exception
			Firewall fw = new Firewall();

			// Init returns false instead of throwing when the firewall COM object is unavailable.
			if (!fw.Init()) 
				return;

			// FirewallFile and FirewallPort are independent; FirewallEnabled must be exactly "1"
			// to enable, so any other value, null included, adds the entry disabled.
			if(filePath != null)
				fw.AddApplication(name, filePath, enabled);

			if(port != null)
				fw.AddPort(name, port, enabled);
		}

		public override void Uninstall(System.Collections.IDictionary stateSaver)
		{
			base.Uninstall(stateSaver);

			//Get parameters from MSI
			string filePath = Context.Parameters["FirewallFile"];

			if (filePath == null)
				return;

			Firewall fw = new Firewall();

			if (!fw.Init()) 
				return;

			// Only the application entry is removed here, keyed by its file path.
			fw.RemoveApplication(filePath);		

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
