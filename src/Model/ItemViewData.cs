/*
 * Builds the display model for a system information settings screen. The constructor reads a
 * layout from DisplaySetting.xml next to the executing assembly and then fills it with localized
 * text. It fetches a localize dictionary from the extender base first, because both later steps
 * look up keys in it. UpdateComboxItems turns the selectable values listed in the plugin setting's
 * DisplayValuesSetting into localized lists and stores them on the deserialized layout. The rest
 * of the constructor sets each section's and label's LocalizeInfo from its own Caption, and the
 * SystemInfoDisplaySetting property exposes the filled layout.
 */
using SystemInfoSettingDomainExtenderSetting = Dradevio.Consoles.Domains.Extenders.Settings.SystemInfoSettingDomainExtenderSetting;
using Dradevio.Platform.CommonResources.PluginBases;
using System.Reflection;
using System.IO;
using System.Xml.Serialization;
using Dradevio.Platform.Frameworks.Interfaces;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model
{
    /// <summary>
    /// Model
    /// </summary>
    public class ItemViewData
    {
        /// <summary>
        /// プロパティ：システムディスプレイ設定
        /// </summary>
        private SystemInfoDisplaySetting _SysInfoDispSetting;

        /// <summary>
        /// ディクショナリ
        /// </summary>
        private Dradevio.Platform.Frameworks.Interfaces.ILocalizeDictionary localizeDictionary;

        /// <summary>
        /// システム情報ディスプレイ
        /// </summary>
        public SystemInfoDisplaySetting SystemInfoDisplaySetting
        {
            // Assigning replaces the whole layout. The new value is stored as given, and none of
            // the constructor's localization runs on it. Its LocalizeInfo values and option lists
            // are therefore whatever the caller put there.
            set { _SysInfoDispSetting = value; }
            // Returns whatever the field holds: the layout deserialized and localized by the
            // constructor, or a value assigned later through the setter. No lookup or reload
            // happens on read.
            get { return _SysInfoDispSetting; }
        }

        /// <summary>
        /// アプリケーションのルートパス
        /// </summary>
        private string _ApplicationRootPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);


        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="extenderBase"></param>
        public ItemViewData(DomainExtenderBase extenderBase)
        {
            // プラグイン
            localizeDictionary = extenderBase.GetLocalizeDictionary("SystemInfoSettingDomainExtender.xml");
            // The display values are read here but used only after the layout is loaded, because
            // UpdateComboxItems writes its lists into the deserialized object. localizeDictionary
            // is already set on the line above, and UpdateComboxItems and every Caption lookup
            // below depend on it.
            SystemInfoSettingDomainExtenderSetting.DisplayValuesSetting displaySettings = Plugin.Setting.DisplayValuesSetting;

            // DisplaySettingのDeserialize
            var serializer = new XmlSerializer(typeof(SystemInfoDisplaySetting));
            // The path joins the directory of the assembly running this code with the file name,
            // so the XML must sit beside that assembly rather than in the process's current
            // directory. _ApplicationRootPath is ready here because field initializers run before
            // the constructor body. The reader is opened outside the try, so a missing file or
            // folder makes the constructor throw at once, and there is then no reader to close.
            TextReader textReader = new StreamReader(Path.Combine(_ApplicationRootPath, "DisplaySetting.xml"));
            // Only the deserialization is guarded. The finally block runs whether Deserialize
            // succeeds or throws, but a failure still propagates out of the constructor, so no
            // half-built object is returned to the caller.
            try
            {
                // Deserialize returns object, so the cast gives it its type. If the XML does not
                // match what XmlSerializer expects for SystemInfoDisplaySetting, it throws
                // InvalidOperationException and construction fails. Every step after this reads
                // and writes this one instance.
                _SysInfoDispSetting = (SystemInfoDisplaySetting)serializer.Deserialize(textReader);
            }
            finally
            {
                // The reader is closed as soon as the layout is in memory, or when reading it
                // fails, so the file is not held open for the lifetime of this object.
                textReader.Close();
            }

            // IDシステム情報ディスプレイ-リストボックス
            UpdateComboxItems(displaySettings);

            // 施設情報
            _SysInfoDispSetting.InstitutionInfoItemView.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.InstitutionInfoItemView.Caption);
            // Each lookup line follows one pattern. The element's Caption, loaded from the XML, is
            // the dictionary key, and the whole lookup result is stored in LocalizeInfo, whereas
            // UpdateComboxItems keeps only its Value. The section header was set just before from
            // its own Caption. If a section or label is null after deserialization, its line
            // throws NullReferenceException and the constructor stops part-way.
            _SysInfoDispSetting.InstitutionInfoItemView.InstitutionNameLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.InstitutionInfoItemView.InstitutionNameLabelData.Caption);
            _SysInfoDispSetting.InstitutionInfoItemView.InstitutionNameLabelExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.InstitutionInfoItemView.InstitutionNameLabelExplanationData.Caption);
            _SysInfoDispSetting.InstitutionInfoItemView.InstitutionLocationLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.InstitutionInfoItemView.InstitutionLocationLabelData.Caption);
            _SysInfoDispSetting.InstitutionInfoItemView.InstitutionLocationLabelExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.InstitutionInfoItemView.InstitutionLocationLabelExplanationData.Caption);
            _SysInfoDispSetting.InstitutionInfoItemView.InstitutionTelephoneLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.InstitutionInfoItemView.InstitutionTelephoneLabelData.Caption);
            _SysInfoDispSetting.InstitutionInfoItemView.InstitutionTelephoneLabelExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.InstitutionInfoItemView.InstitutionTelephoneLabelExplanationData.Caption);
            _SysInfoDispSetting.InstitutionInfoItemView.InstitutionDepartmentNameLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.InstitutionInfoItemView.InstitutionDepartmentNameLabelData.Caption);
            _SysInfoDispSetting.InstitutionInfoItemView.InstitutionDepartmentNameLabelExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.InstitutionInfoItemView.InstitutionDepartmentNameLabelExplanationData.Caption);

            // 装置設定情報
            _SysInfoDispSetting.DeviceInfoSettingItemView.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DeviceInfoSettingItemView.Caption);
            // Device entries come as label and explanation pairs, and each half is looked up on
            // its own Caption. Adding a device field to the screen needs both a property and a
            // line here. Otherwise that field's LocalizeInfo is not set by this constructor.
            _SysInfoDispSetting.DeviceInfoSettingItemView.DeviceManufacturerLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DeviceInfoSettingItemView.DeviceManufacturerLabelData.Caption);
            _SysInfoDispSetting.DeviceInfoSettingItemView.DeviceManufacturerLabelExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DeviceInfoSettingItemView.DeviceManufacturerLabelExplanationData.Caption);
            _SysInfoDispSetting.DeviceInfoSettingItemView.DeviceModelNameLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DeviceInfoSettingItemView.DeviceModelNameLabelData.Caption);
            _SysInfoDispSetting.DeviceInfoSettingItemView.DeviceModelNameLabelExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DeviceInfoSettingItemView.DeviceModelNameLabelExplanationData.Caption);
            _SysInfoDispSetting.DeviceInfoSettingItemView.DeviceSerialNumberLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DeviceInfoSettingItemView.DeviceSerialNumberLabelData.Caption);
            _SysInfoDispSetting.DeviceInfoSettingItemView.DeviceSerialNumberLabelExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DeviceInfoSettingItemView.DeviceSerialNumberLabelExplanationData.Caption);
            _SysInfoDispSetting.DeviceInfoSettingItemView.DevicePharmaceuticalLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DeviceInfoSettingItemView.DevicePharmaceuticalLabelData.Caption);
            _SysInfoDispSetting.DeviceInfoSettingItemView.DevicePharmaceuticalLabelExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DeviceInfoSettingItemView.DevicePharmaceuticalLabelExplanationData.Caption);
            _SysInfoDispSetting.DeviceInfoSettingItemView.DeviceConsoleNameLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DeviceInfoSettingItemView.DeviceConsoleNameLabelData.Caption);
            _SysInfoDispSetting.DeviceInfoSettingItemView.DeviceConsoleNameLabelExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DeviceInfoSettingItemView.DeviceConsoleNameLabelExplanationData.Caption);
            _SysInfoDispSetting.DeviceInfoSettingItemView.DeviceUniqueIDLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DeviceInfoSettingItemView.DeviceUniqueIDLabelData.Caption);
            _SysInfoDispSetting.DeviceInfoSettingItemView.DeviceUniqueIDLabelExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DeviceInfoSettingItemView.DeviceUniqueIDLabelExplanationData.Caption);
            _SysInfoDispSetting.DeviceInfoSettingItemView.DeviceExamRoomNameLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DeviceInfoSettingItemView.DeviceExamRoomNameLabelData.Caption);
            _SysInfoDispSetting.DeviceInfoSettingItemView.DeviceExamRoomNameLabelExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DeviceInfoSettingItemView.DeviceExamRoomNameLabelExplanationData.Caption);
            _SysInfoDispSetting.DeviceInfoSettingItemView.DeviceVersionLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DeviceInfoSettingItemView.DeviceVersionLabelData.Caption);
            _SysInfoDispSetting.DeviceInfoSettingItemView.DeviceVersionLabelExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DeviceInfoSettingItemView.DeviceVersionLabelExplanationData.Caption);

            // ネットワーク設定情報
            _SysInfoDispSetting.NetworkSettingItemView.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.NetworkSettingItemView.Caption);
            // Among the network entries, only the adapter has an explanation element. Each of the
            // remaining network labels gets a single lookup.
            _SysInfoDispSetting.NetworkSettingItemView.NetworkAdapterLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.NetworkSettingItemView.NetworkAdapterLabelData.Caption);
            _SysInfoDispSetting.NetworkSettingItemView.NetworkAdapterLabelExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.NetworkSettingItemView.NetworkAdapterLabelExplanationData.Caption);
            _SysInfoDispSetting.NetworkSettingItemView.NetworkIPAddressLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.NetworkSettingItemView.NetworkIPAddressLabelData.Caption);
            _SysInfoDispSetting.NetworkSettingItemView.NetworkDefaultGatewayLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.NetworkSettingItemView.NetworkDefaultGatewayLabelData.Caption);
            _SysInfoDispSetting.NetworkSettingItemView.NetworkApolloSystemLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.NetworkSettingItemView.NetworkApolloSystemLabelData.Caption);
            _SysInfoDispSetting.NetworkSettingItemView.NetworkCRSystemLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.NetworkSettingItemView.NetworkCRSystemLabelData.Caption);
            _SysInfoDispSetting.NetworkSettingItemView.NetworkSubnetMaskLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.NetworkSettingItemView.NetworkSubnetMaskLabelData.Caption);

            //ログイン設定情報
            _SysInfoDispSetting.LoginInfoSettingItemView.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.LoginInfoSettingItemView.Caption);
            // The login-mode label has two explanation elements, ExplanationData and
            // ExplanationData1, each with its own Caption key. Both must therefore be present in
            // the layout file for these lines to succeed.
            _SysInfoDispSetting.LoginInfoSettingItemView.LoginSelectLoginModeLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.LoginInfoSettingItemView.LoginSelectLoginModeLabelData.Caption);
            _SysInfoDispSetting.LoginInfoSettingItemView.LoginSelectLoginModeLabelExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.LoginInfoSettingItemView.LoginSelectLoginModeLabelExplanationData.Caption);
            _SysInfoDispSetting.LoginInfoSettingItemView.LoginSelectLoginModeLabelExplanationData1.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.LoginInfoSettingItemView.LoginSelectLoginModeLabelExplanationData1.Caption);
            _SysInfoDispSetting.LoginInfoSettingItemView.LoginchckModeLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.LoginInfoSettingItemView.LoginchckModeLabelData.Caption);
            
            // 検査情報設定
            _SysInfoDispSetting.InspectionInfoSettingItemView.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.InspectionInfoSettingItemView.Caption);
            // The inspection names end in Lbl, LblMsg, LabelData or ExplanationData, but each is
            // localized the same way from its Caption. This section's option list,
            // InspectionSeriousInformationListData, was already filled by UpdateComboxItems and is
            // not touched here.
            _SysInfoDispSetting.InspectionInfoSettingItemView.InspectionReservationRequiredLblMsg.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.InspectionInfoSettingItemView.InspectionReservationRequiredLblMsg.Caption);
            _SysInfoDispSetting.InspectionInfoSettingItemView.InspectionPatientIdLengthLbl.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.InspectionInfoSettingItemView.InspectionPatientIdLengthLbl.Caption);
            _SysInfoDispSetting.InspectionInfoSettingItemView.InspectionPatientIdLengthLblMsg.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.InspectionInfoSettingItemView.InspectionPatientIdLengthLblMsg.Caption);
            _SysInfoDispSetting.InspectionInfoSettingItemView.InspectionCountervalueLbl.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.InspectionInfoSettingItemView.InspectionCountervalueLbl.Caption);
            _SysInfoDispSetting.InspectionInfoSettingItemView.InspectionCountervalueLblMsg.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.InspectionInfoSettingItemView.InspectionCountervalueLblMsg.Caption);
            _SysInfoDispSetting.InspectionInfoSettingItemView.InspectionIssueMethodLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.InspectionInfoSettingItemView.InspectionIssueMethodLabelData.Caption);
            _SysInfoDispSetting.InspectionInfoSettingItemView.InspectionIssueMethodExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.InspectionInfoSettingItemView.InspectionIssueMethodExplanationData.Caption);

            // 出力設定
            _SysInfoDispSetting.OutputSettingItemView.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.OutputSettingItemView.Caption);
            // These are the output section's labels. Its option lists, the embedded position and
            // size lists, were filled earlier by UpdateComboxItems and are left alone by these
            // lines.
            _SysInfoDispSetting.OutputSettingItemView.OutputOnVersionmarkData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.OutputSettingItemView.OutputOnVersionmarkData.Caption);
            _SysInfoDispSetting.OutputSettingItemView.OutputRequireLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.OutputSettingItemView.OutputRequireLabelData.Caption);
            _SysInfoDispSetting.OutputSettingItemView.OutputRequireLabelDataMsg.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.OutputSettingItemView.OutputRequireLabelDataMsg.Caption);
            // The four host and two printer check items are localized one line each. The set of
            // items is fixed by these lines, so adding another host or printer means adding both a
            // property and a lookup line here.
            _SysInfoDispSetting.OutputSettingItemView.OutputHost1ChckData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.OutputSettingItemView.OutputHost1ChckData.Caption);
            _SysInfoDispSetting.OutputSettingItemView.OutputHost2ChckData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.OutputSettingItemView.OutputHost2ChckData.Caption);
            _SysInfoDispSetting.OutputSettingItemView.OutputHost3ChckData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.OutputSettingItemView.OutputHost3ChckData.Caption);
            _SysInfoDispSetting.OutputSettingItemView.OutputHost4ChckData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.OutputSettingItemView.OutputHost4ChckData.Caption);
            _SysInfoDispSetting.OutputSettingItemView.OutputPrinter1ChckData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.OutputSettingItemView.OutputPrinter1ChckData.Caption);
            _SysInfoDispSetting.OutputSettingItemView.OutputPrinter2ChckData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.OutputSettingItemView.OutputPrinter2ChckData.Caption);
            // The flip-mark on/off, position and size entries are label and explanation pairs.
            // Each half is looked up separately, so each can carry its own wording.
            _SysInfoDispSetting.OutputSettingItemView.OutputFilpMarkOnOffLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.OutputSettingItemView.OutputFilpMarkOnOffLabelData.Caption);
            _SysInfoDispSetting.OutputSettingItemView.OutputFilpMarkOnOffExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.OutputSettingItemView.OutputFilpMarkOnOffExplanationData.Caption);
            _SysInfoDispSetting.OutputSettingItemView.OutputFilpMarkPositionLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.OutputSettingItemView.OutputFilpMarkPositionLabelData.Caption);
            _SysInfoDispSetting.OutputSettingItemView.OutputFilpMarkPositionExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.OutputSettingItemView.OutputFilpMarkPositionExplanationData.Caption);
            _SysInfoDispSetting.OutputSettingItemView.OutputFilpMarkSizeLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.OutputSettingItemView.OutputFilpMarkSizeLabelData.Caption);
            _SysInfoDispSetting.OutputSettingItemView.OutputFilpMarkSizeExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.OutputSettingItemView.OutputFilpMarkSizeExplanationData.Caption);
            _SysInfoDispSetting.OutputSettingItemView.OutputAutoOutputLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.OutputSettingItemView.OutputAutoOutputLabelData.Caption);
            _SysInfoDispSetting.OutputSettingItemView.OutputAutoOutputExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.OutputSettingItemView.OutputAutoOutputExplanationData.Caption);
            
            // 緊急通知情報
            _SysInfoDispSetting.EmergencySettingItemView.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.EmergencySettingItemView.Caption);
            // In the emergency section, the discrimination items, the discrimination character
            // string and the output-stop device are label and explanation pairs. The output,
            // enable, host and printer entries that follow are single labels.
            _SysInfoDispSetting.EmergencySettingItemView.EmergencyDiscreminationItemsLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.EmergencySettingItemView.EmergencyDiscreminationItemsLabelData.Caption);
            _SysInfoDispSetting.EmergencySettingItemView.EmergencyDiscreminationItemsExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.EmergencySettingItemView.EmergencyDiscreminationItemsExplanationData.Caption);
            _SysInfoDispSetting.EmergencySettingItemView.EmergencyDiscreminationcharStringLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.EmergencySettingItemView.EmergencyDiscreminationcharStringLabelData.Caption);
            _SysInfoDispSetting.EmergencySettingItemView.EmergencyDiscreminationcharStringExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.EmergencySettingItemView.EmergencyDiscreminationcharStringExplanationData.Caption);
            _SysInfoDispSetting.EmergencySettingItemView.EmergencyOutputStopDeviceLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.EmergencySettingItemView.EmergencyOutputStopDeviceLabelData.Caption);
            _SysInfoDispSetting.EmergencySettingItemView.EmergencyOutputStopDeviceExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.EmergencySettingItemView.EmergencyOutputStopDeviceExplanationData.Caption);
            _SysInfoDispSetting.EmergencySettingItemView.EmergencyOutputLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.EmergencySettingItemView.EmergencyOutputLabelData.Caption);
            _SysInfoDispSetting.EmergencySettingItemView.EmergencyEnableLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.EmergencySettingItemView.EmergencyEnableLabelData.Caption);
            // These host and printer labels have the same names as the output section's check
            // items, but they are separate properties on EmergencySettingItemView. Their
            // LocalizeInfo comes from this section's own Captions, so their wording can differ
            // from the output section's.
            _SysInfoDispSetting.EmergencySettingItemView.EmergencyHost1LabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.EmergencySettingItemView.EmergencyHost1LabelData.Caption);
            _SysInfoDispSetting.EmergencySettingItemView.EmergencyHost2LabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.EmergencySettingItemView.EmergencyHost2LabelData.Caption);
            _SysInfoDispSetting.EmergencySettingItemView.EmergencyHost3LabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.EmergencySettingItemView.EmergencyHost3LabelData.Caption);
            _SysInfoDispSetting.EmergencySettingItemView.EmergencyHost4LabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.EmergencySettingItemView.EmergencyHost4LabelData.Caption);
            _SysInfoDispSetting.EmergencySettingItemView.EmergencyPrinter1LabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.EmergencySettingItemView.EmergencyPrinter1LabelData.Caption);
            _SysInfoDispSetting.EmergencySettingItemView.EmergencyPrinter2LabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.EmergencySettingItemView.EmergencyPrinter2LabelData.Caption);

            // リモートメンテナンス情報
            _SysInfoDispSetting.RemoteMaintenanceSettingItemView.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.RemoteMaintenanceSettingItemView.Caption);
            // Remote maintenance has one label and explanation pair for the contract, followed by
            // the single login-check mode label.
            _SysInfoDispSetting.RemoteMaintenanceSettingItemView.RemoteMaintenanceContractLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.RemoteMaintenanceSettingItemView.RemoteMaintenanceContractLabelData.Caption);
            _SysInfoDispSetting.RemoteMaintenanceSettingItemView.RemoteMaintenanceContractExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.RemoteMaintenanceSettingItemView.RemoteMaintenanceContractExplanationData.Caption);
            _SysInfoDispSetting.RemoteMaintenanceSettingItemView.RemoteMaintenaceLoginchckModeLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.RemoteMaintenanceSettingItemView.RemoteMaintenaceLoginchckModeLabelData.Caption);
            
            // ディスク情報設定
            _SysInfoDispSetting.DiskCapacitySettingItemView.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DiskCapacitySettingItemView.Caption);
            // In the disk capacity section, check items and entries ending in msg, Explanation or
            // ExplanationData are all handled as plain Caption lookups. The suffix does not change
            // how they are localized.
            _SysInfoDispSetting.DiskCapacitySettingItemView.DiskFullcapacityLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DiskCapacitySettingItemView.DiskFullcapacityLabelData.Caption);
            _SysInfoDispSetting.DiskCapacitySettingItemView.DiskFullcapacityExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DiskCapacitySettingItemView.DiskFullcapacityExplanationData.Caption);
            _SysInfoDispSetting.DiskCapacitySettingItemView.DiskAutoDeleteLblData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DiskCapacitySettingItemView.DiskAutoDeleteLblData.Caption);
            _SysInfoDispSetting.DiskCapacitySettingItemView.DiskAutoDeleteLblDatamsg.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DiskCapacitySettingItemView.DiskAutoDeleteLblDatamsg.Caption);
            // The auto-delete and manual-setting check items get their LocalizeInfo through the
            // same lookup as the labels around them.
            _SysInfoDispSetting.DiskCapacitySettingItemView.DiskAutoDeleteChckData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DiskCapacitySettingItemView.DiskAutoDeleteChckData.Caption);
            _SysInfoDispSetting.DiskCapacitySettingItemView.DiskImageDeletevalueLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DiskCapacitySettingItemView.DiskImageDeletevalueLabelData.Caption);
            _SysInfoDispSetting.DiskCapacitySettingItemView.DiskImageDeletevalueExplanationData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DiskCapacitySettingItemView.DiskImageDeletevalueExplanationData.Caption);
            _SysInfoDispSetting.DiskCapacitySettingItemView.DiskManualSettingChckData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DiskCapacitySettingItemView.DiskManualSettingChckData.Caption);
            _SysInfoDispSetting.DiskCapacitySettingItemView.DiskAutoRemovalLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DiskCapacitySettingItemView.DiskAutoRemovalLabelData.Caption);
            _SysInfoDispSetting.DiskCapacitySettingItemView.DiskAutoRemovalExplanation.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.DiskCapacitySettingItemView.DiskAutoRemovalExplanation.Caption);

            // スクリーンセーバ情報
            _SysInfoDispSetting.ScreenSaverSettingItemView.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.ScreenSaverSettingItemView.Caption);
            // Screen saver entries come in label and message pairs. These are the constructor's
            // last lookups, so once it returns, every section written above has LocalizeInfo set
            // on its header and listed labels.
            _SysInfoDispSetting.ScreenSaverSettingItemView.ScreenSaverTimeLabelData.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.ScreenSaverSettingItemView.ScreenSaverTimeLabelData.Caption);
            _SysInfoDispSetting.ScreenSaverSettingItemView.ScreenSaverTimeLabelDataMsg.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.ScreenSaverSettingItemView.ScreenSaverTimeLabelDataMsg.Caption);
            _SysInfoDispSetting.ScreenSaverSettingItemView.ScreenSaverAutoLogin.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.ScreenSaverSettingItemView.ScreenSaverAutoLogin.Caption);
            _SysInfoDispSetting.ScreenSaverSettingItemView.ScreenSaverAutoLoginMsg.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.ScreenSaverSettingItemView.ScreenSaverAutoLoginMsg.Caption);
            _SysInfoDispSetting.ScreenSaverSettingItemView.ScreenSaverExposureScreenLbl.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.ScreenSaverSettingItemView.ScreenSaverExposureScreenLbl.Caption);
            _SysInfoDispSetting.ScreenSaverSettingItemView.ScreenSaverExposureScreenLblMsg.LocalizeInfo = localizeDictionary.GetLocalizeValue(_SysInfoDispSetting.ScreenSaverSettingItemView.ScreenSaverExposureScreenLblMsg.Caption);
        }

        /// <summary>
        /// IDシステム情報ディスプレイ-リストボックス更新
        /// </summary>
        /// <param name="displaySettings"></param>
        private void UpdateComboxItems(SystemInfoSettingDomainExtenderSetting.DisplayValuesSetting displaySettings)
        {
            // Each entry in DisplayInfoList describes one selectable list: ItemName chooses the
            // target property, and Value1 holds dictionary keys, one per option, in display order.
            // If DisplayInfoList is empty, all three list properties keep whatever the XML gave
            // them.
            foreach (var info in displaySettings.DisplayInfoList)
            {
                // A new DisplayValue is created for each entry, so each assigned property gets its
                // own list object and no two properties share entries. The loop relies on a fresh
                // DisplayValue exposing a Value1 that it can Add to.
                SystemInfoSettingDomainExtenderSetting.DisplayValue values = new SystemInfoSettingDomainExtenderSetting.DisplayValue();

                // 各表示項目の値に対して多言語化を行う
                for (int i = 0; i < info.Value1.Count; ++i)
                {
                    // Each key is replaced by the Value of its lookup result, keeping order and
                    // duplicates. For example, keys A, B, A give three localized strings in that
                    // order, and an empty Value1 gives an empty list. Only the text is kept here,
                    // while the constructor's label lines store the whole lookup result.
                    values.Value1.Add(localizeDictionary.GetLocalizeValue(info.Value1[i]).Value);
                }

                // 各表示項目の値をプロパティに設定する
                switch (info.ItemName)
                {
                    // Tag = OutputEmbeddedPositionListData 出力設定 - 印影上側
                    case "OutputEmbeddedPositionListData":
                        // Assigning replaces any list the XML provided for this property. If
                        // DisplayInfoList holds two entries with this ItemName, the later one
                        // wins, because each assignment overwrites the one before.
                        _SysInfoDispSetting.OutputEmbeddedPositionListData = values.Value1;
                        break;
                    // Tag = OutputEmbeddedSizeListData 出力設定 - 印影サイズ
                    case "OutputEmbeddedSizeListData":
                        // The embedded size list follows the same replacement rule: the last
                        // matching entry replaces what the XML provided.
                        _SysInfoDispSetting.OutputEmbeddedSizeListData = values.Value1;
                        break;
                    // Tag = InspectionSeriousInformationListData システム情報
                    case "InspectionSeriousInformationListData":
                        // The switch has no default case. An ItemName that matches none of the
                        // three cases has its localized values built and then dropped without
                        // error.
                        _SysInfoDispSetting.InspectionSeriousInformationListData = values.Value1;
                        break;
                }
            }
        }
    }
}
