using System;
using System.Collections.Generic;
using System.IO;
using Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain;
using Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model;
using Dradevio.Platform.Frameworks.Interfaces;
using Dradevio.Platform.Hosting;
using Extender = Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.SystemInfoDomainExtender;

namespace Example
{
    /// <summary>
    /// Does the host's part: loads the plug-in on the stand-in host over the shipped settings, asks
    /// it for its maintenance item and prints the item infos of one setting mode and layout. On
    /// Windows it then opens the settings page in a window and, when the window closes, validates,
    /// saves and releases it.
    /// Usage: Example [mode] [layout], for example "Custom Table".
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            SettingMode mode = (SettingMode)Enum.Parse(typeof(SettingMode), args.Length > 0 ? args[0] : "Custom");
            LayoutType layout = (LayoutType)Enum.Parse(typeof(LayoutType), args.Length > 1 ? args[1] : "Table");

            PlatformHost host = new PlatformHost(Path.Combine(AppContext.BaseDirectory, "Settings"));
            Extender extender = new Extender();
            extender.PlatformAccessor = host;
            extender.SystemInfoAccessor = host;
            extender.SettingMaintenanceAccessor = host;
            extender.LoggerAccessor = host;
            Console.WriteLine("Initialize: " + extender.Initialize());
            Console.WriteLine("InitializeEnd: " + extender.InitializeEnd());

            IDomainExtenderCreator creator = extender.QueryInterface<IDomainExtenderCreator>();
            DomainExtenderFeatureInfo feature = creator.GetDomainExtenderFeatureInfo()[0];
            DomainExtenderSupportedInfo supported = feature.DomainExtenderSupportedInfo;
            Console.WriteLine("Feature: " + feature.DomainExtenderInstanceInfo.Name + " #" + feature.DomainExtenderInstanceInfo.Index
                + " in " + supported.DomainName + " through " + supported.SupportedInterfaces[0].Name + " as " + supported.ExtenderInterface.Name);

            IMaintenanceItem item = (IMaintenanceItem)creator.GetDomainExtender(feature.DomainExtenderInstanceInfo, null);
            List<Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain.Core.SettingMode> groups = item.GetItemInfo(mode, layout);
            Console.WriteLine("Item groups for " + mode + "/" + layout + ": " + groups.Count);
            foreach (var group in groups)
            {
                foreach (LargeLevel large in group.Type.ListLargeLevel)
                {
                    Console.WriteLine("  large level " + large.LargeLevelID);
                    foreach (MidLevel middle in large.MidLevelList)
                    {
                        Console.WriteLine("    middle level " + middle.MiddleLevelID);
                        foreach (SmallLevel small in middle.SmallLevelList)
                        {
                            Console.WriteLine("      small level: " + Describe(small));
                        }
                    }
                }
            }

            SystemInfoDisplaySetting display = ((SystemInfoDomainExtenderModel)item).ItemViewData.SystemInfoDisplaySetting;
            Console.WriteLine("Sections: " + string.Join(" | ", new string[] {
                display.InstitutionInfoItemView.LocalizeInfo.Value, display.DeviceInfoSettingItemView.LocalizeInfo.Value,
                display.NetworkSettingItemView.LocalizeInfo.Value, display.LoginInfoSettingItemView.LocalizeInfo.Value,
                display.InspectionInfoSettingItemView.LocalizeInfo.Value, display.OutputSettingItemView.LocalizeInfo.Value,
                display.EmergencySettingItemView.LocalizeInfo.Value, display.RemoteMaintenanceSettingItemView.LocalizeInfo.Value,
                display.DiskCapacitySettingItemView.LocalizeInfo.Value, display.ScreenSaverSettingItemView.LocalizeInfo.Value }));
            Console.WriteLine("Mark positions: " + string.Join(", ", display.OutputEmbeddedPositionListData));
            Console.WriteLine("Mark sizes: " + string.Join(", ", display.OutputEmbeddedSizeListData));
            Console.WriteLine("Series information: " + string.Join(", ", display.InspectionSeriousInformationListData));

#if WPF_PAGE
            // The page reads the common platform file as ..\System\System.xml of the working
            // directory, fixed when the page is created: Settings\System\System.xml here.
            Directory.SetCurrentDirectory(Path.Combine(host.Root, "Platform"));
            MaintenanceItemInfo itemInfo = new MaintenanceItemInfo(mode, layout);
            Dradevio.Platform.Frameworks.Views.PluginBaseView view = item.GetItemView(itemInfo);
            IItemViewModel page = itemInfo.RelativeItemViewModel;
            page.PreparePage();
            new System.Windows.Application().Run(new System.Windows.Window() { Title = "System Information", Content = view, Width = 800, Height = 900 });
            bool valid = page.ValidatePage();
            Console.WriteLine("ValidatePage: " + valid);
            if (valid)
            {
                Console.WriteLine("ReflectPage: " + page.ReflectPage());
            }
            page.DeletePage();
#else
            Console.WriteLine("The settings page needs WPF on Windows.");
#endif
            return 0;
        }

        /// <summary>
        /// The alternate request of a small level, or that it sends none.
        /// </summary>
        private static string Describe(SmallLevel small)
        {
            if (small.SendAlternateRequest != SendAlternativeRequest.Available)
            {
                return "no alternate request";
            }
            var request = small.AlternateRequestData;
            string target = request.TargetLevelID == null ? "none" : request.TargetLevelID.LargeLevel + "/" + request.TargetLevelID.MiddleLevel;
            return "request " + request.SettingMode + "/" + request.LayoutType + ", target level " + request.TargetLevel + " (" + target + "), select "
                + request.SelectLevel + " " + request.SelectLevelID.LargeLevel + "/" + request.SelectLevelID.MiddleLevel + "/" + request.SelectLevelID.SmallLevel;
        }
    }
}
