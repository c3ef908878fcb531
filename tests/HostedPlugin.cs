using System;
using System.IO;
using Dradevio.Platform.Frameworks.Interfaces;
using Dradevio.Platform.Hosting;
using Xunit;
using Extender = Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.SystemInfoDomainExtender;

// The plug-in keeps its platform in static holders, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SystemInfoDomainExtender.Tests
{
    /// <summary>
    /// Starts the plug-in the way the host does, on the stand-in host.
    /// </summary>
    internal static class HostedPlugin
    {
        /// <summary>
        /// The settings folder shipped beside the tests (stubs/Settings and the plug-in's files).
        /// </summary>
        public static readonly string ShippedSettings = Path.Combine(AppContext.BaseDirectory, "Settings");

        public static Extender Start(string root, out PluginInitializeResult initialize, out PluginInitializeResult initializeEnd)
        {
            PlatformHost host = new PlatformHost(root);
            Extender extender = new Extender();
            extender.PlatformAccessor = host;
            extender.SystemInfoAccessor = host;
            extender.SettingMaintenanceAccessor = host;
            extender.LoggerAccessor = host;
            initialize = extender.Initialize();
            initializeEnd = extender.InitializeEnd();
            return extender;
        }

        public static Extender Start()
        {
            PluginInitializeResult initialize;
            PluginInitializeResult initializeEnd;
            return Start(ShippedSettings, out initialize, out initializeEnd);
        }
    }
}
