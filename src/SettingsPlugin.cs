/*
 * Supplies fixed settings to a host through IUnifiedAgentSettings: a pipe identifier as a GUID and
 * a certificate store name. It also reports plugin metadata. The constructor uses the agent only
 * to create a log and record both setting values. The start and stop hooks do nothing, so the
 * values can be read as soon as the object exists.
 */
using Torritix.Client.Framework.Common;
using Torritix.Client.Framework.Common.Annotations;
using Torritix.Client.Framework.Interfaces;
using Torritix.UnifiedAgent.Common;
using System;
using System.Reflection;

namespace Torritix.UnifiedAgent.ValnoLin
{
    [Plugin("{E0BA3E98-2BA2-4F2C-959C-05DC8388683A}", "Unified Agent Torritix TechHub Settings", default(PluginOrderGroupType), Version = "1.0.0")]
    [Descriptor(Description = "Unified Agent Torritix TechHub Settings")]
    [Publisher(Name="Torritix Inc", Website="https://torritix.example", Support="https://torritix.example")]
    public class SettingsPlugin : IUnifiedAgentSettings
    {
        private const string pluginName = "Unified Agent Torritix TechHub Settings";
        private const string pluginVersion = "1.0.0";
        private const string pluginId = "{E0BA3E98-2BA2-4F2C-959C-05DC8388683A}";
        private const string pluginDescription = "Unified Agent Torritix TechHub Settings";
        private const string publisherCompany = "Torritix Inc";
        private const string publisherWebsite = "https://torritix.example";
        private const string publisherSupport = "https://torritix.example";
        private const string LogId = "Settings";
        public SettingsPlugin(IAgent agent)
        {
            if (agent == null)
            {
                // A null agent is rejected before any log is created.
                throw new ArgumentNullException("agent");
            }
            Log log = agent.CreateLog(LogId, null);
            log.Trace("SettingsPlugin - Constructed");
            log.Debug("SettingsPlugin - PipeName " + PipeName);
            log.Debug("SettingsPlugin - CertificateStoreName " + CertificateStoreName);
        }

        public AgentPluginInfo GetAgentPluginInfo()
        {
            // PluginVersion is read from the executing assembly's version, while PluginApiVersion
            // takes the pluginVersion constant, so the two can differ.
            return new AgentPluginInfo
            {
                PluginName = pluginName,
                PluginGuid = new Guid(pluginId),
                PluginVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString(),
                PluginApiVersion = pluginVersion,
                PluginDescription = pluginDescription,
                PluginEnabled = true,
                PoliciesEnforced = true,
            };
        }

        public void OnStartPlugin()
        {
        }

        public void OnStopPlugin()
        {
        }

        /// <summary>
        /// The literal is parsed on every read rather than cached in a field, so each read returns
        /// an equal GUID.
        /// </summary>
        public Guid PipeName { get => Guid.Parse("{23771888-7C70-436C-A9DB-A78DAA1F914A}"); }
        public string CertificateStoreName { get => "Torritix Trust"; }
    }
}
