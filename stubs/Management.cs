// Stand-in for WMI's Win32_Service class (System.Management), which Mono does not implement and
// the Windows service manager behind it, which this machine lacks. Each service is a file
// services/<Name> under the stand-ins' state folder (STUBS_STATE) that holds its state, Stopped or
// Running. Only the members that ReStart and SetupCustomActions call are here.
using System;
using System.ComponentModel;
using System.IO;
using System.Text.RegularExpressions;
using Stubs;

namespace System.Management
{
	public class ManagementException : SystemException
	{
		public ManagementException(string theMessage) : base(theMessage)
		{
		}
	}

	public class ManagementPath
	{
		/// <summary>
		/// A new path on the local machine's default namespace.
		/// </summary>
		public static ManagementPath DefaultPath
		{
			get { return new ManagementPath(); }
		}

		/// <summary>
		/// Class and key, for example Win32_Service.Name='AxisCameraStation'.
		/// </summary>
		public string RelativePath { get; set; }
	}

	public class ManagementObject : Component
	{
		private ManagementPath myPath;
		private string myState;

		public ManagementObject(ManagementPath thePath)
		{
			myPath = thePath;
		}

		/// <summary>
		/// The State of the service as the first read, or the last Get, found it; WMI's property
		/// names are case-insensitive.
		/// </summary>
		public object this[string thePropertyName]
		{
			get
			{
				if (myState == null)
					Get();
				if (string.Equals(thePropertyName, "State", StringComparison.OrdinalIgnoreCase))
					return myState;
				throw new ManagementException("Not found");
			}
		}

		/// <summary>
		/// Reads the properties of the service again.
		/// </summary>
		public void Get()
		{
			myState = File.ReadAllText(ServiceFile()).Trim();
		}

		/// <summary>
		/// StartService and StopService change the state of the service and return 0.
		/// </summary>
		public object InvokeMethod(string theMethodName, object[] theArgs)
		{
			string file = ServiceFile();
			if (theMethodName == "StartService")
				File.WriteAllText(file, "Running");
			else if (theMethodName == "StopService")
				File.WriteAllText(file, "Stopped");
			else
				throw new ManagementException("Invalid method");
			return 0u;
		}

		/// <summary>
		/// The state file of the service that the path names; throws as WMI does when it does not
		/// exist.
		/// </summary>
		private string ServiceFile()
		{
			Match key = Regex.Match(myPath.RelativePath ?? "", @"^Win32_Service\.Name='([^'\\/]+)'$", RegexOptions.IgnoreCase);
			if (!key.Success)
				throw new ManagementException("Invalid object path");
			string file = StubsState.Path("services", key.Groups[1].Value);
			if (!File.Exists(file))
				throw new ManagementException("Not found");
			return file;
		}
	}
}
