// Stand-in for the Windows Firewall type library's interop assembly (NetFwTypeLib): declarations
// only, of the interfaces and enums that Firewall uses. Mono cannot create a COM class from a
// ProgID, so nothing here is ever implemented and Firewall.Init returns false.
namespace NetFwTypeLib
{
	public enum NET_FW_SCOPE_
	{
		NET_FW_SCOPE_ALL = 0
	}

	public enum NET_FW_IP_PROTOCOL_
	{
		NET_FW_IP_PROTOCOL_TCP = 6
	}

	public interface INetFwMgr
	{
		INetFwPolicy LocalPolicy { get; }
	}

	public interface INetFwPolicy
	{
		INetFwProfile CurrentProfile { get; }
	}

	public interface INetFwProfile
	{
		INetFwAuthorizedApplications AuthorizedApplications { get; }
		INetFwOpenPorts GloballyOpenPorts { get; }
	}

	public interface INetFwAuthorizedApplications
	{
		void Add(INetFwAuthorizedApplication theApp);
		void Remove(string theImageFileName);
	}

	public interface INetFwOpenPorts
	{
		void Add(INetFwOpenPort thePort);
	}

	public interface INetFwAuthorizedApplication
	{
		string Name { get; set; }
		string ProcessImageFileName { get; set; }
		NET_FW_SCOPE_ Scope { get; set; }
		bool Enabled { get; set; }
	}

	public interface INetFwOpenPort
	{
		string Name { get; set; }
		int Port { get; set; }
		NET_FW_IP_PROTOCOL_ Protocol { get; set; }
		NET_FW_SCOPE_ Scope { get; set; }
		bool Enabled { get; set; }
	}
}
