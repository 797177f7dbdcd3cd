// Stand-in for the Unified Agent's client framework, which can't be had here: the members the plug-in uses.
using System;
using Torritix.Client.Framework.Common;
using Torritix.Client.Framework.Interfaces;

namespace Torritix.Client.Framework.Common.Annotations
{
    public class PluginAttribute : Attribute
    {
        public PluginAttribute(string id, string name, PluginOrderGroupType orderGroup)
        {
            Id = id;
            Name = name;
        }

        public string Id { get; }
        public string Name { get; }
        public string Version { get; set; }
    }

    public class DescriptorAttribute : Attribute
    {
        public string Description { get; set; }
    }

    public class PublisherAttribute : Attribute
    {
        public string Name { get; set; }
        public string Website { get; set; }
        public string Support { get; set; }
    }
}

namespace Torritix.Client.Framework.Common
{
    public enum PluginOrderGroupType
    {
        Default
    }

    public class Log(string id)
    {
        public void Trace(string message)
        {
            Console.WriteLine("[TRACE] {0}: {1}", id, message);
        }

        public void Debug(string message)
        {
            Console.WriteLine("[DEBUG] {0}: {1}", id, message);
        }
    }

    public class Agent : IAgent
    {
        public Log CreateLog(string id, string parent)
        {
            return new Log(id);
        }
    }
}

namespace Torritix.Client.Framework.Interfaces
{
    public interface IAgent
    {
        Log CreateLog(string id, string parent);
    }
}

namespace Torritix.UnifiedAgent.Common
{
    public interface IUnifiedAgentSettings
    {
        AgentPluginInfo GetAgentPluginInfo();
        void OnStartPlugin();
        void OnStopPlugin();
        Guid PipeName { get; }
        string CertificateStoreName { get; }
    }

    public class AgentPluginInfo
    {
        public string PluginName { get; set; }
        public Guid PluginGuid { get; set; }
        public string PluginVersion { get; set; }
        public string PluginApiVersion { get; set; }
        public string PluginDescription { get; set; }
        public bool PluginEnabled { get; set; }
        public bool PoliciesEnforced { get; set; }
    }
}
