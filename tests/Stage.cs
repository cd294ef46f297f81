using System.Collections;
using System.Configuration.Install;
using System.IO;
using Stubs;

/// <summary>
/// What the tests set up: paths in the build folder, registered services,
/// and installer classes run as their host runs them.
/// </summary>
static class Stage
{
	public static string Bin(string theFile)
	{
		return Path.Combine(Path.GetDirectoryName(typeof(SetupCustomActions.ActionAmc).Assembly.Location), theFile);
	}

	public static void Service(string theName, string theState)
	{
		Directory.CreateDirectory(StubsState.Path("services"));
		File.WriteAllText(StubsState.Path("services", theName), theState);
	}

	/// <summary>
	/// Runs Install, or Uninstall, of the installer with the parameters given as key, value, ...
	/// </summary>
	public static void Run(Installer theInstaller, bool theUninstall, params string[] theParameters)
	{
		theInstaller.Context = new InstallContext();
		for (int i = 0; i < theParameters.Length; i += 2)
			theInstaller.Context.Parameters[theParameters[i]] = theParameters[i + 1];
		if (theUninstall)
			theInstaller.Uninstall(new Hashtable());
		else
			theInstaller.Install(new Hashtable());
	}
}
