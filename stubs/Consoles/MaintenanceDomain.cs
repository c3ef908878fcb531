// Stand-in for the host platform: the maintenance domain's interfaces and data, and the setting
// request data of the system config domain.
using System.Collections.Generic;
using System.Xml.Serialization;
using Dradevio.Consoles.Domains.Datas.SystemConfigDomain;
using Dradevio.Platform.Frameworks.Views;

namespace Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain
{
    /// <summary>
    /// Setting mode of a maintenance page.
    /// </summary>
    [XmlType("ItemSettingMode")]
    public enum SettingMode
    {
        Dealer,
        User,
        Service,
        Custom,
        CallbrationDeviceSelect,
        ParticularItemSelect
    }

    /// <summary>
    /// Layout of a maintenance page.
    /// </summary>
    public enum LayoutType
    {
        Table,
        ListBox
    }

    /// <summary>
    /// An item of the maintenance domain.
    /// </summary>
    public interface IItemInfo
    {
        SettingMode Mode { get; }
        LayoutType Type { get; }
        IItemViewModel RelativeItemViewModel { get; set; }
    }

    /// <summary>
    /// The item info that the maintenance domain hands to GetItemView.
    /// </summary>
    public class MaintenanceItemInfo : IItemInfo
    {
        public MaintenanceItemInfo(SettingMode mode, LayoutType type)
        {
            Mode = mode;
            Type = type;
        }

        public SettingMode Mode { get; private set; }
        public LayoutType Type { get; private set; }
        public IItemViewModel RelativeItemViewModel { get; set; }
    }

    /// <summary>
    /// The view model of one item's page.
    /// </summary>
    public interface IItemViewModel
    {
        PluginBaseView GetItemView();
        void PreparePage();
        bool ValidatePage();
        bool ReflectPage();
        void DeletePage();
    }

    /// <summary>
    /// A maintenance item given out by a domain extender.
    /// </summary>
    public interface IMaintenanceItem
    {
        PluginBaseView GetItemView(IItemInfo iteminfo);
        List<Core.SettingMode> GetItemInfo(SettingMode settingMode, LayoutType layoutType);
    }

    /// <summary>
    /// Whether a level sends an alternate request.
    /// </summary>
    public enum SendAlternativeRequest
    {
        NotAvailable,
        Available
    }

    public class LargeLevel
    {
        public string LargeLevelID { get; set; }
        public List<MidLevel> MidLevelList { get; set; }
    }

    public class MidLevel
    {
        public string MiddleLevelID { get; set; }
        public List<SmallLevel> SmallLevelList { get; set; }
    }

    public class SmallLevel
    {
        public SendAlternativeRequest SendAlternateRequest { get; set; }
        public SettingRequestData AlternateRequestData { get; set; }
    }
}

namespace Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain.Core
{
    /// <summary>
    /// The item information list (root of ItemInfoList.xml).
    /// </summary>
    public class ItemInfo
    {
        public List<SettingMode> SettingModeList { get; set; }
    }

    /// <summary>
    /// The levels of one setting mode and layout.
    /// </summary>
    public class SettingMode
    {
        public MaintenanceDomain.SettingMode Mode { get; set; }
        public LayoutTypeInfo Type { get; set; }
    }

    /// <summary>
    /// A layout with its large levels.
    /// </summary>
    public class LayoutTypeInfo
    {
        public LayoutType Type { get; set; }
        public List<LargeLevel> ListLargeLevel { get; set; }
    }
}

namespace Dradevio.Consoles.Domains.Datas.SystemConfigDomain
{
    [XmlType("RequestSettingMode")]
    public enum SettingMode
    {
        Custom,
        CallbrationDeviceSelect,
        ParticularItemSelect
    }

    [XmlType("RequestLayoutType")]
    public enum LayoutType
    {
        ListBox
    }

    public enum SelectLevel
    {
        SmallLevel
    }

    /// <summary>
    /// A request for another setting page.
    /// </summary>
    public class SettingRequestData
    {
        public SettingMode SettingMode { get; set; }
        public LayoutType LayoutType { get; set; }
        public int TargetLevel { get; set; }
        public TargetLevelID TargetLevelID { get; set; }
        public SelectLevel SelectLevel { get; set; }
        public SelectLevelID SelectLevelID { get; set; }
    }

    public class TargetLevelID
    {
        public uint LargeLevel { get; set; }
        public uint MiddleLevel { get; set; }
    }

    public class SelectLevelID
    {
        public uint LargeLevel { get; set; }
        public uint MiddleLevel { get; set; }
        public uint SmallLevel { get; set; }
    }
}

namespace Dradevio.Consoles.Domains.Interfaces.MaintenanceDomain
{
    /// <summary>
    /// Message interface of the maintenance domain.
    /// </summary>
    public interface IMaintenanceDomainMessageManageInterface
    {
    }
}
