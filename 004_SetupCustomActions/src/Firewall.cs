using System;
using NetFwTypeLib;

namespace SetupCustomActions
{
	/// <summary>
	/// Manages Windows firewall settings.
	/// </summary>
	public class Firewall
	{
		private INetFwMgr myFwMgr = null;
		
		/// <summary>
		/// Creates an instance of the Firewall class.
		/// </summary>
		public Firewall()
		{
		}

		/// <summary>
		/// Initializes the object by creating a dynamic COM instance
		/// of the firewall CLSID, then returning an INetFwMgr interface 
		/// to it.
		/// </summary>
		/// <returns>true if successful.</returns>
		public bool Init()
		{
			try
			{
				// The manager works on the current profile only, so exceptions are added there.
				this.myFwMgr = (INetFwMgr)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwMgr"));
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Adds a new application to the firewall's authorized application collection.
		/// </summary>
		/// <param name="theName">The name of the application.</param>
		/// <param name="theFilePath">The full path to the binary.</param>
		/// <param name="theDoEnable">"1" if enabled; otherwise "0".</param>
		public void AddApplication(string theName, string theFilePath, string theDoEnable)
		{
			// Only the exact string "1" enables the entry; null or any other value adds it
			// disabled.
			bool enable = false;
			if(theDoEnable == "1")
				enable = true;

			// Create a new AuthorizedApplication object 
			INetFwAuthorizedApplication objApp = (INetFwAuthorizedApplication)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwAuthorizedApplication"));

			objApp.Name = theName;
			objApp.ProcessImageFileName = theFilePath;
			// Scope ALL lets any remote address reach the application.
			objApp.Scope = NET_FW_SCOPE_.NET_FW_SCOPE_ALL;
			objApp.Enabled = enable;

			myFwMgr.LocalPolicy.CurrentProfile.AuthorizedApplications.Add(objApp);
		}

		/// <summary>
		/// Removes an application from the firewall's authorized application collection.
		/// </summary>
		public void RemoveApplication(string theFilePath)
		{
			// Entries are keyed by image path, so the path must match the one used when adding.
			myFwMgr.LocalPolicy.CurrentProfile.AuthorizedApplications.Remove(theFilePath);
		}  
		
		/// <summary>
		/// Adds a new open port to the firewall's opened port collection.
		/// </summary>
		/// <param name="theName">The name of the port.</param>
		/// <param name="thePort">The port to be opened.</param>
		/// <param name="theDoEnable">"1" if enabled; otherwise "0".</param>
		public void AddPort(string theName, string thePort, string theDoEnable)
		{
			bool enable = false;
			if(theDoEnable == "1")
				enable = true;

			// A non-numeric port throws FormatException here; a null port becomes 0.
			int portNum = Convert.ToInt32(thePort);

			// Create a new OpenPort object 
			INetFwOpenPort objPort = (INetFwOpenPort)Activator.CreateInstance(Type.GetTypeFromProgID("HNetCfg.FwOpenPort"));

			objPort.Name = theName;
			objPort.Port = portNum;
			// Only TCP is opened; UDP would need a second entry.
			objPort.Protocol = NET_FW_IP_PROTOCOL_.NET_FW_IP_PROTOCOL_TCP;
			objPort.Scope = NET_FW_SCOPE_.NET_FW_SCOPE_ALL;
			objPort.Enabled = enable;

			myFwMgr.LocalPolicy.CurrentProfile.GloballyOpenPorts.Add(objPort);
		}
	}
}
