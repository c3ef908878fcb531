using Dradevio.Platform.Frameworks.Interfaces;
using Dradevio.Platform.CommonResources.PluginBases;
using Dradevio.Platform.Frameworks.Creators;
using Dradevio.Platform.Frameworks.Infos;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender
{
    /// <summary>
    /// Platform information
    /// </summary>
    static class Platform
    {
        /// <summary>
        /// Plugin base
        /// </summary>
        private static PluginBase _pluginbase;

        /// <summary>
        /// System information
        /// </summary>
        private static ISystemInfoAccessor _systemInfoAccessor;

        /// <summary>
        /// Maintenance Setting information
        /// </summary>
        private static ISettingMaintenanceAccessor _settingmaintenanceaccessor;

        /// <summary>
        /// PlatformAccessor
        /// </summary>
        private static IPlatformAccessor _platform;

        /// <summary>
        /// LoggerAccessor
        /// </summary>
        private static ILoggerAccessor _logaccessor;

        /// <summary>
        /// Public member of Platform accessor
        /// </summary>
        internal static IPlatformAccessor Instance
        {
            // This is set in SystemInfoDomainExtender.Initialize. Until then it is null, and Log
            // throws.
            get { return _platform; }
            set { _platform = value; }
        }
        /// <summary>
        /// ILoggerAccessor members
        /// </summary>
        internal static ILog Log
        {
            // The log is fetched from the platform accessor on every access, so Log can only be
            // used after Instance is assigned.
            get { return Platform.Instance.GetLog(); }

        }
        /// <summary>
        /// ILoggerAccessor members
        /// </summary>
        internal static ILoggerAccessor Loginstance
        {
            get { return _logaccessor; }
            set { _logaccessor = value; }
        }

        internal static IStandardLog Logger
        {
            // This requires both Loginstance and Plugin.Instance. Initialize sets both before any
            // logging happens.
            get { return Loginstance.GetStandardLog(Plugin.Instance); }

        }

        /// <summary>
        /// Public member of Plugin base
        /// </summary>
        public static PluginBase PluginInstance
        {
            // This is set in Initialize and used by SystemInfoDomainExtenderSetting.LoadSetting,
            // so it must be assigned before that call.
            get { return _pluginbase; }
            set { _pluginbase = value; }
        }

        /// <summary>
        /// System infomation
        /// </summary>
        internal static ISystemInfoAccessor SystemInfoAccessor
        {
            get { return _systemInfoAccessor; }
            set { _systemInfoAccessor = value; }
        }

        /// <summary>
        /// Maintenance Setting information
        /// </summary>
        internal static ISettingMaintenanceAccessor SettingMaintenanceAccessor
        {
            get { return _settingmaintenanceaccessor; }
            set { _settingmaintenanceaccessor = value; }
        }
    }
}
