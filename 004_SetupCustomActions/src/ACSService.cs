using System;
using System.Diagnostics;
using System.Management;
using System.IO;

namespace SetupCustomActions
{
	/// <summary>
	/// Provides management functionality of ACSService.
	/// </summary>
	public class ACSService
	{
		/// <summary>
		/// Creates an instance of the ACSService class.
		/// </summary>
		public ACSService()
		{
		}

		/// <summary> 
		/// Installs the service
		/// </summary>
		public static void Install(string theServiceUtil, string theServicePath)
		{
			// Runs installutil with no switch, which installs the service assembly; a failure to
			// launch or a failed run surfaces as an exception, not a return value.
			Launch(theServiceUtil, theServicePath, "");
		}

		
		public static void Uninstall(string theServiceUtil, string theServicePath)
		{
			// The "/u" switch makes installutil uninstall the service assembly instead of
			// installing it.
			Launch(theServiceUtil, theServicePath, "/u");
		}

		/// <summary>
		/// Returns false when the service cannot be found or queried, which callers take to mean it
		/// is not installed; a service already running counts as success.
		/// </summary>
		public static bool Start(string theServiceName)
		{
			try
			{
				// Create the service path
				ManagementPath path = ManagementPath.DefaultPath;
				path.RelativePath = "Win32_Service.Name='" + theServiceName + "'";

				// Create the ManagementObject objectusing the path
				ManagementObject process = new ManagementObject(path);
				if (process == null)
					return false;

				// StartService is invoked only from the "Stopped" state, so a running or pending
				// service is left as it is.
				if ((string)process["state"] == "Stopped")
					process.InvokeMethod("StartService", null);

				process.Dispose();
			}
			catch
			{
				return false;
			}
			return true;
		}


		/// <summary>
		/// Returns false only when the service cannot be found or queried; a service already
		/// stopped counts as success.
		/// </summary>
		public static bool Stop(string theServiceName)
		{
			try
			{
				// Create the service path
				ManagementPath path = ManagementPath.DefaultPath;
				path.RelativePath = "Win32_Service.Name='" + theServiceName + "'";

				// Create the ManagementObject objectusing the path
				ManagementObject process = new ManagementObject(path);
				if (process == null)
					return false;

				if ((string)process["state"] != "Stopped")
					process.InvokeMethod("StopService", null);

				process.Dispose();
			}
			catch
			{
				return false;
			}
			return true;
		}



		/// <summary>
		/// Uses the installutil.exe that sits next to theUtilPath, so theUtilPath must be a file in
		/// the framework folder, not the folder itself.
		/// </summary>
		private static void Launch (string theUtilPath, string theServicePath, string theArguments)
		{
			string installUtilPath;
			string logFile;
			Process serviceUtilProcess;
			string serviceUtilArgs;
			
			installUtilPath = Directory.GetParent(theUtilPath) + @"\installutil.exe";
			logFile = Path.GetTempPath() + @"servicelog.log";
			
			// Example: Install gives " /logFile=<temp>servicelog.log "<service path>""; the
			// service path is quoted so spaces survive.
			serviceUtilArgs = theArguments + " /logFile=" + logFile + " \"" + theServicePath + "\"";

			// Run the utility program.
			try
			{				
				serviceUtilProcess = new Process();
				serviceUtilProcess.StartInfo.FileName = installUtilPath; 
				serviceUtilProcess.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
				serviceUtilProcess.StartInfo.Arguments = serviceUtilArgs;

				serviceUtilProcess.Start();
				// Waits so that a later Start call sees the registered service.
				serviceUtilProcess.WaitForExit();
			}
			catch 
			{
				throw new Exception ("Failed to run service installutil.exe");
			}	
			if (serviceUtilProcess.ExitCode != 0)
				throw new Exception ("Service installutil.exe failed with exit code " + serviceUtilProcess.ExitCode);
		}
	}
}
