// Stand-in for WindowsFirewallHelper: Linux has no Windows firewall, so the rules that
// CodeTool.Firewall creates are only kept in this process.
using System;
using System.Collections.Generic;

namespace WindowsFirewallHelper
{
    [Flags]
    public enum FirewallProfiles { Domain = 1, Private = 2, Public = 4 }
    public enum FirewallAction { Block, Allow }
    public enum FirewallProtocol { TCP, UDP }

    public interface IFirewallRule
    {
        string Name { get; }
        ushort Port { get; }
    }

    class FirewallRule : IFirewallRule
    {
        public string Name { get; set; }
        public ushort Port { get; set; }
    }

    public class FirewallManager
    {
        public static FirewallManager Instance { get; } = new FirewallManager();
        public ICollection<IFirewallRule> Rules { get; } = new List<IFirewallRule>();

        public IFirewallRule CreatePortRule(FirewallProfiles profiles, string name, FirewallAction action, ushort port, FirewallProtocol protocol)
        {
            return new FirewallRule { Name = name, Port = port };
        }
    }
}
