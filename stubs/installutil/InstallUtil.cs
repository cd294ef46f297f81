// Stand-in for the .NET Framework's installutil.exe and for the setup's host that runs installer
// classes with its parameters. "installutil [/u] [/Key=Value ...] <assembly>" runs Install then
// Commit, or with /u Uninstall, of each [RunInstaller(true)] class of the assembly, with the keys
// and values in its Context.Parameters.
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Stubs
{
	class InstallUtil
	{
		static int Main(string[] args)
		{
			bool uninstall = false;
			string assemblyPath = null;
			InstallContext context = new InstallContext();
			foreach (string arg in args)
			{
				Match parameter = Regex.Match(arg, @"^[/-](\w+)=(.*)$");
				if (arg == "/u" || arg == "/uninstall")
					uninstall = true;
				else if (parameter.Success)
					context.Parameters[parameter.Groups[1].Value] = parameter.Groups[2].Value;
				else
					assemblyPath = arg;
			}
			if (assemblyPath == null)
			{
				Console.Error.WriteLine("Usage: installutil [/u] [/Key=Value ...] <assembly>");
				return 1;
			}
			try
			{
				foreach (Type type in Assembly.LoadFrom(assemblyPath).GetTypes())
				{
					RunInstallerAttribute run = (RunInstallerAttribute)Attribute.GetCustomAttribute(type, typeof(RunInstallerAttribute));
					if (run == null || !run.RunInstaller || !typeof(Installer).IsAssignableFrom(type))
						continue;
					Installer installer = (Installer)Activator.CreateInstance(type);
					installer.Context = context;
					IDictionary state = new Hashtable();
					if (uninstall)
						installer.Uninstall(state);
					else
					{
						installer.Install(state);
						installer.Commit(state);
					}
				}
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e);
				return 1;
			}
			return 0;
		}
	}
}
