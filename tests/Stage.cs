using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;

/// <summary>
/// What the tests set up: paths in the build folder and the stand-ins' state, registered services,
/// and installer classes run as their host runs them.
/// </summary>
static class Stage
{
	public static string Bin(string theFile)
	{
		return Path.Combine(Path.GetDirectoryName(typeof(SetupCustomActions.ActionAmc).Assembly.Location), theFile);
	}

	public static string State(params string[] theParts)
	{
		string root = Environment.GetEnvironmentVariable("STUBS_STATE");
		return Path.Combine(Path.Combine(string.IsNullOrEmpty(root) ? Path.Combine(Path.GetTempPath(), "stubs-state") : root), Path.Combine(theParts));
	}

	public static void Service(string theName, string theState)
	{
		Directory.CreateDirectory(State("services"));
		File.WriteAllText(State("services", theName), theState);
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
