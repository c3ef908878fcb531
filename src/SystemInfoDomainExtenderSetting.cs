/*
 * Loads the display values setting file through the plugin base's system plugin setting call and
 * exposes the result read-only.
 */
using Dradevio.Platform.Frameworks.Creators;
using Dradevio.Platform.CommonResources.PluginBases;
using Dradevio.Consoles.Domains.Extenders.Settings.SystemInfoSettingDomainExtenderSetting;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender
{
    public class SystemInfoDomainExtenderSetting
    {
        /// <summary>
        /// DisplayValuesSetting setting path
        /// </summary>
        private const string DISPLAYVALUES_SETTING_PATH = "DisplayValues.xml";

        public DisplayValuesSetting DisplayValuesSetting { get; private set; }

        

        public void LoadSetting()
        {
            
            // Needs Platform.PluginInstance and Plugin.Instance set first, as Initialize does; a
            // result of another type leaves the property null.
            DisplayValuesSetting = Platform.PluginInstance.GetSystemPluginSetting(Plugin.Instance, DISPLAYVALUES_SETTING_PATH, typeof(DisplayValuesSetting)) as DisplayValuesSetting;
        }


    }
}
