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
        /// The property changed event handler
        /// </summary>
        private PropertyChangedEventHandler propertyChangedEventHandler = delegate (object sender, PropertyChangedEventArgs e) { };

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            // Subscribing never takes a lock. A new delegate is built and swapped into the field
            // only if no other thread changed the field in the meantime. Otherwise the work is
            // retried.
            add
            {
                // This is a snapshot of the current handler list. The field starts as an empty
                // delegate, so the first subscription combines onto that no-op instead of onto
                // null.
                PropertyChangedEventHandler handler = this.propertyChangedEventHandler;
                PropertyChangedEventHandler changedEvent;
                // Each pass assumes the snapshot is still current. The loop ends only when the
                // swap below confirms that assumption.
                do
                {
                    // This keeps the value the swap is compared against. Without it, a retry would
                    // compare against a stale list and could overwrite another thread's
                    // subscriber.
                    changedEvent = handler;
                    // Delegates are immutable, so Combine returns a new invocation list and leaves
                    // the shared one untouched. Adding the same handler twice appends it twice,
                    // and it is then invoked twice per notification. Combining a null value
                    // returns the existing list.
                    PropertyChangedEventHandler changedHandler = (PropertyChangedEventHandler)System.Delegate.Combine(changedEvent, value);
                    // CompareExchange writes the new list only if the field still holds
                    // changedEvent, and it always returns what the field held before. A returned
                    // value different from changedEvent means another add or remove won the race.
                    // That returned value becomes the next snapshot.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedEventHandler, changedHandler, changedEvent);
                }
                while (handler != changedEvent);
            }

            // Unsubscribing uses the same compare-and-swap retry loop as add. This lets concurrent
            // add and remove calls interleave without losing one another's changes.
            remove
            {
                // This is a fresh snapshot of the shared handler list. Removal works on this copy,
                // never on the field directly.
                PropertyChangedEventHandler handler = this.propertyChangedEventHandler;
                PropertyChangedEventHandler changedEvent;
                // The loop repeats until the removal is applied to the list that was actually
                // current at the moment of the swap.
                do
                {
                    // The snapshot is remembered so the swap can detect whether another thread
                    // replaced the list since it was read.
                    changedEvent = handler;
                    // Delegate.Remove drops the last occurrence of value's invocation list. If
                    // value was added twice, one remove leaves one copy behind. A handler that was
                    // never added, or a null value, returns the list unchanged, so the swap below
                    // still succeeds and nothing is removed. The private no-op delegate cannot be
                    // passed in from outside, so removal never empties the field to null.
                    PropertyChangedEventHandler changedHandler = (PropertyChangedEventHandler)System.Delegate.Remove(changedEvent, value);
                    // The swap succeeds only if the field still equals changedEvent. On failure,
                    // the value another thread stored is used as the new snapshot and Remove runs
                    // again against it.
                    handler = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedEventHandler, changedHandler, changedEvent);
                }
                while (handler != changedEvent);
            }
        }
    }
}
