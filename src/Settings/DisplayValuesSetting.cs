using System.Collections.Generic;

namespace Dradevio.Consoles.Domains.Extenders.Settings.SystemInfoSettingDomainExtenderSetting
{
    /// <summary>
    /// The drop-down values of the system information page (DisplayValues.xml).
    /// </summary>
    public class DisplayValuesSetting
    {
        /// <summary>
        /// One entry per drop-down, named by ItemName.
        /// </summary>
        public List<DisplayValue> DisplayInfoList { get; set; }
    }

    /// <summary>
    /// The values of one drop-down.
    /// </summary>
    public class DisplayValue
    {
        /// <summary>
        /// Name of the drop-down the values belong to.
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// The values, as dictionary keys; empty after construction.
        /// </summary>
        public List<string> Value1 { get; set; } = new List<string>();
    }
}
