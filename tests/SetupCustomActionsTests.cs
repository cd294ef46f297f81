/*
 * Runs each setup custom action class through Stage.Run, or through the installutil host in the
 * build folder, and checks its effects on files, processes, the registry and the IIS folders kept
 * under StubsState. Each test gets its own new work folder under the temp path. Dispose restores
 * the current directory, kills the programs the actions may start, and deletes the work folder,
 * service file, /TempACS, the iis state and the registry key, so that no test depends on another's
 * leftovers.
 */
using System;
using System.Diagnostics;
using System.DirectoryServices;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Win32;
using SetupCustomActions;
using Stubs;
using Xunit;

public class SetupCustomActionsTests : IDisposable
{
	/// <summary>
	/// Bin("") gives the build folder itself, and a slash is appended to that path here.
	/// </summary>
	static readonly string TargetDir = Stage.Bin("") + "/";
	static readonly string ServiceFile = StubsState.Path("services", "AxisCameraStation");
	/// <summary>
	/// Key, value pairs in the form Stage.Run takes them, naming the service and pointing at its
	/// installer assembly and at installutil in the build folder.
	/// </summary>
	static readonly string[] ServiceParameters = { "ServiceName", "AxisCameraStation", "ServicePath", Stage.Bin("AxisCameraStation.dll"), "ServiceUtil", Stage.Bin("installutil.exe") };
	readonly string myOldDir = Directory.GetCurrentDirectory();
	readonly string myWorkDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

	public SetupCustomActionsTests()
	{
		Directory.CreateDirectory(myWorkDir);
	}

	public void Dispose()
	{
		Directory.SetCurrentDirectory(myOldDir);
		foreach (string name in new[] { "TraybarMenu", "VideoMain", "VideoAdmin" })
			foreach (Process p in Process.GetProcessesByName(name))
				p.Kill();
		// Mono deletes no folder whose name holds a backslash, as the tests' c:\temp\logs does.
		Process.Start("rm", "-rf " + myWorkDir).WaitForExit();
		File.Delete(ServiceFile);
		if (Directory.Exists("/TempACS"))
			Directory.Delete("/TempACS", true);
		if (Directory.Exists(StubsState.Path("iis")))
			Directory.Delete(StubsState.Path("iis"), true);
		// The false argument keeps DeleteSubKeyTree from throwing when the key is absent, which it
		// is after most tests.
		Registry.LocalMachine.DeleteSubKeyTree(@"SOFTWARE\Axis Communications", false);
	}

	static string[] RunningFrom(string theName)
	{
		// Skips exited processes and returns the full paths of the main modules, so a caller can
		// tell a copy in the work folder from the build folder's program of the same name.
		return Process.GetProcessesByName(theName).Where(p => !p.HasExited).Select(p => p.MainModule.FileName).ToArray();
	}

	static Process Start(string thePath)
	{
		Process program = Process.Start(new ProcessStartInfo(thePath) { UseShellExecute = false });
		// Waits up to 5000 ms for a process of that name running from exactly this path, so the
		// test goes on only once the program is up.
		Assert.True(SpinWait.SpinUntil(() => RunningFrom(Path.GetFileNameWithoutExtension(thePath)).Contains(thePath), 5000));
		return program;
	}

	[Fact]
	public void AmcRunsInstallMeInTheTargetDirAndRestoresTheWorkingDirectory()
	{
		Stage.Run(new ActionAmc(), false, "AmcTargetDir", myWorkDir);
		// The log must appear in myWorkDir, the action's target folder, and the current directory
		// must be myOldDir again afterwards.
		Assert.Equal(new[] { "0 0 -a -s 0" }, File.ReadAllLines(Path.Combine(myWorkDir, "InstallMe.log")));
		Assert.Equal(myOldDir, Directory.GetCurrentDirectory());
	}

	[Fact]
	public void ExeInstallStartsTraybarMenuFromTheTargetDir()
	{
		Stage.Run(new ActionExe(), false, "ExeStart", "1", "TargetDir", TargetDir);
		Assert.True(SpinWait.SpinUntil(() => RunningFrom("TraybarMenu").Contains(Stage.Bin("TraybarMenu.exe")), 5000));
	}

