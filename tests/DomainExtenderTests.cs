/*
 * Starts the plug-in as the host would, through HostedPlugin on the shipped settings, then fetches
 * its maintenance item through the creator interface and checks what the item gives the
 * maintenance domain. The checks cover the feature and instance info the creator declares, the
 * localized display data loaded at start, and the tree of large, middle and small levels that
 * GetItemInfo returns for a setting mode and layout, where some modes attach a list box request to
 * each small level. Each test starts a fresh plug-in.
 */
using Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain;
using Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model;
using Dradevio.Consoles.Domains.Interfaces.MaintenanceDomain;
using Dradevio.Platform.CommonResources.PluginBases;
using Dradevio.Platform.Frameworks.Interfaces;
using Xunit;
using Core = Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain.Core;
using Extender = Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.SystemInfoDomainExtender;
using Request = Dradevio.Consoles.Domains.Datas.SystemConfigDomain;

namespace SystemInfoDomainExtender.Tests
{
    /// <summary>
    /// The plug-in started by the host, its feature info and its maintenance item.
    /// </summary>
    public class DomainExtenderTests
    {
        /// <summary>
        /// Gets the item as the host would: the creator's first feature carries the instance info,
        /// and the domain model passed is null, which the item takes without failing.
        /// </summary>
        private static SystemInfoDomainExtenderModel Item(Extender extender)
        {
            IDomainExtenderCreator creator = extender.QueryInterface<IDomainExtenderCreator>();
            return (SystemInfoDomainExtenderModel)creator.GetDomainExtender(creator.GetDomainExtenderFeatureInfo()[0].DomainExtenderInstanceInfo, null);
        }

        [Fact]
        public void InitializeLoadsDisplayValuesThatTheModelTranslatesInOrder()
        {
            PluginInitializeResult initialize;
            PluginInitializeResult initializeEnd;
            Extender extender = HostedPlugin.Start(HostedPlugin.ShippedSettings, out initialize, out initializeEnd);

            Assert.Equal(PluginInitializeResult.Success, initialize);
            Assert.Equal(PluginInitializeResult.Success, initializeEnd);
            SystemInfoDisplaySetting display = Item(extender).ItemViewData.SystemInfoDisplaySetting;
            // Each list is compared in full, so both the order and the count of entries matter.
            Assert.Equal(new[] { "10x10mm", "15x15mm", "20x20mm" }, display.OutputEmbeddedSizeListData);
            Assert.Equal(new[] { "Top left", "Top right", "Bottom left", "Bottom right" }, display.OutputEmbeddedPositionListData);
            Assert.Equal(new[] { "One series per study", "One series per image" }, display.InspectionSeriousInformationListData);
        }

        [Fact]
        public void FeatureAndInstanceInfoDeclareTheMaintenanceItem()
        {
            IDomainExtenderCreator creator = HostedPlugin.Start().QueryInterface<IDomainExtenderCreator>();

            DomainExtenderFeatureInfo feature = Assert.Single(creator.GetDomainExtenderFeatureInfo());
            Assert.Equal("SystemInfoSettingDomainExtender", feature.DomainExtenderInstanceInfo.Name);
            Assert.Equal(0, feature.DomainExtenderInstanceInfo.Index);
            Assert.Equal("MaintenanceDomain", feature.DomainExtenderSupportedInfo.DomainName);
            Assert.Equal(new[] { typeof(IMaintenanceDomainMessageManageInterface) }, feature.DomainExtenderSupportedInfo.SupportedInterfaces);
            Assert.Equal(typeof(IMaintenanceItem), feature.DomainExtenderSupportedInfo.ExtenderInterface);

            // Even with a null domain model and a null option, the creator gives one instance,
            // with the same name and index as the feature declares.
            DomainExtenderInstanceInfo instance = Assert.Single(creator.GetDomainExtenderInstanceInfo(null, null));
            Assert.Equal("SystemInfoSettingDomainExtender", instance.Name);
            Assert.Equal(0, instance.Index);
        }

        [Fact]
        public void ModelTranslatesCaptionsThroughThePluginDictionary()
        {
            SystemInfoDisplaySetting display = Item(HostedPlugin.Start()).ItemViewData.SystemInfoDisplaySetting;

            // GetLocalizeValue returns the key itself when the dictionary has no entry, so a value
            // that differs from the Caption key, as here, shows the entry was found.
            Assert.Equal("Institution information", display.InstitutionInfoItemView.LocalizeInfo.Value);
            Assert.Equal("Room ID", display.DeviceInfoSettingItemView.DeviceUniqueIDLabelData.LocalizeInfo.Value);
            Assert.Equal("Screen saver mode", display.ScreenSaverSettingItemView.ScreenSaverExposureScreenLbl.LocalizeInfo.Value);
            Assert.Equal("InstitutionInfoItemView", display.InstitutionInfoItemView.Caption);
        }

