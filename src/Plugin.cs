/*
 * Static holder for the plugin instance and its two setting objects, filled during the extender's
 * Initialize; each member is null until then.
 */
using Dradevio.Consoles.Domains.Extenders.Settings.SystemInfoSettingDomainExtenderSetting;
using Dradevio.Platform.Frameworks.Interfaces;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender
{
    /// <summary>
    /// Plugin Instance
    /// </summary>
    static class Plugin
    {
        private static IPlugin _plugin;
        /// <summary>
        /// Public member of platform
        /// </summary>
        internal static IPlugin Instance
        {
            get { return _plugin; }
            set { _plugin = value; }
        }

        /// <summary>
        /// Created and loaded in Initialize before ConsoleSetting is created.
        /// </summary>
        internal static SystemInfoDomainExtenderSetting Setting { get; set; }

        internal static ConsoleSetting ConsoleSetting { get; set; }

    }

    
}