	[Fact]
	public void ExeUninstallClosesOnlyTheProgramsStartedFromTheTargetDir()
	{
		string elsewhere = Path.Combine(myWorkDir, "VideoMain.exe");
		File.Copy(Stage.Bin("VideoMain.exe"), elsewhere);
		// Three programs start from the build folder and one from a copy in the work folder. Only
		// the first three may be closed, so programs[3] must still be running after 500 ms.
		Process[] programs = { Start(Stage.Bin("VideoMain.exe")), Start(Stage.Bin("VideoAdmin.exe")), Start(Stage.Bin("TraybarMenu.exe")), Start(elsewhere) };

		Stage.Run(new ActionExe(), true, "ExeStop", "1", "TargetDir", TargetDir);

		for (int i = 0; i < 3; i++)
			Assert.True(programs[i].WaitForExit(5000));
		Assert.False(programs[3].WaitForExit(500));
	}

	[Fact]
	public void FirewallWithoutItsManagerReturnsQuietly()
	{
		// NetFwTypeLib declares only interfaces here, so no firewall manager can be created, and
		// both the install and the uninstall must return without throwing.
		Stage.Run(new ActionFirewall(), false, "FirewallName", "Camera Station", "FirewallFile", Stage.Bin("VideoMain.exe"), "FirewallPort", "80", "FirewallEnabled", "1");
		Stage.Run(new ActionFirewall(), true, "FirewallFile", Stage.Bin("VideoMain.exe"));
	}

	[Fact]
	public void RegIISRunsAspnetRegiisWithI()
	{
		// Deleting the log first means the lines read below can only come from this run.
		File.Delete(StubsState.Path("aspnet_regiis.log"));
		Stage.Run(new ActionRegIIS(), false, "RegIISPath", Stage.Bin("SetupCustomActions.dll"));
		Assert.Equal(new[] { "-i" }, File.ReadAllLines(StubsState.Path("aspnet_regiis.log")));
		File.Delete(StubsState.Path("aspnet_regiis.log"));
	}

	[Fact]
	public void ServiceInstallRegistersAndStartsAMissingService()
	{
		// Dispose removed the service file, so a Running state shows that the action both
		// registered the service and started it.
		Stage.Run(new ActionService(), false, ServiceParameters);
		Assert.Equal("Running", File.ReadAllText(ServiceFile));
	}

	[Fact]
	public void ServiceUninstallStopsOnUpgradeAndElseRemovesTheService()
	{
		Stage.Service("AxisCameraStation", "Running");
		// Upgrade set to 1 must only stop the service, while an empty Upgrade value must remove
		// it, and with it its state file.
		Stage.Run(new ActionService(), true, ServiceParameters.Concat(new[] { "Upgrade", "1" }).ToArray());
		Assert.Equal("Stopped", File.ReadAllText(ServiceFile));

		Stage.Run(new ActionService(), true, ServiceParameters.Concat(new[] { "Upgrade", "" }).ToArray());
		Assert.False(File.Exists(ServiceFile));
	}

	[Fact]
	public void UpgradeOldMovesAlarmLogsToTempACSAtTheRoot()
	{
		Directory.SetCurrentDirectory(myWorkDir);
		// On Unix the backslashes belong to one folder name inside the work folder, so each log is
		// written here and then moved into that folder with a forward slash.
		Directory.CreateDirectory(@"c:\temp\logs");
		foreach (string log in new[] { "Alarm1.log", "Other.log" })
		{
			File.WriteAllText(log, log);
			File.Move(log, @"c:\temp\logs/" + log);
		}

		Stage.Run(new ActionUpgradeOld(), false, "UpgradeOld", "1", "TargetDir", TargetDir);

		// Alarm1.log must move to /TempACS/Logs at the file system root, while Other.log stays
		// where it was.
		Assert.Equal(new[] { "/TempACS/Logs/Alarm1.log" }, Directory.GetFiles("/TempACS/Logs"));
		Assert.Equal(new[] { @"c:\temp\logs/Other.log" }, Directory.GetFiles(@"c:\temp\logs"));
	}

