/*
 * Install makes sure the Windows service is running, installing it through installutil first if it
 * cannot be started. Uninstall either just stops it, for an upgrade, or removes it with
 * installutil. Both need all three of ServiceName, ServicePath and ServiceUtil.
 */
using System.ComponentModel;
using System.Configuration.Install;

namespace SetupCustomActions
{
	[RunInstaller(true)]
	public class ActionService : Installer
	{

		public override void Install(System.Collections.IDictionary stateSaver)
		{
			base.Install(stateSaver);

			//Get parameters from MSI
			string serviceName = Context.Parameters["ServiceName"];
			string servicePath = Context.Parameters["ServicePath"];
			string serviceUtil = Context.Parameters["ServiceUtil"];

			if (serviceName == null || servicePath == null || serviceUtil == null)
				return;
			
			// Start returns false on any failure, including a service that does not exist yet, and
			// true when it was already running; the result of the second Start is ignored.
			if (!ACSService.Start(serviceName))
			{
				ACSService.Install(serviceUtil, servicePath);
				ACSService.Start(serviceName);
			}
		}

		public override void Uninstall(System.Collections.IDictionary stateSaver)
		{
			base.Uninstall(stateSaver);

			//Get parameters from MSI
			string serviceName = Context.Parameters["ServiceName"];
			string serviceUtil = Context.Parameters["ServiceUtil"];
			string servicePath = Context.Parameters["ServicePath"];
			// Any non-empty Upgrade value means stop only, keeping the service registered for the
			// new version.
			string upgrade = Context.Parameters["Upgrade"];

			if (serviceName == null || servicePath == null || serviceUtil == null)
				return;

			// Just stop the service when doing an upgrade, no deinstall!
			if (upgrade != null && upgrade != "")
			{
				ACSService.Stop(serviceName);
				return;
			}

			// Uninstall throws when installutil cannot run or exits non-zero, which fails the
			// uninstall step.
			ACSService.Uninstall(serviceUtil, servicePath);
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
