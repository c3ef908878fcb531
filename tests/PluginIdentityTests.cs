/*
 * Checks what the host reads from a new plug-in before any accessor is set or Initialize runs: its
 * names, author and version, and which interfaces QueryInterface hands back.
 */
using System.Diagnostics;
using Dradevio.Platform.Frameworks.Interfaces;
using Xunit;
using Extender = Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.SystemInfoDomainExtender;

namespace SystemInfoDomainExtender.Tests
{
    /// <summary>
    /// The plug-in's identity as the host reads it.
    /// </summary>
    public class PluginIdentityTests
    {
        [Fact]
        public void HostReadsIdentityAndCreatorInterfaces()
        {
            Extender extender = new Extender();
            IPlugin plugin = extender;

            Assert.Equal("SystemInfoSettingDomainExtender", plugin.GetOfficialName());
            Assert.Equal("SystemInfoSettingDomainExtender", plugin.GetDescription());
            Assert.Equal("DRADEVIO", plugin.GetAutherName());
            // The version is the assembly's file version, and it must not be empty.
            Assert.Equal(FileVersionInfo.GetVersionInfo(typeof(Extender).Assembly.Location).FileVersion, plugin.GetVersion());
            Assert.False(string.IsNullOrEmpty(plugin.GetVersion()));

            // The same object serves as plug-in and as creator, so the host gets no separate
            // creator instance.
            Assert.Same(extender, extender.QueryInterface<IPluginCreator>());
            Assert.Same(extender, extender.QueryInterface<IDomainExtenderCreator>());
            Assert.Null(extender.QueryInterface<IMessage>());
        }
    }
}
