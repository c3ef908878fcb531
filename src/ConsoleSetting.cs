/*
 * Loads the system information model from a fixed plugin setting path and exposes it read-only.
 * Setting stays null until LoadSetting runs, and Platform.Instance must be set first.
 */
using System;
using Dradevio.Platform.Frameworks.Creators;


namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender
{
    /// <summary>
    /// SystemInfoDomainExtenderMonitor Setting Class
    /// </summary>
    public class ConsoleSetting
    {
        /// <summary>
        /// SystemInfoDomainExtenderMonitor Setting Path
        /// </summary>
        private const string SYSTEMMONITOR_SETTING_PATH = @"PluginSetting\SystemInfoSettingDomainExtender\SystemInfo.xml";

        public Model.SystemInfo Setting { get; private set; }

        /// <summary>
        /// load Console Setting
        /// </summary>
        public void LoadSetting()
        {
            // If the loaded object is not a Model.SystemInfo, the as cast leaves Setting null
            // instead of throwing.
            Setting = Platform.Instance.GetSetting(null, typeof(Model.SystemInfo), SYSTEMMONITOR_SETTING_PATH, default(SettingType)) as Model.SystemInfo;
        }
    }
}
