// Stand-in support: the folder where the stand-ins keep the state of the hosts they replace, so
// that an install and a later uninstall, in other processes, see the same world.
using System;
using System.IO;

namespace Stubs
{
	internal static class StubsState
	{
		/// <summary>
		/// The folder named by STUBS_STATE, else stubs-state in the temp folder, joined with
		/// theParts.
		/// </summary>
		public static string Path(params string[] theParts)
		{
			string root = Environment.GetEnvironmentVariable("STUBS_STATE");
			if (string.IsNullOrEmpty(root))
				root = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "stubs-state");
			string[] all = new string[theParts.Length + 1];
			all[0] = root;
			theParts.CopyTo(all, 1);
			return System.IO.Path.Combine(all);
		}
	}
}
