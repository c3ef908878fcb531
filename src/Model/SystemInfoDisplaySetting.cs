using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model
{
    /// <summary>
    /// Class SystemInfoDisplaySetting.
    /// Implements the <see cref="System.ComponentModel.INotifyPropertyChanged" />
    /// </summary>
    /// <seealso cref="System.ComponentModel.INotifyPropertyChanged" />
    public class SystemInfoDisplaySetting : INotifyPropertyChanged
    {

        #region Instance Of ItemView

        /// <summary>
        /// Gets or sets the institution information item view.
        /// </summary>
        /// <value>The institution information item view.</value>
        public InstitutionInfoItemView InstitutionInfoItemView { get; set; }

        /// <summary>
        /// Gets or sets the device information setting item view.
        /// </summary>
        /// <value>The device information setting item view.</value>
        public DeviceInfoSettingItemView DeviceInfoSettingItemView { get; set; }

        /// <summary>
        /// Gets or sets the network setting item view.
        /// </summary>
        /// <value>The network setting item view.</value>
        public NetworkSettingItemView NetworkSettingItemView { get; set; }

        /// <summary>
        /// Gets or sets the login information setting item view.
        /// </summary>
        /// <value>The login information setting item view.</value>
        public LoginInfoSettingItemView LoginInfoSettingItemView { get; set; }

        /// <summary>
        /// Gets or sets the inspection information setting item view.
        /// </summary>
        /// <value>The inspection information setting item view.</value>
        public InspectionInfoSettingItemView InspectionInfoSettingItemView { get; set; }

        /// <summary>
        /// Gets or sets the output setting item view.
        /// </summary>
        /// <value>The output setting item view.</value>
        public OutputSettingItemView OutputSettingItemView { get; set; }

        /// <summary>
        /// Gets or sets the emergency setting item view.
        /// </summary>
        /// <value>The emergency setting item view.</value>
        public EmergencySettingItemView EmergencySettingItemView { get; set; }

        /// <summary>
        /// Gets or sets the remote maintenance setting item view.
        /// </summary>
        /// <value>The remote maintenance setting item view.</value>
        public RemoteMaintenanceSettingItemView RemoteMaintenanceSettingItemView { get; set; }

        /// <summary>
        /// Gets or sets the disk capacity setting item view.
        /// </summary>
        /// <value>The disk capacity setting item view.</value>
        public DiskCapacitySettingItemView DiskCapacitySettingItemView { get; set; }

        /// <summary>
        /// Gets or sets the screen saver setting item view.
        /// </summary>
        /// <value>The screen saver setting item view.</value>
        public ScreenSaverSettingItemView ScreenSaverSettingItemView { get; set; }

        #endregion

        /// <summary>
        /// Gets or sets the network ip address list data.
        /// </summary>
        /// <value>The network ip address list data.</value>
        public string[] NetworkIpAddressListData { get; set; }

        /// <summary>
        /// Gets or sets the network subnet mask list data.
        /// </summary>
        /// <value>The network subnet mask list data.</value>
        public string[] NetworkSubnetMaskListData { get; set; }


        /// <summary>
        /// Gets or sets the network default gateway list data.
        /// </summary>
        /// <value>
        /// The network default gateway list data.
        /// </value>
        public string NetworkDefaultGatewayListData { get; set; }

        /// <summary>
        /// Gets or sets the networkipaddress.
        /// </summary>
        /// <value>The networkipaddress.</value>
        [XmlIgnore]
        public NetworkIpAddress NetworkIpaddress { get; set; }

        /// <summary>
        /// Gets or sets the networkipaddress1.
        /// </summary>
        /// <value>The networkipaddress1.</value>
        [XmlIgnore]
        public NetworkIpAddress NetworkIpaddress1 { get; set; }

        /// <summary>
        /// Gets or sets the DEFAUTL gate way.
        /// </summary>
        /// <value>The DEFAUTL gate way.</value>
        [XmlIgnore]
        public NetworkIpAddress DefautlGateWay { get; set; }

        /// <summary>
        /// Gets or sets the network subnet mask.
        /// </summary>
        /// <value>The network subnet mask.</value>
        [XmlIgnore]
        public NetworkIpAddress NetworkSubnetMask { get; set; }

        /// <summary>
        /// Gets or sets the log setting ipaddress.
        /// </summary>
        /// <value>The log setting ipaddress.</value>
        [XmlIgnore]
        public NetworkIpAddress LogSettingIpaddress { get; set; }

        /// <summary>
        /// Gets or sets the network adapter list data.
        /// </summary>
        /// <value>
        /// The network adapter list data.
        /// </value>
        public List<string> NetworkAdapterListData { get; set; }

        /// <summary>
        /// Gets or sets the log setting ip address list data.
        /// </summary>
        /// <value>The log setting ip address list data.</value>
        public string LogSettingIpAddressListData { get; set; }

        /// <summary>
        /// Gets or sets the login mode list data.
        /// </summary>
        /// <value>The login mode list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> LoginModeListData { get; set; }

        /// <summary>
        /// Gets or sets the inspection patient identifier list data.
        /// </summary>
        /// <value>The inspection patient identifier list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> InspectionPatientIDListData { get; set; }

        /// <summary>
        /// Gets or sets the inspection patient name list data.
        /// </summary>
        /// <value>The inspection patient name list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> InspectionPatientNameListData { get; set; }

        /// <summary>
        /// Gets or sets the inspection gender list data.
        /// </summary>
        /// <value>The inspection gender list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> InspectionGenderListData { get; set; }

        /// <summary>
        /// Gets or sets the inspection dob list data.
        /// </summary>
        /// <value>The inspection dob list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> InspectionDOBListData { get; set; }

        /// <summary>
        /// Gets or sets the inspection seriousness information list data.
        /// </summary>
        /// <value>The inspection seriousness information list data.</value>
        [XmlIgnore]
        public List<string> InspectionSeriousInformationListData { get; set; }

        /// <summary>
        /// Gets or sets the inspection study time list data.
        /// </summary>
        /// <value>The inspection study time list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> InspectionStudyTimeListData { get; set; }

        /// <summary>
        /// Gets or sets the inspection study creation list data.
        /// </summary>
        /// <value>The inspection study creation list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> InspectionStudyCreationListData { get; set; }

        /// <summary>
        /// Gets or sets the inspection Chck Start List Data list.
        /// </summary>
        /// <value>
        /// The inspection Chck Start List Data list.
        /// </value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> InspectionChckstartListData { get; set; }



        /// <summary>
        /// Gets or sets the output availbility list data.
        /// </summary>
        /// <value>The output availbility list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> OutputAvailbilityListData { get; set; }

        /// <summary>
        /// Gets or sets the output embedded position list data.
        /// </summary>
        /// <value>The output embedded position list data.</value>
        [XmlIgnore]
        public List<string> OutputEmbeddedPositionListData { get; set; }
        /// <summary>
        /// Gets or sets the output embedded size list data.
        /// </summary>
        /// <value>The output embedded size list data.</value>
        [XmlIgnore]
        public List<string> OutputEmbeddedSizeListData { get; set; }
        /// <summary>
        /// Gets or sets the emergency patient identification item list data.
        /// </summary>
        /// <value>The emergency patient identification item list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> EmergencyPatientIdentificationItemListData { get; set; }

        /// <summary>
        /// Gets or sets the emergency host1 list data.
        /// </summary>
        /// <value>The emergency host1 list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> EmergencyHost1ListData { get; set; }

        /// <summary>
        /// Gets or sets the emergency host2 list data.
        /// </summary>
        /// <value>The emergency host2 list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> EmergencyHost2ListData { get; set; }

        /// <summary>
        /// Gets or sets the emergency host3 list data.
        /// </summary>
        /// <value>The emergency host3 list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> EmergencyHost3ListData { get; set; }

        /// <summary>
        /// Gets or sets the emergency host4 list data.
        /// </summary>
        /// <value>The emergency host4 list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> EmergencyHost4ListData { get; set; }

        /// <summary>
        /// Gets or sets the emergency printer1 list data.
        /// </summary>
        /// <value>The emergency printer1 list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> EmergencyPrinter1ListData { get; set; }

        /// <summary>
        /// Gets or sets the emergency printer2 list data.
        /// </summary>
        /// <value>The emergency printer2 list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> EmergencyPrinter2ListData { get; set; }

        /// <summary>
        /// Gets or sets the log device registration list data.
        /// </summary>
        /// <value>The log device registration list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> LogDeviceRegistrationListData { get; set; }

        /// <summary>
        /// Gets or sets the remote maintenance contract list data.
        /// </summary>
        /// <value>The remote maintenance contract list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> RemoteMaintenanceContractListData { get; set; }

        /// <summary>
        /// Gets or sets the disk image size list data.
        /// </summary>
        /// <value>The disk image size list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> DiskImageSizeListData { get; set; }

        /// <summary>
        /// Gets or sets the disk automatic delete time list data.
        /// </summary>
        /// <value>The disk automatic delete time list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> DiskAutoDeleteTimeListData { get; set; }

        /// <summary>
        /// Gets or sets the disk image delete threshold list data.
        /// </summary>
        /// <value>The disk image delete threshold list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> DiskImageDeleteThresholdListData { get; set; }

        /// <summary>
        /// Gets or sets the screen saver start availbility list data.
        /// </summary>
        /// <value>The screen saver start availbility list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> ScreenSaverStartAvailbilityListData { get; set; }

        /// <summary>
        /// Gets or sets the screen saver start time list data.
        /// </summary>
        /// <value>The screen saver start time list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> ScreenSaverStartTimeListData { get; set; }

        /// <summary>
        /// Gets or sets the screen saver offmode list data.
        /// </summary>
        /// <value>The screen saver offmode list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> ScreenSaverOffmodeListData { get; set; }

        /// <summary>
        /// Gets or sets the screen savermode list data.
        /// </summary>
        /// <value>The screen savermode list data.</value>
        [XmlArrayItem(ElementName = "Items")]

        public List<string> ScreenSavermodeListData { get; set; }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate (object sender, PropertyChangedEventArgs e) { };
    }
}
