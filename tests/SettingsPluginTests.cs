/*
 * Tests SettingsPlugin against the stub Agent, whose Log writes to Console. The first test
 * redirects Console into a StringWriter before construction, matches the logged trace and debug
 * lines, checks the fixed pipe Guid and expects a null agent to be rejected. The second test reads
 * the Plugin and Descriptor attributes by reflection and checks that GetAgentPluginInfo reports
 * the same id, name, version and description, with both flags set.
 */
using System;
using System.IO;
using System.Reflection;
using Torritix.Client.Framework.Common;
using Torritix.Client.Framework.Common.Annotations;
using Torritix.UnifiedAgent.Common;
using Xunit;

namespace Torritix.UnifiedAgent.ValnoLin.Tests
{
    public class SettingsPluginTests
    {
        [Fact]
        public void LogsItsSettingsAndNeedsAnAgent()
        {
            StringWriter output = new StringWriter();
            // This must come before the constructor runs, because the lines checked below are
            // written while the plugin is being constructed.
            Console.SetOut(output);
            IUnifiedAgentSettings plugin = new SettingsPlugin(new Agent());
            string log = output.ToString();
            Assert.Equal(new Guid("23771888-7C70-436C-A9DB-A78DAA1F914A"), plugin.PipeName);
            Assert.Contains("[TRACE] Settings: SettingsPlugin - Constructed", log);
            // The expected text holds PipeName in Guid's default string form, as concatenation
            // produces it.
            Assert.Contains("[DEBUG] Settings: SettingsPlugin - PipeName " + plugin.PipeName, log);
            Assert.Contains("[DEBUG] Settings: SettingsPlugin - CertificateStoreName Torritix Trust", log);
            Assert.Throws<ArgumentNullException>(() => new SettingsPlugin(null));
        }

        [Fact]
        public void PluginInfoAgreesWithTheAttributes()
        {
            Type type = typeof(SettingsPlugin);
            PluginAttribute plugin = type.GetCustomAttribute<PluginAttribute>();
            IUnifiedAgentSettings settings = new SettingsPlugin(new Agent());
            AgentPluginInfo info = settings.GetAgentPluginInfo();
            Assert.Equal(new Guid(plugin.Id), info.PluginGuid);
            Assert.Equal(plugin.Name, info.PluginName);
            // The attribute's Version is checked against PluginApiVersion, not PluginVersion.
            Assert.Equal(plugin.Version, info.PluginApiVersion);
            Assert.Equal(type.GetCustomAttribute<DescriptorAttribute>().Description, info.PluginDescription);
            Assert.True(info.PluginEnabled && info.PoliciesEnforced);
        }
    }
}
