/*
 * Restarts a Windows service through WMI: it stops the service unless it is already stopped, waits
 * five seconds, then starts it if it is stopped. After five more seconds it starts the service
 * again if it is still stopped. All errors are swallowed.
 */
using System;
using System.Management;
using System.Threading;

namespace ReStart
{
	class ServiceRestarter
	{
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                ManagementPath path = ManagementPath.DefaultPath;
                path.RelativePath = "Win32_Service.Name='AxisCameraStation'";
                ManagementObject p = new ManagementObject(path);
                // Any state other than "Stopped", including a pending one, leads to a stop
                // request.
                if ((string)p["state"] != "Stopped")
                {
                    p.InvokeMethod("StopService", null);
                }
                (p as System.ComponentModel.Component).Dispose();
            }
            catch
            {
            }
            // Gives the stop time to finish, since the second block opens a fresh object and reads
            // the state anew.
            Thread.Sleep(5000);
            try
            {
                ManagementPath path = ManagementPath.DefaultPath;
                path.RelativePath = "Win32_Service.Name='AxisCameraStation'";
                ManagementObject p = new ManagementObject(path);
                if ((string)p["state"] == "Stopped")
                {
                    p.InvokeMethod("StartService", null);
                }
                // Gives a second chance to a service that was still stopping at the first check,
                // or whose first start failed.
                Thread.Sleep(5000);
                // Reads the state again; the object keeps the values of its first read.
                p.Get();
                if ((string)p["state"] == "Stopped")
                {
                    p.InvokeMethod("StartService", null);
                }
                (p as System.ComponentModel.Component).Dispose();
            }
            catch
            {
            }
        }
	}
}
