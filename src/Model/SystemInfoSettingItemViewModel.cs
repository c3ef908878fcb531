/*
 * Backs a maintenance page that shows and edits system, room, device, network and
 * patient-registration settings. It gathers its data from several sources: setting objects from
 * the platform's maintenance accessor and setting loaders, file-backed device, room, server and
 * FPD settings through AeroDRAccessLibraryCs classes, an XML file read with XmlSerializer, and the
 * live state of network adapters read through WMI. Bindable properties expose that data to the
 * page's view model, and many of them write edits straight through to the underlying setting
 * objects. GetItemView must come before PreparePage, because the load steps write into the view
 * model it creates. PreparePage fills everything, ReflectPage saves it all and may reconfigure
 * adapters, and DeletePage releases and closes the sources.
 */
namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model
{
    using Dradevio.Consoles.Domains.Extenders.Settings.SystemInfoSettingDomainExtenderSetting;
    using Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain;
    using Dradevio.Consoles.DomainExtenders.Settings.ImageOutputConditionDomainExtender;
    using Dradevio.Consoles.DomainExtenders.Settings.PatientRegistration;
    using Dradevio.Consoles.DataManagers.Settings.OrderDataManager;
    using Dradevio.Consoles.DataManagers.Settings.XRayDeviceDataManager;
    using Dradevio.Consoles.Extenders.Settings.UIDManagerExtender;
    using Dradevio.Platform.Domains.Settings.ConsoleSystemDomainSetting;
    using Dradevio.Platform.Domains.Settings.ImageAcquisitionDomain;
    using Dradevio.Platform.Frameworks.Creators;
    using Dradevio.Platform.Frameworks.Datas;
    using Dradevio.Platform.Frameworks.Infos;
    using Dradevio.Platform.Frameworks.Settings;
    using Dradevio.Platform.Frameworks.Settings.Localize;
    using Dradevio.Platform.Frameworks.Views;
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Management;
    using System.Windows;
    using System.Windows.Controls;
    using System.Net.NetworkInformation;
    using System.IO;
    using System.Xml.Serialization;
    using System.Xml;
    using System.Linq;
    using AeroDRAccessLibraryCs;
    using Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.ViewModel;
    using Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.View;

    /// <summary>
    /// Page item whose host calls it in this order: the constructor, GetItemView, PreparePage, then
    /// ValidatePage and ReflectPage for each save, and DeletePage at the end. Almost every property
    /// assumes that PreparePage has already loaded the setting objects it reads through; before
    /// that, they reach null objects.
    /// </summary>
    public class SystemInfoSettingItemViewModel : IItemViewModel, INotifyPropertyChanged
    {
        /// <summary>
        /// Supplies the Mode and Type that DomainSettingMode and DomainLayoutType report; the
        /// constructor also points its RelativeItemViewModel back at this instance.
        /// </summary>
        IItemInfo ItemInfo = null;
        SystemInfo _SystemInfoSettingData = null;
        /// <summary>
        /// Model whose ItemViewData.SystemInfoDisplaySetting stores the adapter lists and the four
        /// NetworkIpAddress objects that the network properties read and write.
        /// </summary>
        SystemInfoDomainExtenderModel _DomainExtModel = null;
        /// <summary>
        /// Created by GetItemView and set to null by DeletePage. LoadSetting, FindPositionIndex,
        /// SaveOverlayPreviewSettingSetting, SaveEnvironmentalInfo and SaveSetting all dereference
        /// it, so they need a live view model.
        /// </summary>
        public SystemInfoSettingItemViewViewModel ItemViewViewModel = null;
        PluginBaseView ItemView = null;
        /// <summary>
        /// Path.GetFullPath resolves the relative path against the process's current directory at
        /// the moment this instance is constructed.
        /// </summary>
        string _filePath = Path.GetFullPath(@"..\Settings\SystemInfo.xml");
        private NetworkInterface[] NetworkinterfaceList = null;
        /// <summary>
        /// Device master file that LoadSetting opens through CDeviceSetting; SaveDeviceInfo saves
        /// it, and DeletePage reloads and closes it.
        /// </summary>
        private const string DEVICESETTING_FILEPATH = @"C:\DradeVio\Console\Config\System\RmFiles\DeviceMaster.xml";
        private const string ENVIROMENTINFO_FILEPATH = @"C:\DradeVio\Console\Config\System\Platform\System\Platform\InstitutionInformation\EnviromentInfo.xml";
        /// <summary>
        /// Environment group that LoadSetting reads and SaveEnvironmentalInfo writes; the next four
        /// constants name the parameters inside that group.
        /// </summary>
        private const string KEY_EQUIPMENTINFO = "EquipmentInfo";
        private const string KEY_SECTIONNAME = "SectionName";
        private const string KEY_MANUFACTURER = "Manufacturer";
        private const string KEY_MODELNAME = "ModelName";
        private const string KEY_PHARMACEUTICALNUMBER = "PharmaceuticalSerialNumber";
        /// <summary>
        /// Starts out holding an empty handler, so the code can invoke PropertyChanged directly
        /// without a null check even when no view has subscribed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = (object c, PropertyChangedEventArgs e) => { };
        private string _logregistration_enable;
        private string _usertool_enable;
        private string _autoReboot_enable;
        private string _emergencysetting_enable;
        private string _ajs_enable;
        private string _outputmark_enable;
        public string _environmentinfosectionname;
        public string _environmentinfomanufacturer;
        public string _environmentinfomodelname;
        private NetworkIpAddress _logipaddress;
        public ManagementObjectCollection _ManagementObjectCollection;
        public OnDefaultButtonClick _ondefaultbtnclk;
        private SettingMode _DomainSettingMode;                                 //Add Maintenance Change point
        private LayoutType _DomainLayoutType;                                   //Add Maintenance Change point
        /// <summary>
        /// Created empty by GetItemView; ValidatePage fails whenever the list holds at least one
        /// entry.
        /// </summary>
        public List<string> _lstValidationErrorCheck = null;          //Add validation Error

        #region Binding2Display                                         //Add 2015.07.21 New binding

        private DelegateCommand<object> _addCommand;
        /// <summary>
        /// OnActivityChanged calls RaiseCanExecuteChanged on this command, so the command has to be
        /// assigned before that handler runs.
        /// </summary>
        public DelegateCommand<object> AddCommand                       //Button Event Notification
        {
            get { return this._addCommand; }
            set { this._addCommand = value; }
        }

        /// <summary>
        /// Reads ItemInfo on every access, so it always reflects the item info's current mode
        /// rather than a stored copy.
        /// </summary>
        public SettingMode DomainSettingMode                            //Add Maintenance Change point
        {
            get { return this.ItemInfo.Mode; }
        }
        public LayoutType DomainLayoutType                              //Add Maintenance Change point
        {
            get { return this.ItemInfo.Type; }
        }

        #endregion

        public ItemViewData ItemViewData                                //Get Item Data
        {
            get { return _DomainExtModel.ItemViewData; }
        }

        #region Binding2Base                                             //Add Maintenance Setting

        /// <summary>
        /// Lives inside SystemInfoSetting, so the property only works after LoadSetting has
        /// assigned SystemInfoSetting. The screen saver indexes, the network getters and setters,
        /// and the save steps all read and write through it.
        /// </summary>
        public CConsoleSetting ConsoleSetting
        {
            get { return SystemInfoSetting.ConsoleSetting; }
            set { SystemInfoSetting.ConsoleSetting = value; }
        }

        private SystemInfo _systeminfosetting;
        /// <summary>
        /// The setter raises a change for the whole object so bindings re-read it. LoadSetting
        /// fills it, SaveSetting saves and reloads it, and DeletePage releases it.
        /// </summary>
        public SystemInfo SystemInfoSetting                          //Add SettingBase
        {
            get { return this._systeminfosetting; }
            set { this._systeminfosetting = value; this.PropertyChanged(this, new PropertyChangedEventArgs("SystemInfoSetting")); }
        }

        /// <summary>
        /// Text of the minimum length on the patient-registration input entry.
        /// LoadPatientIdPaddingMinLength fills it, and UpdatePatientIdPaddingMinLength parses it
        /// with int.Parse, so non-numeric text throws FormatException during save.
        /// </summary>
        public string PatientIdPaddingMinLength { get; set; }
        private int Fpdindex = 0;
        private bool Fpdfindroom = false;
        private int cnt = 0;
        /// <summary>
        /// The relative paths below are passed as given to the platform's setting accessors
        /// together with SettingKind.System; the absolute c:\ paths are opened directly by the
        /// AeroDRAccessLibraryCs setting classes and CFpdManageSetting.
        /// </summary>
        private string SCREENSAVER_SETTING_FILEPATH = @"ImageAcquisitionDomain\ScreenSaverSetting.xml";
        private string PLATFORMSETTING_FILEPATH = @"Platform\PlatformSetting.xml";
        private string PLATFORMLOCALIZE_FILEPATH = @"Platform\Localize\PlatformLocalize.xml";
        private string ORDERDATAMANAGERSETTING_FILEPATH = @"OrderDataManager\OrderDataManagerSetting.xml";
        private string EMERGENCYPATIENTSHOSTOUTPUTSETTING_FILEPATH = @"ImageOutputConditionDomainExtender\EmergencyPatientsHostOutputSetting.xml";
        private string OVERLAYPREVIEWICONINFOCONFIGSETTING_FILEPATH = @"ImageOutputConditionDomainExtender\OverLayIconRotateAndFlipPreviewInfo.xml";
        private string AUTOOUTPUTSETTING_FILEPATH = @"ImageOutputConditionDomainExtender\AutoOutputSetting.xml";
        private string HOSTOUTPUTOVERLAYDISPLAYSETTING_FILEPATH = @"ImageOutputConditionDomainExtender\OverLayDisplayHostOutputSetting.xml";
        private string PRINTOUTPUTOVERLAYDISPLAYSETTING_FILEPATH = @"ImageOutputConditionDomainExtender\OverLayDisplayPrintOutputSetting.xml";
        private string STUDYIDSERIALPART_FILEPATH = @"UIDManagerExtender\StudyIDSerialPart.xml";
        private string ROOMCONFIGSETTING_FILEPATH = @"XRayDeviceDataManager\RoomConfigSettings.xml";
        private string CROOMSETTING_FILEPATH = @"c:\DradeVio\Console\Config\System\RmFiles\RoomMaster.xml";
        private string FPDETTING_FILEPATH = @"c:\DradeVio\Console\Config\System\RmFiles\FpdManage.csv";
        /// <summary>
        /// Resolved against the current directory at construction. LoadCommonPlatformSetting and
        /// SaveCommonPlatformSetting read and write this file with XmlSerializer; the next field
        /// resolves to the same file.
        /// </summary>
        private string COMMONPLATFORMSETTING_FILEPATH = Path.GetFullPath(@"..\System\System.xml");
        private string ENVIRONMENTALSETTING_FILEPATH = Path.GetFullPath(@"..\System\System.xml");
        private string SERVERMASTER_SETTING_FILEPATH = @"c:\DradeVio\Console\Config\System\RmFiles\ServerMaster.xml";
        private string RMCONFIG_FILEPATH = @"c:\DradeVio\Console\Config\System\RmFiles\RmConfig.xml";
        private string DOMAINEXTENDERINFOSETTING_FILEPATH = @"PatientRegistrationDomainExtender\DomainExtenderSettingInfo.xml";
        /// <summary>
        /// Base folder only; LoadSetting appends the patient-info file name of the matching work
        /// entry to it in a local variable.
        /// </summary>
        private string PATIENTINFOSETTING_PATIENTREGISTRATION_FILEPATH = @"PatientRegistrationDomainExtender\";
        private string WORKINFOSETTING_FILEPATH = @"PatientRegistrationDomainExtender\WorkInfo.xml";
        private string USERINFO_FILEPATH = @"ConsoleSystemDomain\ConsoleSystemDomain.xml";

        #region Validation check

        private bool _validateresult = true;
        public bool validateresult
        {
            get { return this._validateresult; }
            set
            {
                this._validateresult = value;
            }
        }

        #endregion

        /// <summary>
        /// Reads and writes DomainExtenderSettingInfoobj.ZeroPadding directly. The setter then
        /// recomputes PatiendIdenable through LoadPaitenIdEnable, which raises its change, so any
        /// control bound to it updates as soon as padding is toggled.
        /// </summary>
        public bool ZeroPadding
        {
            get
            {
                return this.DomainExtenderSettingInfoobj.ZeroPadding;
            }
            set
            {
                this.DomainExtenderSettingInfoobj.ZeroPadding = value;
                this.LoadPaitenIdEnable();
            }
        }

        #region Hostoutputoverlay

        /// <summary>
        /// Host1 to Host4 map to entries 0 to 3 of HostOutputOverLayDisplaySettingList, so that
        /// list must hold at least four entries. Every setter recomputes OutPutMark_Enable, so the
        /// marker control follows each checkbox at once.
        /// </summary>
        public bool Host1_Checked
        {
            get
            {
                return this.HostOutputOverLayDisplaySettingInfo.HostOutputOverLayDisplaySettingList[0].RotateIcon;
            }
            set
            {
                this.HostOutputOverLayDisplaySettingInfo.HostOutputOverLayDisplaySettingList[0].RotateIcon = value;
                this.LoadOutputmarkerEnable();
            }
        }

        /// <summary>
        /// Entry 1 of the host overlay list; the setter recomputes OutPutMark_Enable like the
        /// others.
        /// </summary>
        public bool Host2_Checked
        {
            get
            {
                return this.HostOutputOverLayDisplaySettingInfo.HostOutputOverLayDisplaySettingList[1].RotateIcon;
            }
            set
            {
                this.HostOutputOverLayDisplaySettingInfo.HostOutputOverLayDisplaySettingList[1].RotateIcon = value;
                this.LoadOutputmarkerEnable();
            }
        }

        /// <summary>
        /// Entry 2 of the host overlay list; the setter recomputes OutPutMark_Enable.
        /// </summary>
        public bool Host3_Checked
        {
            get
            {
                return this.HostOutputOverLayDisplaySettingInfo.HostOutputOverLayDisplaySettingList[2].RotateIcon;
            }
            set
            {
                this.HostOutputOverLayDisplaySettingInfo.HostOutputOverLayDisplaySettingList[2].RotateIcon = value;
                this.LoadOutputmarkerEnable();
            }
        }

        /// <summary>
        /// Entry 3 of the host overlay list; it is the highest index read, so it sets the minimum
        /// list length of four.
        /// </summary>
        public bool Host4_Checked
        {
            get
            {
                return this.HostOutputOverLayDisplaySettingInfo.HostOutputOverLayDisplaySettingList[3].RotateIcon;
            }
            set
            {
                this.HostOutputOverLayDisplaySettingInfo.HostOutputOverLayDisplaySettingList[3].RotateIcon = value;
                this.LoadOutputmarkerEnable();
            }
        }
        #endregion Hostoutputoverlay

        #region Printoutputoverlay

        /// <summary>
        /// Print1 and Print2 map to entries 0 and 1 of PrintOutputOverLayDisplaySettingList, so
        /// that list needs at least two entries. Their setters recompute OutPutMark_Enable in the
        /// same way as the host setters.
        /// </summary>
        public bool Print1_Checked
        {
            get
            {
                return this.HostOutputOverLayPrinterDisplaySettingInfo.PrintOutputOverLayDisplaySettingList[0].RotateIcon;
            }
            set
            {
                this.HostOutputOverLayPrinterDisplaySettingInfo.PrintOutputOverLayDisplaySettingList[0].RotateIcon = value;
                this.LoadOutputmarkerEnable();
            }
        }

        public bool Print2_Checked
        {
            get
            {
                return this.HostOutputOverLayPrinterDisplaySettingInfo.PrintOutputOverLayDisplaySettingList[1].RotateIcon;
            }
            set
            {
                this.HostOutputOverLayPrinterDisplaySettingInfo.PrintOutputOverLayDisplaySettingList[1].RotateIcon = value;
                this.LoadOutputmarkerEnable();
            }
        }

        #endregion

        /// <summary>
        /// The six HostN/PrintN Enable strings are compared with exactly "True" in
        /// LoadOutputmarkerEnable, so any other text, including "true", counts as disabled.
        /// LoadSetting sets all six to "True".
        /// </summary>
        public string Host1Enable { get; set; }
        private int _indexseriousinfo;
        /// <summary>
        /// Zero-based combo index for the order series type, which is stored one-based. For
        /// example, LoadSetting turns Series_Type 2 into index 1, and SaveSetting writes index 1
        /// back as Series_Type 2.
        /// </summary>
        public int IndexSerious
        {
            get { return this._indexseriousinfo; }
            set
            {
                this._indexseriousinfo = value;
                this.PropertyChanged(this, new PropertyChangedEventArgs("IndexSerious"));
            }
        }

        /// <summary>
        /// The screen saver codes are one-based (ScreenSaverOffMode 1:ON 2:OFF, ScreenSaverMode 1:TV
        /// 2:montage) and the combo indexes zero-based, as for IndexSerious: index = code - 1.
        /// </summary>
        public int IndexScreenSaverOffMode
        {
            // With no combo selection (index -1) the setter stores 0; index 1 stores 2.
            get { return this.ConsoleSetting.ScreenSaverOffMode - 1; }
            set { this.ConsoleSetting.ScreenSaverOffMode = value + 1; }
        }

        public int IndexScreenSaverMode
        {
            get { return this.ConsoleSetting.ScreenSaverMode - 1; }
            set { this.ConsoleSetting.ScreenSaverMode = value + 1; }
        }

        /// <summary>
        /// The screen saver time as the text of its ScreenSaverStartTimeListData entry.
        /// </summary>
        public string ScreenSaverTimeItem
        {
            // Parsed with int.Parse, so "10" stores 10, while empty or non-numeric text throws
            // FormatException and leaves the stored time unchanged.
            get { return this.ConsoleSetting.ScreenSaverTime.ToString(); }
            set { this.ConsoleSetting.ScreenSaverTime = int.Parse(value); }
        }

        /// <summary>
        /// FindPositionIndex sets this with IndexOf, which gives -1 when the stored size text is
        /// not in the list. SaveOverlayPreviewSettingSetting reads the list entry at this index, so
        /// it needs a valid index.
        /// </summary>
        public int OverlayPreviewSelectdIndex { get; set; }

        public string Host2Enable { get; set; }
        public string Host3Enable { get; set; }
        public string Host4Enable { get; set; }
        public string Print1Enable { get; set; }
        public string Print2Enable { get; set; }
        /// <summary>
        /// Read from the environment group by LoadSetting and written back by
        /// SaveEnvironmentalInfo; LoadSetting shows its field only when the platform locale is
        /// "JPN".
        /// </summary>
        public string PharmaceuticalSerialNumber { get; set; }

        public string OpdeviceHost1Enable { get; set; }
        public string OpdeviceHost2Enable { get; set; }
        public string OpdeviceHost3Enable { get; set; }
        public string OpdeviceHost4Enable { get; set; }
        public string OpdevicePrint1Enable { get; set; }
        public string OpdevicePrint2Enable { get; set; }
        /// <summary>
        /// "True" when at least one of the six host/print overlays is both checked and enabled;
        /// LoadOutputmarkerEnable computes it.
        /// </summary>
        public string OutPutMark_Enable { get; set; }
        /// <summary>
        /// Text copied from and back to ConsoleSetting.AutomaticDeleteVolume without any parsing.
        /// </summary>
        public string AutoRemovalSize { get; set; }

        /// <summary>
        /// Descriptions of the IP-enabled adapters, in the order WMI returned them.
        /// UpdateNetworkAdapterChanges finds an adapter's index i in this list by description and
        /// applies DeviceData[i] to it.
        /// </summary>
        public List<string> NetworkAdapterListData
        {
            get { return _DomainExtModel.ItemViewData.SystemInfoDisplaySetting.NetworkAdapterListData; }
            set { _DomainExtModel.ItemViewData.SystemInfoDisplaySetting.NetworkAdapterListData = value; }
        }

        /// <summary>
        /// LoadNetworksetting overwrites this for each adapter, so after loading it holds the
        /// address array of the last IP-enabled adapter it visited.
        /// </summary>
        public string[] NetworkIpAddressListData
        {
            get { return _DomainExtModel.ItemViewData.SystemInfoDisplaySetting.NetworkIpAddressListData; }
            set { _DomainExtModel.ItemViewData.SystemInfoDisplaySetting.NetworkIpAddressListData = value; }
        }

        /// <summary>
        /// Like the address list, this ends up holding the subnet array of the last IP-enabled
        /// adapter visited.
        /// </summary>
        public string[] NetworkSubnetMaskListData
        {
            get { return _DomainExtModel.ItemViewData.SystemInfoDisplaySetting.NetworkSubnetMaskListData; }
            set { _DomainExtModel.ItemViewData.SystemInfoDisplaySetting.NetworkSubnetMaskListData = value; }
        }

        public string NetworkDefaultGatewayListData
        {
            get { return _DomainExtModel.ItemViewData.SystemInfoDisplaySetting.NetworkDefaultGatewayListData; }
            set { _DomainExtModel.ItemViewData.SystemInfoDisplaySetting.NetworkDefaultGatewayListData = value; }
        }

        /// <summary>
        /// The getter also copies the address text into DeviceData[0] on every read. That is how
        /// octet edits reach DeviceData, because Ipaddress_PropertyChanged re-raises this property
        /// and bindings read it again. The setter needs DeviceData to hold at least one entry;
        /// LoadNetworksetting ensures it does.
        /// </summary>
        public NetworkIpAddress NetworkIpaddress
        {
            get
            {
                if (DeviceData.Count > 0)
                {
                    DeviceData[0].IpAddress = _DomainExtModel.ItemViewData.SystemInfoDisplaySetting.NetworkIpaddress.ToString();
                }
                return _DomainExtModel.ItemViewData.SystemInfoDisplaySetting.NetworkIpaddress;
            }
            set
            {
                _DomainExtModel.ItemViewData.SystemInfoDisplaySetting.NetworkIpaddress = value;
                DeviceData[0].IpAddress = NetworkIpaddress.ToString();
                PropertyChanged(this, new PropertyChangedEventArgs("NetworkIpaddress"));
            }

        }
        /// <summary>
        /// Second adapter's address, kept in DeviceData[1] in the same way. The setter needs at
        /// least two DeviceData entries, and LoadDefaultNetworkaddress assigns this property only
        /// when two exist.
        /// </summary>
        public NetworkIpAddress NetworkIpaddress1
        {
            get
            {
                if (DeviceData.Count > 1)
                {
                    DeviceData[1].IpAddress = _DomainExtModel.ItemViewData.SystemInfoDisplaySetting.NetworkIpaddress1.ToString();
                }
                return _DomainExtModel.ItemViewData.SystemInfoDisplaySetting.NetworkIpaddress1;
            }
            set
            {
                _DomainExtModel.ItemViewData.SystemInfoDisplaySetting.NetworkIpaddress1 = value;
                DeviceData[1].IpAddress = NetworkIpaddress1.ToString();
                PropertyChanged(this, new PropertyChangedEventArgs("NetworkIpaddress1"));
            }
        }

        /// <summary>
        /// Each read copies the gateway text into ConsoleSetting.Defaultgateway, and that text is
        /// what UpdateNetworkAdapterChanges compares with and applies to the adapters.
        /// </summary>
        public NetworkIpAddress NetworkDefaultdateway
        {
            get
            {
                this.ConsoleSetting.Defaultgateway = _DomainExtModel.ItemViewData.SystemInfoDisplaySetting.DefautlGateWay.ToString();
                return _DomainExtModel.ItemViewData.SystemInfoDisplaySetting.DefautlGateWay;
            }
            set
            {
                _DomainExtModel.ItemViewData.SystemInfoDisplaySetting.DefautlGateWay = value;
                this.ConsoleSetting.Defaultgateway = NetworkDefaultdateway.ToString();
                PropertyChanged(this, new PropertyChangedEventArgs("NetworkDefaultdateway"));
            }
        }

        /// <summary>
        /// Each read copies the mask text into ConsoleSetting.Subnetmask, which
        /// UpdateNetworkAdapterChanges compares with and applies.
        /// </summary>
        public NetworkIpAddress NetworkSubnetMask
        {
            get
            {
                this.ConsoleSetting.Subnetmask = _DomainExtModel.ItemViewData.SystemInfoDisplaySetting.NetworkSubnetMask.ToString();
                return _DomainExtModel.ItemViewData.SystemInfoDisplaySetting.NetworkSubnetMask;
            }
            set
            {
                _DomainExtModel.ItemViewData.SystemInfoDisplaySetting.NetworkSubnetMask = value;
                this.ConsoleSetting.Subnetmask = NetworkSubnetMask.ToString();
                PropertyChanged(this, new PropertyChangedEventArgs("NetworkSubnetMask"));
            }
        }

        /// <summary>
        /// The four institution fields are copied from ConfigurationInfoInfo by
        /// LoadConfigurationInfo and copied back by UpdateConfigurationInfo before SaveSetting
        /// saves the configuration.
        /// </summary>
        public string InstitutionTelNo { get; set; }
        public string InstitutionName { get; set; }
        public string InstitutionAddress { get; set; }
        public string SerialNumber { get; set; }
        #endregion Binding2Base   Add Maintenance Setting

        #region Maintenance Settings

        /// <summary>
        /// LoadSetting fills the setting objects in this region. Those obtained from
        /// SettingMaintenanceAccessor are saved and reloaded in SaveSetting and released in
        /// DeletePage, apart from PatientInfoWorkInfosSetting, which is only read.
        /// </summary>
        public ScreenSaverSetting ScreenSaverSettingInfo { get; set; }

        /// <summary>
        /// Loaded through Platform.Instance.GetSetting rather than the maintenance accessor, and
        /// saved with its own Save call in SaveSetting.
        /// </summary>
        public Dradevio.Platform.Frameworks.Settings.PlatformSetting PlatformSettingInfo { get; set; }

        public PlatformLocalize PlatformLocalizeInfo { get; set; }

        public OrderDataManagerSetting OrderDataManagerSettingInfo { get; set; }

        public EmergencyPatientsHostOutputSetting EmergencyPatientsHostOutputSettingInfo { get; set; }

        public OverLayPreviewIconInfoSetting OverLayPreviewIconInfoSettingInfo { get; set; }

        public AutoOutputSetting AutoOutputSettingInfo { get; set; }

        /// <summary>
        /// Text form of AutoOutputSettingInfo.WaitTime; SaveSetting parses it with int.Parse before
        /// it writes anything.
        /// </summary>
        public string WaitTime { get; set; }

        public HostOutputOverLayDisplaySetting HostOutputOverLayDisplaySettingInfo { get; set; }

        public PrintOutputOverLayDisplaySetting HostOutputOverLayPrinterDisplaySettingInfo { get; set; }

        public StudyIDSerialPart StudyIDSerialPartInfo { get; set; }
        /// <summary>
        /// Passes straight through to StudyIDSerialPartInfo, which must be loaded before the
        /// property is read.
        /// </summary>
        public string StudyIDSerial
        {
            get
            {
                return this.StudyIDSerialPartInfo.StudyIDSerial;
            }
            set
            {
                this.StudyIDSerialPartInfo.StudyIDSerial = value;
            }
        }
        public ConfigurationInfo ConfigurationInfoInfo { get; set; }

        public RoomConfigSettings RoomConfigSettingsInfo { get; set; }

        /// <summary>
        /// One entry per IP-enabled adapter that reported an address, holding that adapter's first
        /// address; otherwise a single entry with the console setting's stored address. Entries 0
        /// and 1 back NetworkIpaddress and NetworkIpaddress1.
        /// </summary>
        public List<CDeviceData> DeviceData { get; set; }

        /// <summary>
        /// Opened in LoadSetting. SaveDeviceInfo rewrites room ids in it and saves it, and
        /// DeletePage reloads and closes it.
        /// </summary>
        public AeroDRAccessLibraryCs.CDeviceSetting DeiviceSettingInfo { get; set; }

        public AeroDRAccessLibraryCs.CRoomSetting RoomSettingInfo { get; set; }

        /// <summary>
        /// FPD management data opened from the CSV path; SaveFpdSetting rewrites room ids in it and
        /// saves it.
        /// </summary>
        public CFpdManageSetting FpdManageSetting { get; set; }

        public CommonPlatformSetting CommonPlatformSettingInfo { get; set; }

        /// <summary>
        /// Name of the room whose id matches RoomConfigSettingsInfo.RoomId. SaveExposureRoomDetails
        /// writes it into the room data, the console setting and UserInfo.
        /// </summary>
        public string ExposureRoomName { set; get; }

        /// <summary>
        /// Index of the local address matching the device: 0 for NetworkIpaddress, 1 for
        /// NetworkIpaddress1, -1 when there is no second address and the first did not match.
        /// LoadDeviceInfo sets it.
        /// </summary>
        public int apolloflagselection { set; get; }

        public EnvironmentGroup EnvironmentGroupInfo { get; set; }
        public string Version { set; get; }
        /// <summary>
        /// Room id as text. SaveExposureRoomDetails, SaveDeviceInfo and SaveFpdSetting each parse
        /// it with int.Parse and move entries from the configured room id to this one.
        /// </summary>
        public string UniqueId { set; get; }

        public string SectionName { set; get; }

        public bool DisplayLoginUnLock { set; get; }

        public CRmConfigData RmConfigData { set; get; }
        public CRmServerSetting RmServerSetting { set; get; }
        /// <summary>
        /// Text form of OrderDataManagerSettingInfo.PriorDeleteFixValue; SaveSetting parses it with
        /// int.Parse before it writes anything.
        /// </summary>
        public string PriorDeleteFixValue { set; get; }

        public DomainExtenderSettingInfo DomainExtenderSettingInfoobj { set; get; }

        public DisplayItemInfosSetting DisplayItemInfoSettingPatientRegistration { set; get; }

        public PatientRegistrationWorkInfosSetting PatientInfoWorkInfosSetting { set; get; }

        /// <summary>
        /// "True" or "False" from ZeroPadding, recomputed by LoadPaitenIdEnable.
        /// </summary>
        public string PatiendIdenable { set; get; }

        public UserInfo UserInfo { set; get; }

        #endregion  Add Maintenance Setting

        /// <summary>
        /// Devices from the device master that are in the configured room and have device type 4.
        /// SaveDeviceInfo writes into element 0, so saving needs at least one such device.
        /// </summary>
        public AeroDRAccessLibraryCs.CDeviceData[] AGIDeviceInformation { get; set; }

        /// <summary>
        /// Array.FindAll predicate used by LoadSetting. It reads RoomConfigSettingsInfo, so that
        /// setting must already be loaded, and LoadSetting loads it before calling FindAll.
        /// </summary>
        public bool FindAPDeviceData(AeroDRAccessLibraryCs.CDeviceData DeviceInfo)
        {
            if (DeviceInfo.RoomId == this.RoomConfigSettingsInfo.RoomId && DeviceInfo.DeviceType == 4)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Only links the item info back to this instance and stores the model; nothing is loaded
        /// until PreparePage.
        /// </summary>
        public SystemInfoSettingItemViewModel(IItemInfo _ItemInfo, SystemInfoDomainExtenderModel _Model)
        {
            _ItemInfo.RelativeItemViewModel = this;
            ItemInfo = _ItemInfo;
            this._DomainExtModel = _Model;
        }

        /// <summary>
        /// Each call builds a new view and view model and resets the validation list. This must
        /// come before PreparePage, which writes locale visibility and environment fields into the
        /// view model.
        /// </summary>
        public PluginBaseView GetItemView()
        {
            this.ItemView = new SystemInfoSettingItemView();
            this.ItemViewViewModel = new SystemInfoSettingItemViewViewModel(this);
            ItemView.DataContext = ItemViewViewModel;
            this._lstValidationErrorCheck = new List<string>();     //Add 2015.08.03 validation rule
            return ItemView;
        }

        /// <summary>
        /// LoadSetting runs first because every later step reads objects it fills.
        /// LoadNetworksetting must precede LoadDeviceInfo, which compares device addresses with
        /// NetworkIpaddress. LoadOutputmarkerEnable relies on LoadSetting having set the six Enable
        /// strings to "True". LoadPatientIdPaddingMinLength and LoadPaitenIdEnable need the
        /// patient-registration objects LoadSetting loaded.
        /// </summary>
        public void PreparePage()
        {
            LoadSetting();
            LoadHostPrinterProperties();
            LoadNetworksetting();
            LoadOutputmarkerEnable();
            LoadExposureRoomName();
            LoadCommonPlatformSetting();
            LoadDeviceInfo();
            FindPositionIndex();
            LoadPatientIdPaddingMinLength();
            LoadConfigurationInfo();
            LoadPaitenIdEnable();
        }

        /// <summary>
        /// Builds the size text as height, "x", width, "mm"; for example Height 10 and Width 20
        /// give "10x20mm". It then looks that text up in the view model's list, so the list entries
        /// must use the same format.
        /// </summary>
        public void FindPositionIndex()
        {
            string SelectdIndex = OverLayPreviewIconInfoSettingInfo.Height.ToString() + 'x' + OverLayPreviewIconInfoSettingInfo.Width + "mm";
            OverlayPreviewSelectdIndex = ItemViewViewModel.OutputEmbeddedSizeListData.IndexOf(SelectdIndex);
        }

        /// <summary>
        /// Takes the first room whose id matches the configured room id. When none matches,
        /// ExposureRoomName and UniqueId keep their previous values and the console setting's room
        /// name is left alone.
        /// </summary>
        public void LoadExposureRoomName()
        {
            AeroDRAccessLibraryCs.CRoomData[] RoomArray = Array.FindAll(RoomSettingInfo.RoomData, FindExposureRoomName);
            if ((RoomArray != null) && (RoomArray.Length > 0))
            {
                ExposureRoomName = RoomArray[0].RoomName;
                this.ConsoleSetting.RoomName = ExposureRoomName;
                UniqueId = RoomArray[0].RoomId.ToString();
            }
        }

        /// <summary>
        /// Predicate for LoadExposureRoomName that matches a room on RoomConfigSettingsInfo.RoomId.
        /// </summary>
        public bool FindExposureRoomName(AeroDRAccessLibraryCs.CRoomData _CRoomData)
        {
            if (_CRoomData.RoomId == RoomConfigSettingsInfo.RoomId)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gives each room with the configured id the edited name and the UniqueId, copies the name
        /// into the console setting and UserInfo, and stores the new id in RoomConfigSettingsInfo.
        /// SaveSetting calls this after SaveDeviceInfo and SaveFpdSetting, so those still match on
        /// the old room id, and before the SaveAndReload calls, so the new id and name get saved.
        /// </summary>
        private void SaveExposureRoomDetails()
        {
            if (RoomSettingInfo != null)
            {
                for (int i = 0; i < RoomSettingInfo.RoomData.Length; i++)
                {
                    if (RoomConfigSettingsInfo.RoomId == RoomSettingInfo.RoomData[i].RoomId)
                    {
                        RoomSettingInfo.RoomData[i].RoomName = ExposureRoomName;
                        this.ConsoleSetting.RoomName = ExposureRoomName;
                        RoomSettingInfo.RoomData[i].RoomId = int.Parse(UniqueId);
                        RoomConfigSettingsInfo.RoomId = int.Parse(UniqueId);
                        this.UserInfo.PhotographyRoomName = ExposureRoomName;
                    }
                }
                RoomSettingInfo.Save();
            }
        }

        /// <summary>
        /// A fresh default object is assigned first, then replaced by the deserialized one. The
        /// finally block closes the reader even when deserialization throws; a file that cannot be
        /// opened throws before the try is entered.
        /// </summary>
        public void LoadCommonPlatformSetting()
        {
            CommonPlatformSettingInfo = new CommonPlatformSetting();
            XmlSerializer aSerializer = new XmlSerializer(typeof(CommonPlatformSetting));
            TextReader aReader = new StreamReader(COMMONPLATFORMSETTING_FILEPATH);
            try
            {
                CommonPlatformSettingInfo = (CommonPlatformSetting)aSerializer.Deserialize(aReader);
            }
            finally
            {
                aReader.Close();
            }
        }

        /// <summary>
        /// StreamWriter creates or overwrites the file with the serialized
        /// CommonPlatformSettingInfo.
        /// </summary>
        public void SaveCommonPlatformSetting()
        {
            XmlSerializer aSerializer = new XmlSerializer(typeof(CommonPlatformSetting));
            TextWriter aWriter = new StreamWriter(COMMONPLATFORMSETTING_FILEPATH);
            aSerializer.Serialize(aWriter, CommonPlatformSettingInfo);
            aWriter.Close();
        }

        /// <summary>
        /// For each device in the room with type 4: a match with NetworkIpaddress gives flag 0 and
        /// selection 0; otherwise, when a second address exists, a match with it gives flag 1 and
        /// selection 1. With no second address and no match, the result is flag 0 and selection -1.
        /// The last device decides, and with no devices nothing changes.
        /// </summary>
        public void LoadDeviceInfo()
        {
            for (int i = 0; i < AGIDeviceInformation.Length; i++)
            {
                NetworkIpAddress aIp = new NetworkIpAddress(AGIDeviceInformation[i].IpAddress);
                // The comparison uses the text from NetworkIpAddress.ToString on both sides, so
                // both addresses are compared in the same format.
                if (aIp.ToString() == NetworkIpaddress.ToString())
                {
                    this.ConsoleSetting.ApollosystemFlag = 0;
                    this.apolloflagselection = 0;
                }

                else if (NetworkIpaddress1 != null)
                {
                    if (aIp.ToString() == NetworkIpaddress1.ToString())
                    {
                        this.ConsoleSetting.ApollosystemFlag = 1;
                        this.apolloflagselection = 1;
                    }
                }
                else
                {
                    this.ConsoleSetting.ApollosystemFlag = 0;
                    this.apolloflagselection = -1;
                }
            }
        }

        /// <summary>
        /// Flag 0 puts the first local address into the first room device; any other flag puts in
        /// the second address, when one exists. Device entries in the configured room get the
        /// UniqueId room id. For start mode "H" or "S", the server address follows the device
        /// address. The server and device files are then saved.
        /// </summary>
        public void SaveDeviceInfo()
        {
            if (this.ConsoleSetting.ApollosystemFlag == 0)
            {
                AGIDeviceInformation[0].IpAddress = NetworkIpaddress.ToString();
            }
            else
            {
                if (NetworkIpaddress1 != null)
                {
                    AGIDeviceInformation[0].IpAddress = NetworkIpaddress1.ToString();
                }
            }

            if (this.RoomSettingInfo != null)
            {
                for (int i = 0; i < DeiviceSettingInfo.DeviceData.Length; i++)
                {
                    if (this.RoomConfigSettingsInfo.RoomId == DeiviceSettingInfo.DeviceData[i].RoomId)
                    {
                        DeiviceSettingInfo.DeviceData[i].RoomId = int.Parse(UniqueId);
                    }
                }
            }

            // For any other start mode, the server address stays as it was, but the server setting
            // is still saved.
            if (RmConfigData.StartMode == "H" || RmConfigData.StartMode == "S")
            {
                RmServerSetting.IpAddress = AGIDeviceInformation[0].IpAddress;
            }
            RmServerSetting.Save();
            DeiviceSettingInfo.Save();
        }

        /// <summary>
        /// Releases every accessor-managed setting that SaveSetting saves, calls Load and then
        /// Close on the file-backed settings, and drops the view references. GetItemView must run
        /// again before another PreparePage. The log texts name SaveSetting even though they come
        /// from this method.
        /// </summary>
        public void DeletePage()
        {
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:Release(SystemInfoSetting)  of SettingBase");
            Platform.SettingMaintenanceAccessor.Release(this.SystemInfoSetting);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:Release(SystemInfoSetting)  of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:Release(ScreenSaverSettingInfo)  of SettingBase");
            Platform.SettingMaintenanceAccessor.Release(this.ScreenSaverSettingInfo);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:Release(ScreenSaverSettingInfo)  of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:Release(OrderDataManagerSettingInfo)  of SettingBase");
            Platform.SettingMaintenanceAccessor.Release(this.OrderDataManagerSettingInfo);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:Release(OrderDataManagerSettingInfo) of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:Release(EmergencyPatientsHostOutputSettingInfo)  of SettingBase");
            Platform.SettingMaintenanceAccessor.Release(this.EmergencyPatientsHostOutputSettingInfo);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:Release(EmergencyPatientsHostOutputSettingInfo)  of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:Release(OverLayPreviewIconInfoSettingInfo)  of SettingBase");
            Platform.SettingMaintenanceAccessor.Release(this.OverLayPreviewIconInfoSettingInfo);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:Release(OverLayPreviewIconInfoSettingInfo)  of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:Release(HostOutputOverLayDisplaySettingInfo)  of SettingBase");
            Platform.SettingMaintenanceAccessor.Release(this.HostOutputOverLayDisplaySettingInfo);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:Release(HostOutputOverLayDisplaySettingInfo)  of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:Release(StudyIDSerialPartInfo)  of SettingBase");
            Platform.SettingMaintenanceAccessor.Release(this.StudyIDSerialPartInfo);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:Release(StudyIDSerialPartInfo)  of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:Release(RoomConfigSettingsInfo)  of SettingBase");
            Platform.SettingMaintenanceAccessor.Release(this.RoomConfigSettingsInfo);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:Release(RoomConfigSettingsInfo)  of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:Release(HostOutputOverLayPrinterDisplaySettingInfo)  of SettingBase");
            Platform.SettingMaintenanceAccessor.Release(this.HostOutputOverLayPrinterDisplaySettingInfo);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:Release(HostOutputOverLayPrinterDisplaySettingInfo)  of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:Release(AutoOutputSettingInfo)  of SettingBase");
            Platform.SettingMaintenanceAccessor.Release(this.AutoOutputSettingInfo);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:Release(AutoOutputSettingInfo)  of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:Release(DomainExtenderSettingInfoobj)  of SettingBase");
            Platform.SettingMaintenanceAccessor.Release(this.DomainExtenderSettingInfoobj);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:Release(DomainExtenderSettingInfoobj)  of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:Release(DisplayItemInfoSettingPatientRegistration)  of SettingBase");
            Platform.SettingMaintenanceAccessor.Release(this.DisplayItemInfoSettingPatientRegistration);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:Release(DisplayItemInfoSettingPatientRegistration)  of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:Release(UserInfo)  of SettingBase");
            Platform.SettingMaintenanceAccessor.Release(this.UserInfo);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:Release(UserInfo)  of SettingBase");
            // Load runs on each file-backed setting before its Close; RmConfigData is only closed.
            DeiviceSettingInfo.Load();
            RoomSettingInfo.Load();
            FpdManageSetting.Load();
            RmServerSetting.Load();
            DeiviceSettingInfo.Close();
            RoomSettingInfo.Close();
            FpdManageSetting.Close();
            RmServerSetting.Close();
            RmConfigData.Close();
            ItemView = null;
            ItemViewViewModel = null;
        }

        /// <summary>
        /// Passes only when the validation list is empty; the list is created by GetItemView, so
        /// calling this before GetItemView throws NullReferenceException.
        /// </summary>
        public bool ValidatePage()      //Add 2014.08.03 validation rule
        {
            bool ValidateResult = true;

            if (this._lstValidationErrorCheck.Count > 0)
            {
                ValidateResult = false;
            }
            return ValidateResult;
        }

        /// <summary>
        /// SaveSetting either returns true or throws, so a false result never comes from it; save
        /// failures surface as exceptions to the caller.
        /// </summary>
        public bool ReflectPage()
        {
            bool result = true;
            result &= this.SaveSetting();
            return result;
        }

        public int SelectedActivityIndex { get; set; }

        /// <summary>
        /// The six Enable strings are reset to "True" on every load, before LoadOutputmarkerEnable
        /// reads them in PreparePage.
        /// </summary>
        public void LoadSetting()
        {
            this.Host1Enable = "True";
            this.Host2Enable = "True";
            this.Host3Enable = "True";
            this.Host4Enable = "True";
            this.Print1Enable = "True";
            this.Print2Enable = "True";

            Platform.SettingMaintenanceAccessor.ReloadAllSetting();
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:LoadSetting()Start:GetSystemPluginSettingMethod of SettingBase");
            SystemInfoSetting = Platform.SettingMaintenanceAccessor.GetSystemPluginSettingMainte(Plugin.Instance, "SystemInfo.xml", typeof(SystemInfo)) as SystemInfo;
            ScreenSaverSettingInfo = Platform.SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.System, SCREENSAVER_SETTING_FILEPATH, typeof(ScreenSaverSetting)) as ScreenSaverSetting;
            OrderDataManagerSettingInfo = Platform.SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.System, ORDERDATAMANAGERSETTING_FILEPATH, typeof(OrderDataManagerSetting)) as OrderDataManagerSetting;
            // Converts the one-based series type to a combo index; for example, Series_Type 1
            // gives index 0.
            this.IndexSerious = OrderDataManagerSettingInfo.Series_Type - 1;
            EmergencyPatientsHostOutputSettingInfo = Platform.SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.System, EMERGENCYPATIENTSHOSTOUTPUTSETTING_FILEPATH, typeof(EmergencyPatientsHostOutputSetting)) as EmergencyPatientsHostOutputSetting;
            OverLayPreviewIconInfoSettingInfo = Platform.SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.System, OVERLAYPREVIEWICONINFOCONFIGSETTING_FILEPATH, typeof(OverLayPreviewIconInfoSetting)) as OverLayPreviewIconInfoSetting;
            AutoOutputSettingInfo = Platform.SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.System, AUTOOUTPUTSETTING_FILEPATH, typeof(AutoOutputSetting)) as AutoOutputSetting;
            HostOutputOverLayDisplaySettingInfo = Platform.SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.System, HOSTOUTPUTOVERLAYDISPLAYSETTING_FILEPATH, typeof(HostOutputOverLayDisplaySetting)) as HostOutputOverLayDisplaySetting;
            HostOutputOverLayPrinterDisplaySettingInfo = Platform.SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.System, PRINTOUTPUTOVERLAYDISPLAYSETTING_FILEPATH, typeof(PrintOutputOverLayDisplaySetting)) as PrintOutputOverLayDisplaySetting;
            StudyIDSerialPartInfo = Platform.SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.System, STUDYIDSERIALPART_FILEPATH, typeof(StudyIDSerialPart)) as StudyIDSerialPart;
            RoomConfigSettingsInfo = Platform.SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.System, ROOMCONFIGSETTING_FILEPATH, typeof(RoomConfigSettings)) as RoomConfigSettings;
            PlatformSettingInfo = Platform.Instance.GetSetting(null, typeof(Dradevio.Platform.Frameworks.Settings.PlatformSetting), PLATFORMSETTING_FILEPATH, SettingType.Common) as Dradevio.Platform.Frameworks.Settings.PlatformSetting;
            DisplayLoginUnLock = PlatformSettingInfo.DisplayLoginWhenUnlock;
            // The pharmaceutical field shows only when the platform locale is exactly "JPN"; every
            // other locale hides it.
            if (PlatformSettingInfo.Locale == "JPN")
            {
                ItemViewViewModel.PharameuticalVisibility = true;
            }
            else
            {
                ItemViewViewModel.PharameuticalVisibility = false;
            }
            // The environment group and its parameters fill both this class and the view model's
            // fields, and SaveEnvironmentalInfo writes the same four parameters back.
            ConfigurationInfoInfo = Platform.SystemInfoAccessor.GetConfigurationInfo();
            EnvironmentGroupInfo = Platform.SystemInfoAccessor.GetEnvironmentGroup(KEY_EQUIPMENTINFO);
            ItemViewViewModel.EnvironmentInfoSectionName = Platform.SystemInfoAccessor.GetEnvironmentParameter(KEY_EQUIPMENTINFO, KEY_SECTIONNAME);
            ItemViewViewModel.EnvironmentInfoManufacturer = Platform.SystemInfoAccessor.GetEnvironmentParameter(KEY_EQUIPMENTINFO, KEY_MANUFACTURER);
            ItemViewViewModel.EnvironmentInfoModelName = Platform.SystemInfoAccessor.GetEnvironmentParameter(KEY_EQUIPMENTINFO, KEY_MODELNAME);
            PharmaceuticalSerialNumber = Platform.SystemInfoAccessor.GetEnvironmentParameter(KEY_EQUIPMENTINFO, KEY_PHARMACEUTICALNUMBER);
            this.Version = Platform.SystemInfoAccessor.GetEnvironmentParameter("ApplicationConfiguration", "ApplicationVersion");
            // RoomConfigSettingsInfo was loaded above, which FindAPDeviceData needs. Open must run
            // before DeviceData is read by FindAll.
            DeiviceSettingInfo = new AeroDRAccessLibraryCs.CDeviceSetting(DEVICESETTING_FILEPATH, false);
            DeiviceSettingInfo.Open();
            AGIDeviceInformation = Array.FindAll(DeiviceSettingInfo.DeviceData, FindAPDeviceData);
            // RmConfigData is only read here and by SaveDeviceInfo for its start mode; DeletePage
            // closes it.
            RmConfigData = new CRmConfigData(RMCONFIG_FILEPATH, false);
            RmConfigData.Open();
            RmServerSetting = new CRmServerSetting(SERVERMASTER_SETTING_FILEPATH, false);
            RmServerSetting.Open();
            RoomSettingInfo = new AeroDRAccessLibraryCs.CRoomSetting(CROOMSETTING_FILEPATH, false);
            RoomSettingInfo.Open();
            FpdManageSetting = new CFpdManageSetting(FPDETTING_FILEPATH);
            FpdManageSetting.Open();
            // Numeric settings become text for editing; SaveSetting parses them back and throws on
            // text that is not a number.
            WaitTime = AutoOutputSettingInfo.WaitTime.ToString();
            PriorDeleteFixValue = OrderDataManagerSettingInfo.PriorDeleteFixValue.ToString();
            // The size to free (GiB) is the console setting's text AutomaticDeleteVolume.
            AutoRemovalSize = this.ConsoleSetting.AutomaticDeleteVolume;
            PatientInfoWorkInfosSetting = Platform.SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.System, WORKINFOSETTING_FILEPATH, typeof(PatientRegistrationWorkInfosSetting)) as PatientRegistrationWorkInfosSetting;
            // Appends the patient-info file name of the "PatientRegistration" work entry to the
            // base folder. For example, a file name "A.xml" gives
            // "PatientRegistrationDomainExtender\A.xml". The DisplayItemInfosSetting load below
            // reads from that path, so this loop must run before it.
            // The path is built in a local, so the base folder stays as it is for the next load.
            string patientRegistrationFilePath = PATIENTINFOSETTING_PATIENTREGISTRATION_FILEPATH;
            foreach (PatientRegistrationWorkInfoSetting aSettingWorkList in PatientInfoWorkInfosSetting.WorkInfoList)
            {
                if (aSettingWorkList.WorkInfo.WorkInfoName == "PatientRegistration")
                {
                    string FileName = aSettingWorkList.PatientInfoFileName;
                    patientRegistrationFilePath = PATIENTINFOSETTING_PATIENTREGISTRATION_FILEPATH + FileName;
                }
            }
            // DomainExtenderSettingInfoobj backs ZeroPadding, and
            // DisplayItemInfoSettingPatientRegistration backs the padding minimum length.
            DomainExtenderSettingInfoobj = Platform.SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.System, DOMAINEXTENDERINFOSETTING_FILEPATH, typeof(DomainExtenderSettingInfo)) as DomainExtenderSettingInfo;
            DisplayItemInfoSettingPatientRegistration = Platform.SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.System, patientRegistrationFilePath, typeof(DisplayItemInfosSetting)) as DisplayItemInfosSetting;
            this.UserInfo = Platform.SettingMaintenanceAccessor.GetSystemSettingMainte(SettingKind.System, USERINFO_FILEPATH, typeof(UserInfo)) as UserInfo;
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:LoadSetting()End:GetSystemPluginSettingMethod of SettingBase");
        }

        /// <summary>
        /// PriorDeleteFixValue and WaitTime are parsed before anything is written, so bad text
        /// throws before any file changes. Edited values are copied into the setting objects first,
        /// then the file-backed settings are saved, and finally every accessor-managed object is
        /// saved and reloaded.
        /// </summary>
        public bool SaveSetting()
        {
            this.OrderDataManagerSettingInfo.PriorDeleteFixValue = int.Parse(PriorDeleteFixValue);
            this.AutoOutputSettingInfo.WaitTime = int.Parse(this.WaitTime);
            // Copies the institution fields into ConfigurationInfoInfo so the platform saves the
            // edited values.
            UpdateConfigurationInfo();
            Platform.SystemInfoAccessor.SaveConfigurationInfo(ConfigurationInfoInfo);

            PlatformSettingInfo.DisplayLoginWhenUnlock = DisplayLoginUnLock;
            PlatformSettingInfo.Save();

            // Reading NetworkIpaddress also refreshes DeviceData[0], which
            // UpdateNetworkAdapterChanges then compares with the live adapter.
            this.ConsoleSetting.MyNetworkIpaddress = this.NetworkIpaddress.ToString();
            this.ConsoleSetting.AutomaticDeleteVolume = AutoRemovalSize;
            // Reconfigures the matching live adapters with the edited address, mask and gateway
            // before the settings are saved.
            UpdateNetworkAdapterChanges();

            // Copies the padding minimum length into the patient-registration object before it is
            // saved and reloaded below.
            UpdatePatientIdPaddingMinLength();
            SaveOverlayPreviewSettingSetting();
            SaveCommonPlatformSetting();
            SaveDeviceInfo();
            SaveFpdSetting();
            SaveExposureRoomDetails();
            SaveEnvironmentalInfo();

            // Series_Type is set here, before OrderDataManagerSettingInfo is saved below, so the
            // edited series type is included in that save.
            if (ItemViewViewModel.InspectionSeriousInformationListData.Count >= 0)
            {
                OrderDataManagerSettingInfo.Series_Type = IndexSerious + 1;
            }
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:SaveAndReload(SystemInfoSetting)  of SettingBase");
            Platform.SettingMaintenanceAccessor.SaveAndReload(SystemInfoSetting);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:SaveAndReload(SystemInfoSetting)  of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:SaveAndReload(ScreenSaverSettingInfo)  of SettingBase");
            Platform.SettingMaintenanceAccessor.SaveAndReload(ScreenSaverSettingInfo);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:SaveAndReload(ScreenSaverSettingInfo)  of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:SaveAndReload(OrderDataManagerSettingInfo)  of SettingBase");
            Platform.SettingMaintenanceAccessor.SaveAndReload(OrderDataManagerSettingInfo);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:SaveAndReload(OrderDataManagerSettingInfo) of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:SaveAndReload(EmergencyPatientsHostOutputSettingInfo)  of SettingBase");
            Platform.SettingMaintenanceAccessor.SaveAndReload(EmergencyPatientsHostOutputSettingInfo);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:SaveAndReload(EmergencyPatientsHostOutputSettingInfo)  of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:SaveAndReload(OverLayPreviewIconInfoSettingInfo)  of SettingBase");
            Platform.SettingMaintenanceAccessor.SaveAndReload(OverLayPreviewIconInfoSettingInfo);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:SaveAndReload(OverLayPreviewIconInfoSettingInfo)  of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:SaveAndReload(HostOutputOverLayDisplaySettingInfo)  of SettingBase");
            Platform.SettingMaintenanceAccessor.SaveAndReload(HostOutputOverLayDisplaySettingInfo);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:SaveAndReload(HostOutputOverLayDisplaySettingInfo)  of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:SaveAndReload(StudyIDSerialPartInfo)  of SettingBase");
            Platform.SettingMaintenanceAccessor.SaveAndReload(StudyIDSerialPartInfo);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:SaveAndReload(StudyIDSerialPartInfo)  of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:SaveAndReload(RoomConfigSettingsInfo)  of SettingBase");
            Platform.SettingMaintenanceAccessor.SaveAndReload(RoomConfigSettingsInfo);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:SaveAndReload(RoomConfigSettingsInfo)  of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:SaveAndReload(HostOutputOverLayPrinterDisplaySettingInfo)  of SettingBase");
            Platform.SettingMaintenanceAccessor.SaveAndReload(HostOutputOverLayPrinterDisplaySettingInfo);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:SaveAndReload(HostOutputOverLayPrinterDisplaySettingInfo)  of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:SaveAndReload(AutoOutputSettingInfo)  of SettingBase");
            Platform.SettingMaintenanceAccessor.SaveAndReload(AutoOutputSettingInfo);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:SaveAndReload(AutoOutputSettingInfo)  of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:SaveAndReload(DomainExtenderSettingInfoobj)  of SettingBase");
            Platform.SettingMaintenanceAccessor.SaveAndReload(DomainExtenderSettingInfoobj);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:SaveAndReload(DomainExtenderSettingInfoobj)  of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:SaveAndReload(DisplayItemInfoSettingPatientRegistration)  of SettingBase");
            Platform.SettingMaintenanceAccessor.SaveAndReload(DisplayItemInfoSettingPatientRegistration);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:SaveAndReload(DisplayItemInfoSettingPatientRegistration)  of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:SaveAndReload(UserInfo)  of SettingBase");
            Platform.SettingMaintenanceAccessor.SaveAndReload(this.UserInfo);
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()End:SaveAndReload(UserInfo)  of SettingBase");
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:ReloadAllSetting()  of SettingBase");
            // A final reload after all saves; its closing log line repeats the Start text.
            Platform.SettingMaintenanceAccessor.ReloadAllSetting();
            Platform.Logger.Log(LogLevel.Info, 0, "", "SystemInfoSettingDomainExtender:SystemInfoSettingItemViewModel:SaveSetting()Start:ReloadAllSetting()  of SettingBase");
            return true;
        }

        /// <summary>
        /// Loads the output priority list of the view model from the console setting.
        /// </summary>
        public void LoadHostPrinterProperties()
        {
            ItemViewViewModel.Loadprioritysetting();
        }

        public void LoadNetworksetting()
        {
            NetworkAdapterListData = new List<string>();
            DeviceData = new List<CDeviceData>();
            ManagementClass objMC = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection objMOC = objMC.GetInstances();

            foreach (ManagementObject objMO in objMOC)
            {
                bool bResult = (bool)objMO["ipEnabled"];

                if (bResult == true)
                {
                    NetworkAdapterListData.Add((string)objMO["Description"]);
                    // An adapter that is enabled but has no address is still listed by
                    // description, but gets no DeviceData entry.
                    NetworkIpAddressListData = (string[])objMO["IPAddress"];

                    if (NetworkIpAddressListData != null)
                    {
                        CDeviceData adddevice = new CDeviceData();
                        adddevice.IpAddress = NetworkIpAddressListData[0].ToString();
                        DeviceData.Add(adddevice);
                    }

                    NetworkSubnetMaskListData = (string[])objMO["IPSubnet"];
                    if (NetworkSubnetMaskListData != null)
                    {
                        // Each adapter overwrites the console subnet mask, so the last IP-enabled
                        // adapter with a mask decides it.
                        this.ConsoleSetting.Subnetmask = NetworkSubnetMaskListData[0];
                    }

                    string[] DefaultgatewayValue = (string[])objMO["DefaultIPGateway"];
                    if (DefaultgatewayValue != null)
                    {
                        NetworkDefaultGatewayListData = DefaultgatewayValue[0];
                        this.ConsoleSetting.Defaultgateway = NetworkDefaultGatewayListData;
                    }
                    else
                    {
                        DefaultgatewayValue = new string[] { "0", "0", "0", "0" };
                        NetworkDefaultGatewayListData = "0.0.0.0";
                        this.ConsoleSetting.Defaultgateway = "0.0.0.0";
                    }
                }
            }
            if (DeviceData.Count == 0)
            {
                CDeviceData adddevice = new CDeviceData();
                adddevice.IpAddress = this.ConsoleSetting.MyNetworkIpaddress;
                DeviceData.Add(adddevice);
                NetworkDefaultGatewayListData = this.ConsoleSetting.Defaultgateway;
                this.ConsoleSetting.Subnetmask = "0.0.0.0";
            }
            LoadDefaultNetworkaddress();
        }

        /// <summary>
        /// Builds the four address objects from the collected text and subscribes to each one, so
        /// that an edit to any octet re-raises all four properties. The second address is built
        /// only when two DeviceData entries exist.
        /// </summary>
        private void LoadDefaultNetworkaddress()
        {
            if (DeviceData.Count > 0)
            {
                NetworkIpaddress = new NetworkIpAddress(DeviceData[0].IpAddress);
                NetworkIpaddress.PropertyChanged += Ipaddress_PropertyChanged;
            }
            if (DeviceData.Count > 1)
            {
                NetworkIpaddress1 = new NetworkIpAddress(DeviceData[1].IpAddress);
                NetworkIpaddress1.PropertyChanged += Ipaddress_PropertyChanged;
            }
            // The gateway and mask are always built from the console setting strings that
            // LoadNetworksetting filled just before.
            NetworkDefaultdateway = new NetworkIpAddress(this.ConsoleSetting.Defaultgateway);
            NetworkSubnetMask = new NetworkIpAddress(this.ConsoleSetting.Subnetmask);
            NetworkDefaultdateway.PropertyChanged += Ipaddress_PropertyChanged;
            NetworkSubnetMask.PropertyChanged += Ipaddress_PropertyChanged;
        }

        /// <summary>
        /// For each IP-enabled adapter whose description is at index i of the list, and for which
        /// DeviceData[i] exists, it compares the live address, mask and gateway with the edited
        /// values. When any differ, or the adapter has no gateway, it applies a static address, the
        /// gateway and the adapter's current DNS list through WMI. The mask and gateway come from
        /// the single console values, so each updated adapter receives the same ones.
        /// </summary>
        private void UpdateNetworkAdapterChanges()
        {
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();

            foreach (ManagementObject adapterObject in moc)
            {
                var bResult = (bool)adapterObject["ipEnabled"];
                if (bResult == true)
                {
                    for (int i = 0; i < NetworkAdapterListData.Count; i++)
                    {
                        if (NetworkAdapterListData[i].Equals((string)adapterObject["Description"]))
                        {
                            if (i < DeviceData.Count)
                            {
                                var IPAddress = (string[])adapterObject["IPAddress"];
                                var SubnetMask = (string[])adapterObject["IPSubnet"];
                                var DefaultGateWay = (string[])adapterObject["DefaultIPGateway"];
                                var DNSIPAddress = (string[])adapterObject["DNSServerSearchOrder"];
                                if (IPAddress != null && SubnetMask != null)   //0中にはnullが入っている可能性がある
                                {
                                    // For example, if the address, mask and gateway all equal the
                                    // edited values, no method is invoked; a changed mask alone
                                    // triggers all three calls.
                                    if ((DeviceData[i].IpAddress != IPAddress[0]) || (this.ConsoleSetting.Subnetmask != SubnetMask[0]) || (DefaultGateWay == null) || (this.ConsoleSetting.Defaultgateway != DefaultGateWay[0]))
                                    {
                                        ManagementBaseObject enableStatic = adapterObject.GetMethodParameters("EnableStatic");
                                        ManagementBaseObject setGateways = adapterObject.GetMethodParameters("SetGateways");
                                        ManagementBaseObject setDNSServerSearchOrder = adapterObject.GetMethodParameters("SetDNSServerSearchOrder");
                                        enableStatic["IPAddress"] = new string[] { DeviceData[i].IpAddress };
                                        enableStatic["SubnetMask"] = new string[] { this.ConsoleSetting.Subnetmask };
                                        setGateways["DefaultIPGateway"] = new string[] { this.ConsoleSetting.Defaultgateway };
                                        // The DNS order passed is the adapter's own current list,
                                        // read just above, so the call re-sets it to the same
                                        // servers.
                                        setDNSServerSearchOrder["DNSServerSearchOrder"] = DNSIPAddress;
                                        ManagementBaseObject newEnableStatic = adapterObject.InvokeMethod("EnableStatic", enableStatic, null);
                                        ManagementBaseObject newGateway = adapterObject.InvokeMethod("SetGateways", setGateways, null);
                                        ManagementBaseObject SetDNsIPAddress = adapterObject.InvokeMethod("SetDNSServerSearchOrder", setDNSServerSearchOrder, null);
                                    }
                                }

                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles an octet change on any of the four address objects by re-raising all four
        /// properties. Bindings then re-read them, and each getter copies its text into DeviceData
        /// or the console setting. The index guards match those used when the objects were built.
        /// </summary>
        public void Ipaddress_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.PropertyChanged(this, new PropertyChangedEventArgs("NetworkSubnetMask"));
            this.PropertyChanged(this, new PropertyChangedEventArgs("NetworkDefaultdateway"));
            if (DeviceData.Count > 0)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs("NetworkIpaddress"));
            }
            if (DeviceData.Count > 1)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs("NetworkIpaddress1"));
            }
        }
        /// <summary>
        /// Re-evaluates whether AddCommand can run; AddCommand must not be null when this handler
        /// runs.
        /// </summary>
        private void OnActivityChanged(object sender, PropertyChangedEventArgs e)
        {
            this.AddCommand.RaiseCanExecuteChanged();
        }
        private void OnAdd(object obj)
        {
        }
        private bool OnCanAdd(object arg)
        {
            return false;
        }

        /// <summary>
        /// "False" only when none of the six host/print overlays is both checked and marked "True".
        /// For example, with only Print2 checked and Print2Enable "True", the result is "True". The
        /// change is raised on every call.
        /// </summary>
        private void LoadOutputmarkerEnable()
        {
            if (!(Host1_Checked && Host1Enable == "True") && !(Host2_Checked && Host2Enable == "True") && !(Host3_Checked && Host3Enable == "True") && !(Host4_Checked && Host4Enable == "True") && !(Print1_Checked && Print1Enable == "True") && !(Print2_Checked && Print2Enable == "True"))
            {
                OutPutMark_Enable = "False";
            }
            else
            {
                OutPutMark_Enable = "True";
            }
            this.PropertyChanged(this, new PropertyChangedEventArgs("OutPutMark_Enable"));
        }

        /// <summary>
        /// Splits the selected size text on 'x', 'm' and 'M': "10x20mm" gives "10", "20" and two
        /// empty parts. The first part is the height and the second the width, matching the order
        /// FindPositionIndex builds. double.Parse uses the current culture's number format.
        /// </summary>
        private void SaveOverlayPreviewSettingSetting()
        {
            string comboBoxValue;
            string height;
            string width;

            comboBoxValue = ItemViewViewModel.OutputEmbeddedSizeListData[OverlayPreviewSelectdIndex].ToString();
            char[] delimiterChars = { 'x', 'm', 'M' };
            string[] SplitWidthandHeight;
            SplitWidthandHeight = comboBoxValue.Split(delimiterChars);
            height = SplitWidthandHeight[0];
            width = SplitWidthandHeight[1];
            double OIheight = double.Parse(height);
            double OIwidth = double.Parse(width);
            OverLayPreviewIconInfoSettingInfo.Height = OIheight;
            OverLayPreviewIconInfoSettingInfo.Width = OIwidth;
        }

        /// <summary>
        /// Moves FPD entries from the configured room id to UniqueId. This runs before
        /// SaveExposureRoomDetails changes RoomConfigSettingsInfo.RoomId, so the match still uses
        /// the old id. The CSV is saved even when no entry matched.
        /// </summary>
        private void SaveFpdSetting()
        {
            for (int i = 0; i < FpdManageSetting.FpdManageDataList.Count; i++)
            {
                if (RoomConfigSettingsInfo.RoomId == FpdManageSetting.FpdManageDataList[i].RoomId)
                {
                    FpdManageSetting.FpdManageDataList[i].RoomId = int.Parse(UniqueId);
                }
            }
            FpdManageSetting.Save();
        }

        /// <summary>
        /// Writes the three environment values edited in the view model and the pharmaceutical
        /// serial number back to the equipment group.
        /// </summary>
        private void SaveEnvironmentalInfo()
        {
            Platform.SystemInfoAccessor.SaveEnvironmentParameter(KEY_EQUIPMENTINFO, KEY_SECTIONNAME, ItemViewViewModel.EnvironmentInfoSectionName);
            Platform.SystemInfoAccessor.SaveEnvironmentParameter(KEY_EQUIPMENTINFO, KEY_MANUFACTURER, ItemViewViewModel.EnvironmentInfoManufacturer);
            Platform.SystemInfoAccessor.SaveEnvironmentParameter(KEY_EQUIPMENTINFO, KEY_MODELNAME, ItemViewViewModel.EnvironmentInfoModelName);
            Platform.SystemInfoAccessor.SaveEnvironmentParameter(KEY_EQUIPMENTINFO, KEY_PHARMACEUTICALNUMBER, PharmaceuticalSerialNumber);
        }

        /// <summary>
        /// Matches the input entry by ItemData against the fixed code, compared in lower case; when
        /// several match, the last one sets the value. With no match, the property keeps its
        /// earlier value, null on first load.
        /// </summary>
        private void LoadPatientIdPaddingMinLength()
        {
            for (int i = 0; i < DisplayItemInfoSettingPatientRegistration.NormalInputInfoList.InputInfoList.Count; i++)
            {
                if (DisplayItemInfoSettingPatientRegistration.NormalInputInfoList.InputInfoList[i].ItemData.ToLower() == "GPPS0032".ToLower())
                {
                    PatientIdPaddingMinLength = DisplayItemInfoSettingPatientRegistration.NormalInputInfoList.InputInfoList[i].DataInfo.MinLength.ToString();
                }
            }
        }

        /// <summary>
        /// Every matching entry gets the same parsed value. With no matching entry the text is
        /// never parsed, so an empty value only throws when a match exists.
        /// </summary>
        private void UpdatePatientIdPaddingMinLength()
        {
            for (int i = 0; i < DisplayItemInfoSettingPatientRegistration.NormalInputInfoList.InputInfoList.Count; i++)
            {
                if (DisplayItemInfoSettingPatientRegistration.NormalInputInfoList.InputInfoList[i].ItemData.ToLower() == "GPPS0032".ToLower())
                {
                    DisplayItemInfoSettingPatientRegistration.NormalInputInfoList.InputInfoList[i].DataInfo.MinLength = int.Parse(PatientIdPaddingMinLength);
                }
            }
        }

        /// <summary>
        /// Copies the four institution fields out for editing; UpdateConfigurationInfo is the
        /// reverse copy.
        /// </summary>
        private void LoadConfigurationInfo()
        {
            InstitutionName = ConfigurationInfoInfo.InstitutionName;
            InstitutionTelNo = ConfigurationInfoInfo.InstitutionTelNo;
            InstitutionAddress = ConfigurationInfoInfo.InstitutionAddress;
            SerialNumber = ConfigurationInfoInfo.SerialNumber;
        }

        private void UpdateConfigurationInfo()
        {
            ConfigurationInfoInfo.InstitutionName = InstitutionName;
            ConfigurationInfoInfo.InstitutionTelNo = InstitutionTelNo;
            ConfigurationInfoInfo.InstitutionAddress = InstitutionAddress;
            ConfigurationInfoInfo.SerialNumber = SerialNumber;
        }

        /// <summary>
        /// Turns ZeroPadding into "True" or "False" and raises the change, so controls bound to
        /// PatiendIdenable follow the padding checkbox.
        /// </summary>
        private void LoadPaitenIdEnable()
        {
            if (ZeroPadding)
            {
                PatiendIdenable = "True";
            }
            else
            {
                PatiendIdenable = "False";
            }
            this.PropertyChanged(this, new PropertyChangedEventArgs("PatiendIdenable"));
        }
    }
}