        /// <summary>
        /// Each row pairs a mode with the request mode it should send, its target level and the
        /// large level ID; Custom targets level 0 and the other two level 1.
        /// </summary>
        [Theory]
        [InlineData(SettingMode.Custom, Request.SettingMode.Custom, 0, 0x0Au)]
        [InlineData(SettingMode.CallbrationDeviceSelect, Request.SettingMode.CallbrationDeviceSelect, 1, 0x0Bu)]
        [InlineData(SettingMode.ParticularItemSelect, Request.SettingMode.ParticularItemSelect, 1, 0x1Cu)]
        public void TableSmallLevelsGetTheirListBoxRequest(SettingMode mode, Request.SettingMode requestMode, int targetLevel, uint largeLevel)
        {
            Core.SettingMode group = Assert.Single(Item(HostedPlugin.Start()).GetItemInfo(mode, LayoutType.Table));

            // Without this check the loops below could pass on an empty tree without looking at
            // any small level.
            Assert.NotEmpty(group.Type.ListLargeLevel[0].MidLevelList[0].SmallLevelList);
            foreach (MidLevel middle in group.Type.ListLargeLevel[0].MidLevelList)
            {
                foreach (SmallLevel small in middle.SmallLevelList)
                {
                    Assert.Equal(SendAlternativeRequest.Available, small.SendAlternateRequest);
                    Request.SettingRequestData request = small.AlternateRequestData;
                    Assert.Equal(requestMode, request.SettingMode);
                    Assert.Equal(Request.LayoutType.ListBox, request.LayoutType);
                    Assert.Equal(targetLevel, request.TargetLevel);
                    // Collapses TargetLevelID to its LargeLevel or to null: for Custom the
                    // expected value is null, so TargetLevelID itself must be null; for
                    // ParticularItemSelect it must be set, with LargeLevel 0x1C.
                    Assert.Equal(targetLevel == 0 ? null : (uint?)largeLevel, request.TargetLevelID == null ? null : (uint?)request.TargetLevelID.LargeLevel);
                    Assert.Equal(Request.SelectLevel.SmallLevel, request.SelectLevel);
                    // In every row the selected level is the small level under the given large
                    // level, with middle and small IDs of 0.
                    Assert.Equal(largeLevel, request.SelectLevelID.LargeLevel);
                    Assert.Equal(0u, request.SelectLevelID.MiddleLevel);
                    Assert.Equal(0u, request.SelectLevelID.SmallLevel);
                }
            }
        }

        [Fact]
        public void SmallLevelsOfOtherModesSendNoRequest()
        {
            // Dealer is none of the modes in the theory above, so its small levels carry no
            // request.
            Core.SettingMode group = Assert.Single(Item(HostedPlugin.Start()).GetItemInfo(SettingMode.Dealer, LayoutType.Table));

            SmallLevel small = group.Type.ListLargeLevel[0].MidLevelList[0].SmallLevelList[0];
            Assert.Equal(SendAlternativeRequest.NotAvailable, small.SendAlternateRequest);
            Assert.Null(small.AlternateRequestData);
        }

        [Fact]
        public void ItemAnswersTheMaintenanceDomain()
        {
            SystemInfoDomainExtenderModel item = Item(HostedPlugin.Start());

            // Assert.All also passes on an empty result, so the next line demands exactly one
            // group.
            Assert.All(item.GetItemInfo(SettingMode.User, LayoutType.Table), g => Assert.Equal(SettingMode.User, g.Mode));
            Assert.Single(item.GetItemInfo(SettingMode.User, LayoutType.Table));
            // Custom has a group in Table layout but none in ListBox, so the layout filters the
            // result as well as the mode.
            Assert.Empty(item.GetItemInfo(SettingMode.Custom, LayoutType.ListBox));
            Assert.Equal(new[] { typeof(IMaintenanceDomainMessageManageInterface) }, item.GetRequireCategoryInterface());
            Assert.True(item.AttachDomainModel(null));
            Assert.True(item.DetachDomainModel(null));
            Assert.False(item.HasPluginBaseView());
        }

        [Fact]
        public void EditMessageGetsTheDefaultResult()
        {
            Extender extender = HostedPlugin.Start();

            // With a null message and the Invoke method, the handler still returns the enum's
            // default value rather than failing.
            Assert.Equal(default(ReceiveMessageResult), extender.OnEditMessageRcvd(extender, null, MessageKind.Notify, new MessageResultInfo(), PluginBase.ReceiveMethod.Invoke));
        }
    }
}
