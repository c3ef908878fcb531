/*
 * Serves maintenance items for the system information domain. The constructor loads setting modes
 * from ItemInfoData, then gives every small level of each Custom, CallbrationDeviceSelect or
 * ParticularItemSelect table layout its own list-box alternate request, and finally creates the
 * ItemViewData. GetItemInfo later filters these prepared modes by mode and layout. GetItemView
 * builds a fresh view model for each call and keeps only the newest one per item info, in two
 * index-aligned lists. Attach, detach and the base view members return fixed values, and the one
 * required category interface is the maintenance message manage interface.
 */
using Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain;
using Dradevio.Consoles.Domains.Datas.SystemConfigDomain;
using Dradevio.Consoles.Domains.Extenders.Settings.SystemInfoSettingDomainExtenderSetting;
using Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.ViewModel;
using Dradevio.Consoles.Domains.Interfaces.MaintenanceDomain;
using Dradevio.Platform.CommonResources.PluginBases;
using Dradevio.Platform.Frameworks.Interfaces;
using Dradevio.Platform.Frameworks.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using Core = Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain.Core;
using SettingMode = Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain.SettingMode;
using LayoutType = Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain.LayoutType;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model
{
    /// <summary>
    /// A new instance is created on each GetDomainExtender call of the extender, so the prepared
    /// modes and tracking lists belong to that instance alone.
    /// </summary>
    public class SystemInfoDomainExtenderModel : IMaintenanceItem, IDomainExtender
    {
        /// <summary>
        /// Plugin base of this class
        /// </summary>
        private DomainExtenderBase _extenderBase;

        /// <summary>
        /// System information data
        /// </summary>
        private SystemInfo _SystemInfoSettingData = null;

        // Content region item information
        private List<IItemInfo> ItemInfoList = null;

        /// <summary>
        /// Holds the latest view model of each item info, at the same index as in ItemInfoList.
        /// </summary>
        private List<SystemInfoSettingItemViewModel> ItemViewModelList = null;

        private LargeLevel objILargeLevel;

        private ItemInfoData _ItemInfoData;

        /// <summary>
        /// Built from the same extender base as _extenderBase, and exposed through ItemViewData.
        /// </summary>
        private ItemViewData _ItemViewData;

        /// <summary>
        /// Filled once in the constructor and changed in place by FormatSettingRequestMessage.
        /// GetItemInfo returns new lists that hold these same objects, so callers see the prepared
        /// alternate requests.
        /// </summary>
        private List<Core.SettingMode> _listSettingMode;
        
        public SystemInfo SystemInfoSettingData
        {
            get
            {
                return _SystemInfoSettingData;
            }
            set
            {
                this._SystemInfoSettingData = value;
            }
        }

        public LargeLevel LargeLevel
        {
            get
            {
                return this.objILargeLevel;
            }
            set
            {
                this.objILargeLevel = value;
            }
        }

        public ItemViewData ItemViewData
        {
            get
            {
                return this._ItemViewData;
            }
            set
            {
                this._ItemViewData = value;
            }
        }

        /// <summary>
        /// Constructor with arguments
        /// </summary>
        /// <param name="extenderBase">extenderBase</param>
        public SystemInfoDomainExtenderModel(DomainExtenderBase extenderBase)
        {
            // Debug Log
            Platform.Log.Debug("SystemInfoDomainExtenderModel-Constructor:Start");
            this._extenderBase = extenderBase;
            ItemInfoList = new List<IItemInfo>();
            ItemViewModelList = new List<SystemInfoSettingItemViewModel>();

            this._ItemInfoData = new ItemInfoData();
            // The modes must be loaded before FormatSettingRequestMessage runs, because that
            // method walks this list; a null list would make its foreach throw.
            this._listSettingMode = this._ItemInfoData.GetItemInfo();
            //analysis consolesystem return and join SettingRequestData
            FormatSettingRequestMessage();

            // Created last, after the small levels already carry their alternate requests.
            this._ItemViewData = new ItemViewData(extenderBase);

            // Debug Log
            Platform.Log.Debug("SystemInfoDomainExtenderModel-Constructor:End");
        }

        /// <summary>
        /// Obtain the view of the item
        /// </summary>
        /// <param name="iteminfo">Item information</param>
        /// <returns>Item view</returns>
        public PluginBaseView GetItemView(IItemInfo iteminfo)
        {
            // Each call builds a new view model, even when the same item info is passed again.
            // The entry kept for that item info is then dropped from both lists.
            var itemView = new SystemInfoSettingItemViewModel(iteminfo, this);
            // The view is obtained before the lists change, so if GetItemView throws, the tracking
            // lists keep their earlier entries.
            PluginBaseView viewObj = itemView.GetItemView();
            // Both lists are only appended at the end and removed at the same index, so an index
            // found in ItemInfoList is also valid in ItemViewModelList. IndexOf matches by the
            // item info's equality.
            int index = ItemInfoList.IndexOf(iteminfo);
            if (index >= 0)
            {
                // Dropping the old pair keeps at most one entry per item info. For example, lists
                // [A, B] with A passed again become [B, A], and A's new view model sits last.
                ItemInfoList.RemoveAt(index);
                ItemViewModelList.RemoveAt(index);
            }
            ItemInfoList.Add(iteminfo);
            ItemViewModelList.Add(itemView);

            return viewObj;
        }
        

        /// <summary>
        /// Obtain the setting modes matching the given mode and layout
        /// </summary>
        /// <param name="settingMode">Setting mode</param>
        /// <param name="layoutType">Layout type</param>
        /// <returns>Matching setting modes</returns>
        public List<Core.SettingMode> GetItemInfo(SettingMode settingMode, LayoutType layoutType)
        {
            // Mode and Type.Type are converted to the local enums with Enum.ToObject, so they are
            // compared by numeric value. For example, a mode converting to Custom with a layout
            // converting to Table is returned only for (Custom, Table). If nothing matches, the
            // result is an empty list.
            return _listSettingMode.Where(c =>
                (SettingMode)Enum.ToObject(typeof(SettingMode), c.Mode) == settingMode
                && (LayoutType)Enum.ToObject(typeof(LayoutType), c.Type.Type) == layoutType
                ).ToList();
        }

        public bool AttachDomainModel(IDomainModel domainModel)
        {
            return true;
        }

        public bool DetachDomainModel(IDomainModel domainModel)
        {
            return true;
        }

        /// <summary>
        /// Builds a new one-element array on each call, holding the same interface the extender
        /// declares as supported in its feature info.
        /// </summary>
        public Type[] GetRequireCategoryInterface()
        {
            Platform.Log.Debug("SystemInfo:GetRequireCategoryInterface:Start");

            List<Type> types = new List<Type>();
            types.Add(typeof(IMaintenanceDomainMessageManageInterface));

            Platform.Log.Debug("SystemInfo:GetRequireCategoryInterface:End");

            return types.ToArray();
        }

        /// <summary>
        /// No plugin base view is offered, which agrees with GetPluginBaseView returning null; item
        /// views come from GetItemView instead.
        /// </summary>
        public bool HasPluginBaseView()
        {
            return false;
        }

        public PluginBaseView GetPluginBaseView()
        {
            return null;
        }

        /// <summary>
        /// analysis consolesystem return and join SettingRequestData
        /// </summary>
        private void FormatSettingRequestMessage()
        {
            //Execute setup processing of System
            foreach (var listSettingMode in this._listSettingMode)
            {
                // Mode and layout go through ToString and Enum.Parse, which accepts a member name
                // or a numeric string. Any other string throws ArgumentException and stops
                // construction. Modes with other values or non-table layouts are left unchanged.
                if ((SettingMode)Enum.Parse(typeof(SettingMode), listSettingMode.Mode.ToString()) == SettingMode.Custom
                    && (LayoutType)Enum.Parse(typeof(LayoutType), listSettingMode.Type.Type.ToString()) == LayoutType.Table)
                {
                    foreach (LargeLevel listLargeLevel in listSettingMode.Type.ListLargeLevel)
                    {
                        // The first two characters of the ID are dropped and the rest is parsed as
                        // hexadecimal, so an ID such as "0x1A" gives larIndex 26. An ID shorter
                        // than two characters makes Substring throw, and a remainder that is not
                        // hex makes Convert throw.
                        uint larIndex = Convert.ToUInt32(listLargeLevel.LargeLevelID.Substring(2), 16);
                        foreach (MidLevel listMidLevel in listLargeLevel.MidLevelList)
                        {
                            // The middle ID must also parse as hex; otherwise the loop throws
                            // before any small level under that middle level is marked.
                            uint midIndex = Convert.ToUInt32(listMidLevel.MiddleLevelID.Substring(2), 16);
                            foreach (SmallLevel listSmLevel in listMidLevel.SmallLevelList)
                            {
                                // Each small level gets its own request object: a Custom list-box
                                // request that selects small levels, with no target (TargetLevel
                                // 0, TargetLevelID null). Its SelectLevelID holds the large index
                                // with middle and small set to 0, so "0x1A" yields (26, 0, 0).
                                listSmLevel.SendAlternateRequest = SendAlternativeRequest.Available;
                                listSmLevel.AlternateRequestData = new SettingRequestData()
                                {
                                    SettingMode = Domains.Datas.SystemConfigDomain.SettingMode.Custom,
                                    LayoutType = Domains.Datas.SystemConfigDomain.LayoutType.ListBox,
                                    TargetLevel = 0,
                                    TargetLevelID = null,
                                    SelectLevel = Domains.Datas.SystemConfigDomain.SelectLevel.SmallLevel,
                                    SelectLevelID = new SelectLevelID()
                                    {
                                        LargeLevel = larIndex,
                                        MiddleLevel = 0,
                                        SmallLevel = 0
                                    }
                                };
                            }
                        }
                    }
                }

                //Mode Calibration Device Selection
                if ((SettingMode)Enum.Parse(typeof(SettingMode), listSettingMode.Mode.ToString()) == SettingMode.CallbrationDeviceSelect
                    && (LayoutType)Enum.Parse(typeof(LayoutType), listSettingMode.Type.Type.ToString()) == LayoutType.Table)
                {

                    // Works like the Custom case, but the request has TargetLevel 1 and a
                    // TargetLevelID of (large index, 0), so the large index appears both as target
                    // and as selection.
                    foreach (LargeLevel listLargeLevel in listSettingMode.Type.ListLargeLevel)
                    {
                        uint larIndex = Convert.ToUInt32(listLargeLevel.LargeLevelID.Substring(2), 16);
                        foreach (MidLevel listMidLevel in listLargeLevel.MidLevelList)
                        {
                            uint midIndex = Convert.ToUInt32(listMidLevel.MiddleLevelID.Substring(2), 16);
                            foreach (SmallLevel listSmLevel in listMidLevel.SmallLevelList)
                            {
                                listSmLevel.SendAlternateRequest = SendAlternativeRequest.Available;
                                listSmLevel.AlternateRequestData = new SettingRequestData()
                                {
                                    SettingMode = Domains.Datas.SystemConfigDomain.SettingMode.CallbrationDeviceSelect,
                                    LayoutType = Domains.Datas.SystemConfigDomain.LayoutType.ListBox,
                                    TargetLevel = 1,
                                    TargetLevelID = new TargetLevelID()
                                    {
                                        LargeLevel = larIndex,
                                        MiddleLevel = 0
                                    },
                                    SelectLevel = Domains.Datas.SystemConfigDomain.SelectLevel.SmallLevel,
                                    SelectLevelID = new SelectLevelID()
                                    {
                                        LargeLevel = larIndex,
                                        MiddleLevel = 0,
                                        SmallLevel = 0
                                    }
                                };
                            }
                        }
                    }
                }

                // Mode Particular Item Selection
                if ((SettingMode)Enum.Parse(typeof(SettingMode), listSettingMode.Mode.ToString()) == SettingMode.ParticularItemSelect
                    && (LayoutType)Enum.Parse(typeof(LayoutType), listSettingMode.Type.Type.ToString()) == LayoutType.Table)
                {

                    // Matches the calibration case field for field and differs only in the
                    // request's SettingMode. The three checks are separate ifs, but each needs a
                    // different mode, so at most one of them applies to a given entry.
                    foreach (LargeLevel listLargeLevel in listSettingMode.Type.ListLargeLevel)
                    {
                        uint larIndex = Convert.ToUInt32(listLargeLevel.LargeLevelID.Substring(2), 16);
                        foreach (MidLevel listMidLevel in listLargeLevel.MidLevelList)
                        {
                            uint midIndex = Convert.ToUInt32(listMidLevel.MiddleLevelID.Substring(2), 16);
                            foreach (SmallLevel listSmLevel in listMidLevel.SmallLevelList)
                            {
                                listSmLevel.SendAlternateRequest = SendAlternativeRequest.Available;
                                listSmLevel.AlternateRequestData = new SettingRequestData()
                                {
                                    SettingMode = Domains.Datas.SystemConfigDomain.SettingMode.ParticularItemSelect,
                                    LayoutType = Domains.Datas.SystemConfigDomain.LayoutType.ListBox,
                                    TargetLevel = 1,
                                    TargetLevelID = new TargetLevelID()
                                    {
                                        LargeLevel = larIndex,
                                        MiddleLevel = 0
                                    },
                                    SelectLevel = Domains.Datas.SystemConfigDomain.SelectLevel.SmallLevel,
                                    SelectLevelID = new SelectLevelID()
                                    {
                                        LargeLevel = larIndex,
                                        MiddleLevel = 0,
                                        SmallLevel = 0
                                    }
                                };
                            }
                        }
                    }

                }
            }
        }
    }
}
