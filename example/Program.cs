// Example: does the Unified Agent's part with the stand-in Agent.
using System;
using Torritix.Client.Framework.Common;
using Torritix.UnifiedAgent.Common;
using Torritix.UnifiedAgent.ValnoLin;

// SettingsPlugin is handed a framework Agent and used only through the IUnifiedAgentSettings
// interface; the tests show that construction already writes log lines to the console.
IUnifiedAgentSettings plugin = new SettingsPlugin(new Agent());
AgentPluginInfo info = plugin.GetAgentPluginInfo();
Console.WriteLine("Plug-in {0} {1}, version {2}, API version {3}", info.PluginGuid, info.PluginName, info.PluginVersion, info.PluginApiVersion);
plugin.OnStartPlugin();
// PipeName is a Guid, so concatenation prints it in its default hyphenated form.
Console.WriteLine("PipeName: " + plugin.PipeName);
Console.WriteLine("CertificateStoreName: " + plugin.CertificateStoreName);
plugin.OnStopPlugin();