	static string VirtualDirProperty(string theName)
	{
		// A new DirectoryEntry is built on each call, so the value is read from the .properties
		// file the action committed.
		return (string)new DirectoryEntry("IIS://localhost/W3SVC/1/Root/Camera").Properties[theName].Value;
	}

	[Fact]
	public void VirtualDirInstallPointsAtTheInstallationDrive()
	{
		Directory.SetCurrentDirectory(myWorkDir);
		Stage.Run(new ActionVirtualDir(), false, "VirtualDirName", "Camera");
		Assert.Equal(@"C:\Camera", VirtualDirProperty("Path"));

		// Without InstallationPath the path falls back to drive C. Once the value names D:, the
		// same action sets Path to D:\Camera, and AccessFlags reads back as the string 513 because
		// properties are kept as text lines.
		Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Axis Communications\AXIS Camera Station").SetValue("InstallationPath", @"D:\Program Files\Camera Station");
		Stage.Run(new ActionVirtualDir(), false, "VirtualDirName", "Camera");
		Assert.Equal(@"D:\Camera", VirtualDirProperty("Path"));
		Assert.Equal("513", VirtualDirProperty("AccessFlags"));
		Assert.Equal("IIsWebVirtualDir", new DirectoryEntry("IIS://localhost/W3SVC/1/Root/Camera").SchemaClassName);
	}

	[Fact]
	public void VirtualDirUninstallRemovesTheEntryAndKeepsTheFolder()
	{
		Directory.SetCurrentDirectory(myWorkDir);
		Stage.Run(new ActionVirtualDir(), false, "VirtualDirName", "Camera");
		Stage.Run(new ActionVirtualDir(), true, "VirtualDirName", "Camera");
		DirectoryEntry root = new DirectoryEntry("IIS://localhost/W3SVC/1/Root");
		Assert.ThrowsAny<Exception>(() => root.Children.Find("Camera", "IIsWebVirtualDir"));
		// Relative to the work folder, C:\Camera is a plain folder, and it must survive the
		// uninstall even though the IIS entry is gone.
		Assert.True(Directory.Exists(@"C:\Camera"));
	}

	[Fact]
	public void ActionsWithoutARequiredParameterDoNothing()
	{
		string log = StubsState.Path("aspnet_regiis.log");
		Func<string> logText = () => File.Exists(log) ? File.ReadAllText(log) : null;
		string before = logText();
		Directory.SetCurrentDirectory(myWorkDir);
		// Each action gets only some of the parameters it needs, and the last argument is the
		// assembly. Both the install pass and the /u pass must exit with 0 and leave nothing
		// behind.
		string[] partial = { "/ExeStart=1", "/ExeStop=1", "/UpgradeOld=1", "/FirewallPort=80", "/ServiceName=AxisCameraStation", "/ServicePath=" + Stage.Bin("AxisCameraStation.dll"), Stage.Bin("SetupCustomActions.dll") };
		foreach (string uninstall in new[] { "", "/u " })
			using (Process host = Process.Start(new ProcessStartInfo(Stage.Bin("installutil.exe"), uninstall + string.Join(" ", partial)) { UseShellExecute = false }))
			{
				host.WaitForExit();
				Assert.Equal(0, host.ExitCode);
			}

		// Gives a TraybarMenu that an action might have started time to appear before the checks
		// run.
		Thread.Sleep(500);
		Assert.Empty(RunningFrom("TraybarMenu"));
		Assert.False(File.Exists(ServiceFile));
		Assert.Empty(Directory.GetFileSystemEntries(myWorkDir));
		Assert.False(Directory.Exists("/TempACS"));
		Assert.False(Directory.Exists(StubsState.Path("iis")));
		// The aspnet_regiis log must be unchanged, whether or not it existed before.
		Assert.Equal(before, logText());
	}
}
