/*
 * Runs the built ReStart.exe as a separate process against the AxisCameraStation state file under
 * StubsState, then checks the state it leaves behind. A Running service passes through Stopped and
 * ends Running, a Stopped one ends Running, and an absent one gets no file and exit code 0.
 * Dispose deletes the file after each test.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Stubs;
using Xunit;

public class ReStartTests : IDisposable
{
	static readonly string Service = StubsState.Path("services", "AxisCameraStation");

	public void Dispose()
	{
		File.Delete(Service);
	}

	static Process StartReStart()
	{
		return Process.Start(new ProcessStartInfo(Stage.Bin("ReStart.exe")) { UseShellExecute = false });
	}

	[Fact]
	public void RunningServiceIsStoppedThenStartedAgain()
	{
		Stage.Service("AxisCameraStation", "Running");
		using (Process restart = StartReStart())
		{
			// The test polls for Stopped while the process runs, because the file reads Running
			// again once the process exits; the wait gives up after 4000 ms.
			Assert.True(SpinWait.SpinUntil(() => File.ReadAllText(Service) == "Stopped", 4000));
			restart.WaitForExit();
		}
		Assert.Equal("Running", File.ReadAllText(Service));
	}

	[Fact]
	public void StoppedServiceEndsRunning()
	{
		Stage.Service("AxisCameraStation", "Stopped");
		using (Process restart = StartReStart())
			restart.WaitForExit();
		Assert.Equal("Running", File.ReadAllText(Service));
	}

	[Fact]
	public void MissingServiceLetsMainReturnQuietly()
	{
		using (Process restart = StartReStart())
		{
			restart.WaitForExit();
			Assert.Equal(0, restart.ExitCode);
		}
		Assert.False(File.Exists(Service));
	}
}
