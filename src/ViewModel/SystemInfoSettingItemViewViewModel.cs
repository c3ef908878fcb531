/*
 * Backs a settings page that shows and edits system information: facility, device, network, login,
 * examination, output, emergency, remote maintenance, disk capacity and screen saver. Most
 * editable values are stored in the wrapped item model, and localized label text, option lists and
 * visibility flags come from that model's display setting. The IDataErrorInfo indexer uses the
 * label property names as keys. Depending on the model's setting mode, it validates values,
 * records failing names in the model's error list, or hides labels. The constructor reads the C:
 * drive size to build the disk-percentage choices, and Loadprioritysetting must run before the Up
 * and Down commands reorder the five output priorities.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain;
using Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model;
using Dradevio.Consoles.Domains.Extenders.Settings.SystemInfoSettingDomainExtenderSetting;
using Dradevio.Platform.Domains.Settings.ImageAcquisitionDomain;
using Dradevio.Platform.Frameworks.Settings;
using Dradevio.Consoles.DataManagers.Settings.OrderDataManager;
using Dradevio.Consoles.DomainExtenders.Settings.ImageOutputConditionDomainExtender;
using Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Command;
using System.ComponentModel;
using Dradevio.Platform.Frameworks.Datas;
using System.Windows;
using System.Windows.Input;
using System.Management;
using System.IO;
using Dradevio.Consoles.DataManagers.Settings.XRayDeviceDataManager;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.ViewModel
{    /// <summary>
     /// SystemInfoSettingItemViewに渡されるViewModelクラス
     /// </summary>
    public class SystemInfoSettingItemViewViewModel : INotifyPropertyChanged,IDataErrorInfo
    {

        #region 変数

        /// <summary>
        /// Overwritten from _ItemViewModel.DomainSettingMode at the start of every IsValid(string)
        /// call, so it holds the mode seen by the latest validation query rather than the mode at
        /// construction.
        /// </summary>
        private SettingMode _settingMode;

        private DelegateCommand<object> addCommand;

        /// <summary>
        /// Both fields are replaced each time BtnUp or BtnDown is read, so they hold only the most
        /// recently built command, not a value assigned through the setters.
        /// </summary>
        private RelayCommand _UpCommand;
        private RelayCommand _DownCommand;

        /// <summary>
        /// The store behind every pass-through property in this class. If ItemViewModel is given a
        /// new model later, _SystemInfoDisplaySetting and the disk lists still come from the model
        /// passed to the constructor.
        /// </summary>
        SystemInfoSettingItemViewModel _ItemViewModel;
        /// <summary>
        /// Taken once from the model's ItemViewData in the constructor. Every *DataBind label,
        /// every *ListData list and every ShowSimple, ShowDetail or ShowUserTool visibility flag is
        /// read through it.
        /// </summary>
        SystemInfoDisplaySetting _SystemInfoDisplaySetting;

        /// <summary>
        /// Whole-gigabyte total size of C: as text, for example "238". LoadDiskSizePercentaze
        /// parses it back with int.Parse, so it must stay a plain integer string.
        /// </summary>
        private string _diskSize;
        /// <summary>
        /// Holds what GetFreeSpace("C:") returns: the drive's total size in gigabytes as a
        /// fraction, or 0 when the management query gives no size.
        /// </summary>
        private double _diskSizeinMb;
        /// <summary>
        /// Display texts for the disk-percentage popup. Entry i pairs with entry i of
        /// _disksizevalue, and both lists are filled in the same loop so their counts match.
        /// </summary>
        private List<string> _diskpercentaceList;
        /// <summary>
        /// Whole-gigabyte amounts, one for each percentage option; DiskpercentaceIndex copies one
        /// of them into AutoRemovalSize.
        /// </summary>
        private List<int> _disksizevalue;
        /// <summary>
        /// Free space on C:\ in whole gigabytes, truncated. It stays 0 when no drive named C:\ is
        /// listed, and it is the upper bound of the auto-removal validation.
        /// </summary>
        private long _freespace;

        /// <summary>
        /// プロパティ変更通知イベント
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = delegate { };
        #endregion

        #region プロパティ
        /// <summary>
        /// Command execution event handler
        /// </summary>
        public DelegateCommand<object> AddCommand
        {
            get { return addCommand; }
            set { addCommand = value; }
        }

        /// <summary>
        /// システム情報表示設定
        /// </summary>

        public SystemInfoDisplaySetting SystemInfoDisplaySettingobj
        {
            // Every label and option-list property dereferences this object, so setting it to null
            // makes their next read throw NullReferenceException. The setter raises no change
            // notification, so bound labels keep their old text until they are read again.
            get { return _SystemInfoDisplaySetting; }
            set
            {
                _SystemInfoDisplaySetting = value;
            }
        }

        /// <summary>
        /// Starts Visible and is set to Collapsed only by a Service-mode validation query; nothing
        /// in this class sets it back.
        /// </summary>
        private Visibility _hideusertool = Visibility.Visible;
        /// <summary>
        /// ユーザーツールの表示状態
        /// </summary>

        public Visibility HideUserTool
        {
            get { return _hideusertool; }
            // The setter raises no PropertyChanged, so a view bound to HideUserTool sees a change
            // only when it reads the property again.
            set {
                _hideusertool = value;                
            }
        }

        /// <summary>
        /// Starts true; a Service-mode validation query sets it to false, also without a change
        /// notification.
        /// </summary>
        private bool _istextboxenable = true;
        /// <summary>
        /// テキストボックスの有効状態
        /// </summary>

        public bool IsTextboxEnable
        {
            get { return _istextboxenable; }
            set
            {
                _istextboxenable = value;
            }
        }

        /// <summary>
        /// システム情報のプロパティ
        /// </summary>
        public RelayCommand BtnUp
        {
            get
            {
                // Each read builds a new RelayCommand that ignores its parameter and calls
                // UpFunction. Enabling of the button is tracked separately through UpEnabled,
                // which SelectedindexPriority sets.
                _UpCommand = new RelayCommand(param => UpFunction());
                return _UpCommand;
            }
            set
            {
                _UpCommand = value;
            }
        }
        /// <summary>
        /// システム情報のプロパティ
        /// </summary>
        public RelayCommand BtnDown
        {
            get
            {
                // Same pattern as BtnUp: a fresh command on every read that calls DownFunction,
                // paired with DownEnabled for enabling.
                _DownCommand = new RelayCommand(param => DownFunction());
                return _DownCommand;
            }
            set
            {
                _DownCommand = value;
            }
        }

        public string DiskSize
        {
            // Set once by the constructor. Assigning a new value here does not rebuild the
            // percentage lists, because LoadDiskSizePercentaze runs only during construction.
            get { return _diskSize; }
            set
            {
                _diskSize = value;
            }
        }

        /// <summary>
        /// コンソール情報(ConsoleSetting.xml)のプロパティ
        /// </summary>
        public CConsoleSetting ConsoleSetting
        {
            get
            {
                // Reads through the model's SystemInfoSetting, so Loadprioritysetting reads its
                // five priority texts from this object and LoadMoveUpDown writes them back into
                // it.
                return _ItemViewModel.SystemInfoSetting.ConsoleSetting;
            }
            set
            {
                _ItemViewModel.SystemInfoSetting.ConsoleSetting = value;
            }
        }

        /// <summary>
        /// 環境情報(環境情報コンボボックスの情報)名
        /// </summary>
        public string EnvironmentInfoSectionName
        {
            get
            {
                // The three environment-info properties read and write the model's fields directly
                // and raise no notification, so two views over the same model share these values.
                return _ItemViewModel._environmentinfosectionname;
            }

            set
            {
                _ItemViewModel._environmentinfosectionname = value;
            }
        }

        /// <summary>
        /// 環境情報(機種情報コンボボックスの情報)名
        /// </summary>
        public string EnvironmentInfoManufacturer
        {
            get
            {
                return _ItemViewModel._environmentinfomanufacturer;
            }

            set
            {
                _ItemViewModel._environmentinfomanufacturer = value;
            }
        }

        /// <summary>
        /// 環境情報(モデルコンボボックスの情報)名
        /// </summary>
        public string EnvironmentInfoModelName
        {
            get
            {
                return _ItemViewModel._environmentinfomodelname;
            }

            set
            {
                _ItemViewModel._environmentinfomodelname = value;
            }
        }

        /// <summary>
        /// デバイスデータのプロパティ
        /// </summary>
        public List<Model.CDeviceData> DeviceData
        {
            get
            {
                // Returns the model's own list reference, so adding to or removing from the
                // returned list changes the model's device data.
                return _ItemViewModel.DeviceData;
            }

            set
            {
                _ItemViewModel.DeviceData = value;
            }
        }


        /// <summary>
        /// PatientIdPaddingMinLengthのプロパティ
        /// </summary>
        public string PatientIdPaddingMinLength
        {
            get
            {
                return _ItemViewModel.PatientIdPaddingMinLength;
            }

            set
            {
                // Raising the change for InspectionPatientIdLengthLblBind makes a binding that
                // validates through IDataErrorInfo query this["InspectionPatientIdLengthLblBind"]
                // again. In User mode that query checks the value against the bounds 0 and 64, so
                // "70" fails with the numbers message.
                _ItemViewModel.PatientIdPaddingMinLength = value;
                PropertyChanged(this, new PropertyChangedEventArgs("InspectionPatientIdLengthLblBind"));
            }
        }
        /// <summary>
        /// SystemInfoSettingItemViewModelのプロパティ
        /// </summary>
        public Model.SystemInfoSettingItemViewModel ItemViewModel
        {
            get
            {
                return _ItemViewModel;
            }

            set
            {
                // Replaces the model that every pass-through property reads. The display setting
                // and the disk lists stay those built from the constructor's model.
                _ItemViewModel = value;
            }
        }

        /// <summary>
        /// スクリーンセーバー設定情報(ScreenSaverSetting.xml)のプロパティ
        /// </summary>
        public ScreenSaverSetting ScreenSaverSetting
        {
            get
            {
                // This setting property and the ones after it hold no state of their own: each
                // reads and writes the model's matching *Info member, so changes made here show in
                // the model at once and raise no notification.
                return _ItemViewModel.ScreenSaverSettingInfo;
            }

            set
            {
                _ItemViewModel.ScreenSaverSettingInfo = value;
            }
        }
        
        /// <summary>
        /// プラットフォーム設定ファイルのプロパティ
        /// </summary>
        public Dradevio.Platform.Frameworks.Settings.PlatformSetting PlatformSetting
        {
            get
            {
                return _ItemViewModel.PlatformSettingInfo;
            }

            set
            {
                _ItemViewModel.PlatformSettingInfo = value;
            }
        }


        /// <summary>
        /// オーダーデータマネージャー設定ファイルのプロパティ
        /// </summary>
        public OrderDataManagerSetting OrderDataManagerSetting
        {
            get
            {
                return _ItemViewModel.OrderDataManagerSettingInfo;
            }

            set
            {
                _ItemViewModel.OrderDataManagerSettingInfo = value;
            }
        }
        
        /// <summary>
        /// 緊急患者ホスト出力設定情報(EmergencyPatientsHostOutputSetting.xml)のプロパティ
        /// </summary>
        public EmergencyPatientsHostOutputSetting EmergencyPatientsHostOutputSetting
        {
            get
            {
                return _ItemViewModel.EmergencyPatientsHostOutputSettingInfo;
            }

            set
            {
                _ItemViewModel.EmergencyPatientsHostOutputSettingInfo = value;
            }
        }

        /// <summary>
        /// オーバーレイプレビュー用アイコン情報設定情報(OverLayPreviewIconInfoSetting.xml)のプロパティ
        /// </summary>
        public OverLayPreviewIconInfoSetting OverLayPreviewIconInfoSetting
        {
            get
            {
                return _ItemViewModel.OverLayPreviewIconInfoSettingInfo;
            }

            set
            {
                _ItemViewModel.OverLayPreviewIconInfoSettingInfo = value;
            }
        }

        /// <summary>
        /// 自動出力設定情報(AutoOutputSetting.xml)のプロパティ
        /// </summary>
        public AutoOutputSetting AutoOutputSetting
        {
            get
            {
                return _ItemViewModel.AutoOutputSettingInfo;
            }

            set
            {
                _ItemViewModel.AutoOutputSettingInfo = value;
            }
        }

        /// <summary>
        /// 自動出力の待ち時間
        /// </summary>
        public string WaitTime
        {
            get
            {
                return _ItemViewModel.WaitTime;
            }

            set
            {
                // After the model is updated, the change for OutputAutoOutputLabelDataBind reruns
                // the wait-time check. For example, "abc" fails the integer parse, and "5" goes on
                // to the display validator.
                _ItemViewModel.WaitTime = value;
                PropertyChanged(this, new PropertyChangedEventArgs("OutputAutoOutputLabelDataBind"));

            }
        }

        /// <summary>
        /// ホスト出力オーバーレイ表示設定情報(HostOutputOverLayDisplaySetting.xml)のプロパティ
        /// </summary>
        public HostOutputOverLayDisplaySetting HostOutputOverLayDisplaySetting
        {
            get
            {
                return _ItemViewModel.HostOutputOverLayDisplaySettingInfo;
            }

            set
            {
                _ItemViewModel.HostOutputOverLayDisplaySettingInfo = value;
            }
        }
        /// <summary>
        /// HostOutputOverLayPrinterDisplaySettingのプロパティ
        /// </summary>
        public PrintOutputOverLayDisplaySetting HostOutputOverLayPrinterDisplaySetting
        {
            get
            {
                return _ItemViewModel.HostOutputOverLayPrinterDisplaySettingInfo;
            }

            set
            {
                _ItemViewModel.HostOutputOverLayPrinterDisplaySettingInfo = value;
            }
        }
        /// <summary>
        /// StudyIDSerialのプロパティ
        /// </summary>
        public string StudyIDSerial
        {
            get
            {
                return _ItemViewModel.StudyIDSerial;
            }

            set
            {
                _ItemViewModel.StudyIDSerial = value;
                // Raising InspectionCountervalueLblBind makes Dealer and User modes recheck the
                // serial with ConsoleValidate; Service mode has no case for that name, so it
                // returns null there.
                PropertyChanged(this, new PropertyChangedEventArgs("InspectionCountervalueLblBind"));
            }
        }
  
        /// <summary>
        /// ConfigurationInfoのプロパティ
        /// </summary>
        public ConfigurationInfo ConfigurationInfo
        {
            get
            {
                return _ItemViewModel.ConfigurationInfoInfo;
            }

            set
            {
                _ItemViewModel.ConfigurationInfoInfo = value;
            }
        }
        /// <summary>
        /// RoomConfigurationSettingのプロパティ
        /// </summary>
        public RoomConfigSettings RoomConfigSettings
        {
            get
            {
                return _ItemViewModel.RoomConfigSettingsInfo;
            }

            set
            {
                _ItemViewModel.RoomConfigSettingsInfo = value;
            }
        }
        /// <summary>
        /// ExposureRoomNameのプロパティ
        /// </summary>
        public string ExposureRoomName
        {
            get
            {
                return _ItemViewModel.ExposureRoomName;
            }

            set
            {
                _ItemViewModel.ExposureRoomName = value;
                // Raising DeviceExamRoomNameLabelDataBind makes all three modes recheck the room
                // name, using a character count with the bounds 1 and 10.
                PropertyChanged(this, new PropertyChangedEventArgs("DeviceExamRoomNameLabelDataBind"));
            }
        }
        /// <summary>
        /// Versionのプロパティ
        /// </summary>
        public string Version
        {
            get
            {
                return _ItemViewModel.Version;
            }

            set
            {
                _ItemViewModel.Version = value;
            }
        }
        /// <summary>
        /// UniqueIDのプロパティ
        /// </summary>
        public string UniqueId
        {
            get
            {
                return _ItemViewModel.UniqueId;
            }

            set
            {
                _ItemViewModel.UniqueId = value;
                // Raising DeviceUniqueIDLabelDataBind makes all three modes recheck the ID against
                // the bounds 1 and 255, so a value such as "300" is recorded in the model's error
                // list.
                PropertyChanged(this, new PropertyChangedEventArgs("DeviceUniqueIDLabelDataBind"));
            }
        }

        /// <summary>
        /// SectionNameのプロパティ
        /// </summary>
        public string SectionName
        {
            get
            {
                return _ItemViewModel.SectionName;
            }

            set
            {
                _ItemViewModel.SectionName = value;
            }
        }
        
        /// <summary>
        /// False by default, so IsValid returns " " for DevicePharmaceuticalLabelDataBind in every
        /// mode until this is set true. The setter raises no change for that label.
        /// </summary>
        private bool _PharameuticalVisibility = false;
        public bool PharameuticalVisibility
        {
            get { return _PharameuticalVisibility; }
            set
            {
                _PharameuticalVisibility = value;
            }
        }
        
        private bool _loginmode;
            /// <summary>
        /// LoginModeのプロパティ
        /// </summary>
        public bool LoginMode
        {
            get
            {
                // The value is worked out on each read from the platform login setting: only
                // LoginMethod.Auto reads as true, and any other method reads as false. The backing
                // field is overwritten on every get.
                if (_ItemViewModel.CommonPlatformSettingInfo.Login.AutoLogin.LoginMode == LoginManageSetting.AutoLoginSetting.LoginMethod.Auto)
                {
                    _loginmode = true; 
                }
                else
                {
                    _loginmode = false;
                }
                return _loginmode;

            }
            set
            {
                _loginmode = value;
                // True writes Auto and false writes Manual, so a method other than those two is
                // replaced by Manual when false is assigned.
                if(_loginmode)
                {
                    _ItemViewModel.CommonPlatformSettingInfo.Login.AutoLogin.LoginMode= LoginManageSetting.AutoLoginSetting.LoginMethod.Auto;
                }
                else 
                {
                    _ItemViewModel.CommonPlatformSettingInfo.Login.AutoLogin.LoginMode = LoginManageSetting.AutoLoginSetting.LoginMethod.Manual; 
                }
            }
        }
        /// <summary>
        /// HardDrive の 空き容量に関するプロパティ
        /// </summary>
        public long Freespace
        {
            get
            {
                // Filled by GetFreeSpace during construction. IsValid turns it to an int with
                // int.Parse(Freespace.ToString()) for the upper bound of the auto-removal check.
                return _freespace;
            }
            set
            {
                _freespace = value;
            }
        }
        /// <summary>
        /// DiskAutoRemovalLabelのプロパティ
        /// </summary>
        public string AutoRemovalSize
        {
            get
            {
                return _ItemViewModel.AutoRemovalSize;
            }

            set
            {
                _ItemViewModel.AutoRemovalSize = value;
                // Raising DiskAutoRemovalLabelDataBind reruns the Dealer and User check of this
                // value against 1 and Freespace. DiskpercentaceIndex also assigns through this
                // setter, so choosing a percentage is validated too.
                PropertyChanged(this, new PropertyChangedEventArgs("DiskAutoRemovalLabelDataBind"));
            }
        }
        /// <summary>
        /// OverlayPreviewSelectdIndexのプロパティ
        /// </summary>
        public int OverlayPreviewSelectdIndex
        {
            get
            {
                return _ItemViewModel.OverlayPreviewSelectdIndex;
            }

            set
            {
                // Pass-through to the model with no notification and no validation case.
                _ItemViewModel.OverlayPreviewSelectdIndex = value;
            }
        }

        /// <summary>
        /// Priorのプロパティ
        /// </summary>
        public string PriorDeleteFixValue
        {
            get
            {
                return _ItemViewModel.PriorDeleteFixValue;
            }

            set
            {
                _ItemViewModel.PriorDeleteFixValue = value;
                // Raising DiskImageDeletevalueLabelDataBind reruns a numeric check, which exists
                // only in User mode; Dealer and Service return null for that name.
                PropertyChanged(this, new PropertyChangedEventArgs("DiskImageDeletevalueLabelDataBind"));
            }
        }

        /// <summary>
        /// 施設情報に関するプロパティ
        /// </summary>
        public string InstitutionTelNo
        {
            get
            {
                return _ItemViewModel.InstitutionTelNo;
            }

            set
            {
                _ItemViewModel.InstitutionTelNo = value;
                // Raising InstitutionTelephoneLabelDataBind reruns Lv0ValidateAscii on the number
                // in every mode, and it is one of the three checks that IsValid() combines.
                PropertyChanged(this, new PropertyChangedEventArgs("InstitutionTelephoneLabelDataBind"));
            }
        }

        /// <summary>
        /// 施設情報に関するプロパティ
        /// </summary>
        public string InstitutionName
        {
            get
            {
                return _ItemViewModel.InstitutionName;
            }

            set
            {
                // Pass-through with no validation case and no change notification.
                _ItemViewModel.InstitutionName = value;
            }
        }

        /// <summary>
        /// InstitutionAddressのプロパティ
        /// </summary>
        public string InstitutionAddress
        {
            get
            {
                return _ItemViewModel.InstitutionAddress;
            }

            set
            {
                _ItemViewModel.InstitutionAddress = value;
            }
        }
        

        /// <summary>
        /// シリアル号機のプロパティ
        /// </summary>
        public string SerialNumber
        {
            get
            {
                return _ItemViewModel.SerialNumber;
            }

            set
            {
                // Pass-through to the model; the serial number has no validation case of its own.
                _ItemViewModel.SerialNumber = value;
            }
        }

        #region 施設情報

        /// <summary>
        /// 施設情報ラベルのプロパティ
        /// </summary>
        public string InstitutionInfoSettingLabelDataBind
        {
            get
            {
                // Each label getter returns LocalizeInfo.Value from the display setting and has no
                // setter, so it throws NullReferenceException if any object in the chain is null.
                // The property name also serves as a string key in IsValid, so renaming one
                // quietly drops its validation or visibility case. This header is hidden per mode
                // by ShowSimple, ShowDetail or ShowUserTool.
                return SystemInfoDisplaySettingobj.InstitutionInfoItemView.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 施設情報の施設名ラベルのプロパティ
        /// </summary>
        public string InstitutionNameLabelDataBind
        {
            get
            {
                // Hidden in Dealer mode when its ShowSimple flag is false; User and Service modes
                // have no case for it.
                return SystemInfoDisplaySettingobj.InstitutionInfoItemView.InstitutionNameLabelData.LocalizeInfo.Value;
            }

        }

        /// <summary>
        /// 施設情報の施設名ラベル説明文のプロパティ
        /// </summary>
        public string InstitutionNameLabelExplanationDataBind
        {
            get
            {
                // IsValid has no case for any *Explanation* name, so explanation labels return
                // null and stay visible in every mode.
                return SystemInfoDisplaySettingobj.InstitutionInfoItemView.InstitutionNameLabelExplanationData.LocalizeInfo.Value;
            }
        }

        /// <summary>
        /// 施設情報の所在地ラベルのプロパティ
        /// </summary>
        public string InstitutionLocationLabelDataBind
        {
            get
            {
                // Like the facility name, only Dealer mode uses this name, checking the label's
                // ShowSimple flag.
                return SystemInfoDisplaySettingobj.InstitutionInfoItemView.InstitutionLocationLabelData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 施設情報の所在地ラベル説明文のプロパティ
        /// </summary>
        public string InstitutionLocationLabelExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.InstitutionInfoItemView.InstitutionLocationLabelExplanationData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 施設情報の電話番号ラベルのプロパティ
        /// </summary>
        public string InstitutionTelephoneLabelDataBind
        {
            get
            {
                // Also the key for validating InstitutionTelNo in all three modes. The text check
                // is Lv0ValidateAscii, and a failure is recorded in the model's error list.
                return SystemInfoDisplaySettingobj.InstitutionInfoItemView.InstitutionTelephoneLabelData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 施設情報の電話番号ラベル説明文のプロパティ
        /// </summary>
        public string InstitutionTelephoneLabelExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.InstitutionInfoItemView.InstitutionTelephoneLabelExplanationData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 施設情報の所属名ラベルのプロパティ
        /// </summary>
        public string InstitutionDepartmentNameLabelDataBind
        {
            get
            {
                // Dealer mode hides this label through its ShowSimple flag; other modes return
                // null for it.
                return SystemInfoDisplaySettingobj.InstitutionInfoItemView.InstitutionDepartmentNameLabelData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 施設情報の所属名ラベル説明文のプロパティ
        /// </summary>
        public string InstitutionDepartmentNameLabelExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.InstitutionInfoItemView.InstitutionDepartmentNameLabelExplanationData.LocalizeInfo.Value;
            }
        }
        #endregion

        #region 装置情報

        /// <summary>
        /// 装置情報ラベルのプロパティ
        /// </summary>
        public string DeviceInfoSettingLabelDataBind
        {
            get
            {
                // The device section header follows the mode's flag: ShowSimple in Dealer,
                // ShowDetail in User, ShowUserTool in Service.
                return SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 装置情報の装置メーカーのプロパティ
        /// </summary>
        public string DeviceManufacturerLabelDataBind
        {
            get
            {
                // Hidden in Dealer mode only, by the manufacturer label's ShowSimple flag.
                return SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.DeviceManufacturerLabelData.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// 装置情報の装置メーカー説明文のプロパティ
        /// </summary>
        public string DeviceManufacturerLabelExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.DeviceManufacturerLabelExplanationData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 装置情報のモデル名ラベルのプロパティ
        /// </summary>
        public string DeviceModelNameLabelDataBind
        {
            get
            {
                // Dealer-only visibility key, read from the model-name label's ShowSimple flag.
                return SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.DeviceModelNameLabelData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 装置情報のモデル名ラベル説明文のプロパティ
        /// </summary>
        public string DeviceModelNameLabelExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.DeviceModelNameLabelExplanationData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 装置情報のシリアル号機ラベルのプロパティ
        /// </summary>
        public string DeviceSerialNumberLabelDataBind
        {
            get
            {
                // Dealer-only visibility key, read from the serial-number label's ShowSimple flag.
                return SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.DeviceSerialNumberLabelData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 装置情報のシリアル号機ラベル説明文のプロパティ
        /// </summary>
        public string DeviceSerialNumberLabelExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.DeviceSerialNumberLabelExplanationData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 装置情報の製薬向け設定ラベルのプロパティ
        /// </summary>
        public string DevicePharmaceuticalLabelDataBind
        {
            get
            {
                // Visibility for this name does not come from the display setting. Every mode
                // returns " " while PharameuticalVisibility is false.
                return SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.DevicePharmaceuticalLabelData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 装置情報の製薬向け設定ラベル説明文のプロパティ
        /// </summary>
        public string DevicePharmaceuticalLabelExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.DevicePharmaceuticalLabelExplanationData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 装置情報のコンソール名ラベルのプロパティ
        /// </summary>
        public string DeviceConsoleNameLabelDataBind
        {
            get
            {
                // Dealer-only visibility key, read from the console-name label's ShowSimple flag.
                return SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.DeviceConsoleNameLabelData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 装置情報のコンソール名ラベル説明文のプロパティ
        /// </summary>
        public string DeviceConsoleNameLabelExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.DeviceConsoleNameLabelExplanationData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 装置情報のユニークIDラベルのプロパティ
        /// </summary>
        public string DeviceUniqueIDLabelDataBind
        {
            get
            {
                // The key for the UniqueId range check with bounds 1 and 255, used in all three
                // modes and included in IsValid().
                return SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.DeviceUniqueIDLabelData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 装置情報のユニークIDラベル説明文のプロパティ
        /// </summary>
        public string DeviceUniqueIDLabelExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.DeviceUniqueIDLabelExplanationData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 装置情報の撮影室ラベルのプロパティ
        /// </summary>
        public string DeviceExamRoomNameLabelDataBind
        {
            get
            {
                // The key for the ExposureRoomName character-count check with bounds 1 and 10,
                // used in all three modes and included in IsValid().
                return SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.DeviceExamRoomNameLabelData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 装置情報の撮影室ラベル説明文のプロパティ
        /// </summary>
        public string DeviceExamRoomNameLabelExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.DeviceExamRoomNameLabelExplanationData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 装置情報のバージョンラベルのプロパティ
        /// </summary>
        public string DeviceVersionLabelDataBind
        {
            get
            {
                // Dealer-only visibility key, read from the version label's ShowSimple flag.
                return SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.DeviceVersionLabelData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 装置情報のバージョンラベル説明文のプロパティ
        /// </summary>
        public string DeviceVersionLabelExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.DeviceVersionLabelExplanationData.LocalizeInfo.Value;
            }
        }
        #endregion

        #region ネットワーク設定

        /// <summary>
        /// ネットワーク設定ラベルのプロパティ
        /// </summary>
        public string NetworkSettingLabelDataBind
        {
            get
            {
                // The network section header is hidden by the flag for the current mode, the same
                // way as the other section headers.
                return SystemInfoDisplaySettingobj.NetworkSettingItemView.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// ネットワーク設定のアダプタラベルのプロパティ
        /// </summary>
        public string NetworkAdapterLabelDataBind
        {
            get
            {
                // Dealer-only visibility key, read from the adapter label's ShowSimple flag.
                return SystemInfoDisplaySettingobj.NetworkSettingItemView.NetworkAdapterLabelData.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// ネットワーク設定のアダプタラベル説明文のプロパティ
        /// </summary>
        public string NetworkAdapterLabelExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.NetworkSettingItemView.NetworkAdapterLabelExplanationData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// ネットワーク設定のIPアドレスラベルのプロパティ
        /// </summary>
        public string NetworkIPAddressLabelDataBind
        {
            get
            {
                // Visibility for this label depends on data rather than a flag: every mode returns
                // " " while the model's NetworkIpaddress is null.
                return SystemInfoDisplaySettingobj.NetworkSettingItemView.NetworkIPAddressLabelData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// ネットワーク設定のゲートウェイラベルのプロパティ
        /// </summary>
        public string NetworkDefaultGatewayLabelDataBind
        {
            get
            {
                // Hidden in every mode while the model's NetworkIpaddress1 is null; that field,
                // not a gateway flag, decides visibility.
                return SystemInfoDisplaySettingobj.NetworkSettingItemView.NetworkDefaultGatewayLabelData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// ネットワーク設定のサブネットマスクラベルのプロパティ
        /// </summary>
        public string NetworkSubnetMaskLabelDataBind
        {
            get
            {
                // Dealer-only visibility key, read from the subnet-mask label's ShowSimple flag.
                return SystemInfoDisplaySettingobj.NetworkSettingItemView.NetworkSubnetMaskLabelData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// ネットワーク設定のアポロシステムラベルのプロパティ
        /// </summary>
        public string NetworkApolloSystemLabelDataBind
        {
            get
            {
                // This label and the next one are Dealer-only visibility keys, each read from its
                // own label's ShowSimple flag.
                return SystemInfoDisplaySettingobj.NetworkSettingItemView.NetworkApolloSystemLabelData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// ネットワーク設定のCRシステムラベルのプロパティ
        /// </summary>
        public string NetworkCRSystemLabelDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.NetworkSettingItemView.NetworkCRSystemLabelData.LocalizeInfo.Value;
            }
        }
        #endregion

        #region ログイン設定

        /// <summary>
        /// ログインモードのプロパティ
        /// </summary>
        public List<string> LoginModeListData
        {
            get
            {
                // The setter replaces the list reference held by the display setting, so every
                // view sharing that setting sees the new list.
                return SystemInfoDisplaySettingobj.LoginModeListData;
            }
            set
            {
                SystemInfoDisplaySettingobj.LoginModeListData = value;
            }
        }

        /// <summary>
        /// ログイン設定ラベルのプロパティ
        /// </summary>
        public string LoginInfoSettingLabelDataBind
        {
            get
            {
                // The login section header follows the mode's flag: ShowSimple, ShowDetail or
                // ShowUserTool.
                return SystemInfoDisplaySettingobj.LoginInfoSettingItemView.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// ログイン設定のログインモードを選択するラベルのプロパティ
        /// </summary>
        public string LoginSelectLoginModeLabelDataBind
        {
            get
            {
                // Dealer and Service modes both hide this label by its ShowSimple flag; User mode
                // has no case for it.
                return SystemInfoDisplaySettingobj.LoginInfoSettingItemView.LoginSelectLoginModeLabelData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// ログイン設定のプロパティ
        /// </summary>
        public string LoginSelectLoginModeLabelExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.LoginInfoSettingItemView.LoginSelectLoginModeLabelExplanationData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// ログイン設定のプロパティ
        /// </summary>
        public string LoginSelectLoginModeLabelExplanationDataBind1
        {
            get
            {
                // A second explanation text read from the ...Data1 entry; like the other
                // explanations, it has no validation case.
                return SystemInfoDisplaySettingobj.LoginInfoSettingItemView.LoginSelectLoginModeLabelExplanationData1.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// ログインチェックのラベルのプロパティ
        /// </summary>
        public string LoginchckModeLabelDataBind
        {
            get
            {
                // No IsValid case uses this name, so it is never hidden or validated here.
                return SystemInfoDisplaySettingobj.LoginInfoSettingItemView.LoginchckModeLabelData.LocalizeInfo.Value;
            }
        }
        #endregion
        
        #region 検査情報

        /// <summary>
        /// 患者IDラベルのプロパティ
        /// </summary>
        public List<string> InspectionPatientIDListData
        {
            get
            {
                // The read-only list getters in this region return the display setting's own list,
                // so changing items in that list changes the shared setting.
                return SystemInfoDisplaySettingobj.InspectionPatientIDListData;
            }            
        }

        /// <summary>
        /// 患者氏名ラベルのプロパティ
        /// </summary>
        public List<string> InspectionPatientNameListData
        {
            get
            {
                return SystemInfoDisplaySettingobj.InspectionPatientNameListData;
            }
        }

        /// <summary>
        /// 性別ラベルのプロパティ
        /// </summary>
        public List<string> InspectionGenderListData
        {
            get
            {
                return SystemInfoDisplaySettingobj.InspectionGenderListData;
            }
        }

        /// <summary>
        /// 生年月日ラベルのプロパティ
        /// </summary>
        public List<string> InspectionDOBListData
        {
            get
            {
                return SystemInfoDisplaySettingobj.InspectionDOBListData;
            }
        }

        /// <summary>
        /// 重度情報のプロパティ
        /// </summary>
        public List<string> InspectionSeriousInformationListData
        {
            get
            {
                // Unlike the other examination lists, this one can be replaced; the setter stores
                // the new reference in the display setting.
                return SystemInfoDisplaySettingobj.InspectionSeriousInformationListData;
            }
            set
            {
                SystemInfoDisplaySettingobj.InspectionSeriousInformationListData = value;
            }
        }

        /// <summary>
        /// 検査開始時刻のプロパティ
        /// </summary>
        public List<string> InspectionStudyTimeListData
        {
            get
            {
                return SystemInfoDisplaySettingobj.InspectionStudyTimeListData;
            }
        }

        /// <summary>
        /// 検査計画作成元のプロパティ
        /// </summary>
        public List<string> InspectionStudyCreationListData
        {
            get
            {
                return SystemInfoDisplaySettingobj.InspectionStudyCreationListData;
            }
        }

        /// <summary>
        /// 撮影チェックIDの開始位置popupのプロパティ
        /// </summary>
        public List<string> InspectionChckstartListData
        {
            get
            {
                return SystemInfoDisplaySettingobj.InspectionChckstartListData;
            }

        }
        
        /// <summary>
        /// 検査情報ラベルのプロパティ
        /// </summary>
        public string InspectionInfoSettingLabelDataBind
        {
            get
            {
                // The examination section header is hidden per mode in the same way as the other
                // section headers.
                return SystemInfoDisplaySettingobj.InspectionInfoSettingItemView.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 検査情報の「撮影時に予約が必要」ラベルのプロパティ
        /// </summary>
        public string InspectionReservationRequiredLblMsgBind
        {
            get
            {
                // No validation or visibility case uses this name.
                return SystemInfoDisplaySettingobj.InspectionInfoSettingItemView.InspectionReservationRequiredLblMsg.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 検査情報のPatient ID part lengthラベルのプロパティ
        /// </summary>
        public string InspectionPatientIdLengthLblBind
        {
            get
            {
                // Only User mode uses this name: it checks PatientIdPaddingMinLength against the
                // bounds 0 and 64. The PatientIdPaddingMinLength setter raises this name.
                return SystemInfoDisplaySettingobj.InspectionInfoSettingItemView.InspectionPatientIdLengthLbl.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 検査情報のPatient ID part lengthラベルのプロパティ
        /// </summary>
        public string InspectionPatientIdLengthLblMsgBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.InspectionInfoSettingItemView.InspectionPatientIdLengthLblMsg.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 検査情報のStudyID Serial partラベルのプロパティ
        /// </summary>
        public string InspectionCountervalueLblBind
        {
            get
            {
                // The key for the StudyIDSerial check, used in Dealer and User modes only.
                return SystemInfoDisplaySettingobj.InspectionInfoSettingItemView.InspectionCountervalueLbl.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 検査情報のStudyID Serial part ラベルのプロパティ
        /// </summary>
        public string InspectionCountervalueLblMsgBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.InspectionInfoSettingItemView.InspectionCountervalueLblMsg.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 検査情報の検査ID発行方針ラベルのプロパティ
        /// </summary>
        public string InspectionIssueMethodLabelDataBind
        {
            get
            {
                // No IsValid case uses this name or its explanation.
                return SystemInfoDisplaySettingobj.InspectionInfoSettingItemView.InspectionIssueMethodLabelData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 検査情報の検査ID発行方針ラベル説明文のプロパティ
        /// </summary>
        public string InspectionIssueMethodExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.InspectionInfoSettingItemView.InspectionIssueMethodExplanationData.LocalizeInfo.Value;
            }
        }

        #endregion

        #region 出力条件設定
        /// <summary>
        /// 出力可否のプロパティ
        /// </summary>
        public List<string> OutputAvailbilityListData
        {
            get
            {
                // The read-only output lists return the display setting's instances directly.
                return SystemInfoDisplaySettingobj.OutputAvailbilityListData;
            }
        }
        /// <summary>
        /// 出力条件設定データのプロパティ
        /// </summary>
        public List<string> OutputEmbeddedPositionListData
        {
            get
            {
                return SystemInfoDisplaySettingobj.OutputEmbeddedPositionListData;
            }
            set
            {
                // Replaces the display setting's list reference for the embedded position choices.
                SystemInfoDisplaySettingobj.OutputEmbeddedPositionListData = value;
            }
        }

        /// <summary>
        /// 出力条件設定情報の埋め込みサイズプロパティ
        /// </summary>
        public List<string> OutputEmbeddedSizeListData
        {
            get
            {
                return SystemInfoDisplaySettingobj.OutputEmbeddedSizeListData;
            }
        }

        /// <summary>
        /// 出力条件設定の出力設定ラベルのプロパティ
        /// </summary>
        public string OutputSettingLabelDataBind
        {
            get
            {
                // The output section header is hidden per mode by the same section flags as the
                // other headers.
                return SystemInfoDisplaySettingobj.OutputSettingItemView.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 出力条件設定のバージョンマーク表示ラベルのプロパティ
        /// </summary>
        public string OutputOnVersionmarkDataBind
        {
            get
            {
                // No validation case uses this name.
                return SystemInfoDisplaySettingobj.OutputSettingItemView.OutputOnVersionmarkData.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// 出力条件設定の出力要否ラベルのプロパティ
        /// </summary>
        public string OutputRequireLabelDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.OutputSettingItemView.OutputRequireLabelData.LocalizeInfo.Value;
            }

        }

        /// <summary>
        /// 出力条件設定の出力要否メッセージラベルのプロパティ
        /// </summary>
        public string OutputRequireLabelDataMsgBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.OutputSettingItemView.OutputRequireLabelDataMsg.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// 出力条件設定のホスト1ラベルのプロパティ
        /// </summary>
        public string OutputHost1ChckDataBind
        {
            get
            {
                // The IsValid cases for output hosts and the printer use the
                // OutputHostNLabelDataBind and OutputPrinter1LabelDataBind names, not these Chck
                // names, so the check-box labels here return null in every mode.
                return SystemInfoDisplaySettingobj.OutputSettingItemView.OutputHost1ChckData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 出力条件設定のホスト2ラベルのプロパティ
        /// </summary>
        public string OutputHost2ChckDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.OutputSettingItemView.OutputHost2ChckData.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// 出力条件設定のホスト3ラベルのプロパティ
        /// </summary>
        public string OutputHost3ChckDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.OutputSettingItemView.OutputHost3ChckData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 出力条件設定のホスト4ラベルのプロパティプロパティ
        /// </summary>
        public string OutputHost4ChckDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.OutputSettingItemView.OutputHost4ChckData.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// 出力条件設定のプリンタ1ラベルのプロパティ
        /// </summary>
        public string OutputPrinter1ChckDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.OutputSettingItemView.OutputPrinter1ChckData.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// 出力条件設定のプリンタ2ラベルのプロパティ
        /// </summary>
        public string OutputPrinter2ChckDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.OutputSettingItemView.OutputPrinter2ChckData.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// 出力条件設定の反転マーク表示ラベルのプロパティ
        /// </summary>
        public string OutputFilpMarkOnOffLabelDataBind
        {
            get
            {
                // Only the flip-mark position and size labels have Dealer-mode ShowSimple cases;
                // this on/off label and all the explanations have none.
                return SystemInfoDisplaySettingobj.OutputSettingItemView.OutputFilpMarkOnOffLabelData.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// 出力条件設定の反転マーク表示ラベル説明文のプロパティ
        /// </summary>
        public string OutputFilpMarkOnOffExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.OutputSettingItemView.OutputFilpMarkOnOffExplanationData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 出力条件設定の反転マーク表示位置ラベルのプロパティ
        /// </summary>
        public string OutputFilpMarkPositionLabelDataBind
        {
            get
            {
                // Dealer-only visibility key, read from the position label's ShowSimple flag.
                return SystemInfoDisplaySettingobj.OutputSettingItemView.OutputFilpMarkPositionLabelData.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// 出力条件設定の反転マーク表示位置ラベル説明文のプロパティ
        /// </summary>
        public string OutputFilpMarkPositionExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.OutputSettingItemView.OutputFilpMarkPositionExplanationData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 出力条件設定の反転マークサイズラベルのプロパティ
        /// </summary>
        public string OutputFilpMarkSizeLabelDataBind
        {
            get
            {
                // Dealer-only visibility key, read from the size label's ShowSimple flag.
                return SystemInfoDisplaySettingobj.OutputSettingItemView.OutputFilpMarkSizeLabelData.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// 出力条件設定の反転マークサイズラベル説明文のプロパティ
        /// </summary>
        public string OutputFilpMarkSizeExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.OutputSettingItemView.OutputFilpMarkSizeExplanationData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 出力条件設定の自動出力指示ラベルのプロパティ
        /// </summary>
        public string OutputAutoOutputLabelDataBind
        {
            get
            {
                // The key for the WaitTime check in Dealer and User modes: first an integer parse,
                // then DisplayValidate's wait-time rule. WaitTime's setter raises this name.
                return SystemInfoDisplaySettingobj.OutputSettingItemView.OutputAutoOutputLabelData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 出力条件設定の自動出力指示説明文のプロパティ
        /// </summary>
        public string OutputAutoOutputExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.OutputSettingItemView.OutputAutoOutputExplanationData.LocalizeInfo.Value;
            }
        }

        #endregion

        #region 緊急設定


        /// <summary>
        /// 緊急患者識別項目のプロパティ
        /// </summary>
        public List<string> EmergencyPatientIdentificationItemListData
        {
            get
            {
                // The read-only emergency lists return the display setting's own instances.
                return SystemInfoDisplaySettingobj.EmergencyPatientIdentificationItemListData;
            }
        }
        /// <summary>
        /// ホスト1のプロパティ
        /// </summary>
        public List<string> EmergencyHost1ListData
        {
            get
            {
                return SystemInfoDisplaySettingobj.EmergencyHost1ListData;
            }

        }
        /// <summary>
        /// ホスト2のプロパティ
        /// </summary>
        public List<string> EmergencyHost2ListData
        {
            get
            {
                return SystemInfoDisplaySettingobj.EmergencyHost2ListData;
            }

        }
        /// <summary>
        /// ホスト3のプロパティ
        /// </summary>
        public List<string> EmergencyHost3ListData
        {
            get
            {
                return SystemInfoDisplaySettingobj.EmergencyHost3ListData;
            }

        }
        /// <summary>
        /// ホスト4のプロパティ
        /// </summary>
        public List<string> EmergencyHost4ListData
        {
            get
            {
                return SystemInfoDisplaySettingobj.EmergencyHost4ListData;
            }

        }
        /// <summary>
        /// プリンタ1のプロパティ
        /// </summary>
        public List<string> EmergencyPrinter1ListData
        {
            get
            {
                return SystemInfoDisplaySettingobj.EmergencyPrinter1ListData;
            }

        }
        /// <summary>
        /// プリンタ2のプロパティ
        /// </summary>
        public List<string> EmergencyPrinter2ListData
        {
            get
            {
                return SystemInfoDisplaySettingobj.EmergencyPrinter2ListData;
            }

        }

        /// <summary>
        /// 緊急設定ラベルのプロパティ
        /// </summary>
        public string EmergencySettingLabelDataBind
        {
            get
            {
                // The emergency section header is hidden per mode by its section flag.
                return SystemInfoDisplaySettingobj.EmergencySettingItemView.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 緊急設定の識別項目ラベルのプロパティ
        /// </summary>
        public string EmergencyDiscreminationItemsLabelDataBind
        {
            get
            {
                // Dealer-only visibility key, read from the identification-items label's
                // ShowSimple flag.
                return SystemInfoDisplaySettingobj.EmergencySettingItemView.EmergencyDiscreminationItemsLabelData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 緊急設定の果弁項目説明文のプロパティ
        /// </summary>
        public string EmergencyDiscreminationItemsExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.EmergencySettingItemView.EmergencyDiscreminationItemsExplanationData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 緊急設定の緊急文字列入力ラベルのプロパティ
        /// </summary>
        public string EmergencyDiscreminationcharStringLabelDataBind
        {
            get
            {
                // Dealer-only visibility key, read from the character-string label's ShowSimple
                // flag.
                return SystemInfoDisplaySettingobj.EmergencySettingItemView.EmergencyDiscreminationcharStringLabelData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 緊急設定の緊急文字列入力ラベルの説明文のプロパティ
        /// </summary>
        public string EmergencyDiscreminationcharStringExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.EmergencySettingItemView.EmergencyDiscreminationcharStringExplanationData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 緊急設定のホスト1ラベルのプロパティ
        /// </summary>
        public string EmergencyHost1LabelDataBind
        {
            get
            {
                // Each emergency host and printer label, hosts 1 to 4 and printers 1 and 2, has
                // its own Dealer-mode ShowSimple case.
                return SystemInfoDisplaySettingobj.EmergencySettingItemView.EmergencyHost1LabelData.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// 緊急設定のホスト2ラベルのプロパティ
        /// </summary>
        public string EmergencyHost2LabelDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.EmergencySettingItemView.EmergencyHost2LabelData.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// 緊急設定のホスト3ラベルのプロパティ
        /// </summary>
        public string EmergencyHost3LabelDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.EmergencySettingItemView.EmergencyHost3LabelData.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// 緊急設定のホスト4ラベルのプロパティ
        /// </summary>
        public string EmergencyHost4LabelDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.EmergencySettingItemView.EmergencyHost4LabelData.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// 緊急設定のプリンタ1ラベルのプロパティ
        /// </summary>
        public string EmergencyPrinter1LabelDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.EmergencySettingItemView.EmergencyPrinter1LabelData.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// 緊急設定のプリンタ2ラベルのプロパティ
        /// </summary>
        public string EmergencyPrinter2LabelDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.EmergencySettingItemView.EmergencyPrinter2LabelData.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// 緊急設定の停止対象出力機器ラベルのプロパティ
        /// </summary>
        public string EmergencyOutputStopDeviceLabelDataBind
        {
            get
            {
                // Dealer-only visibility key, read from the stop-device label's ShowSimple flag.
                return SystemInfoDisplaySettingobj.EmergencySettingItemView.EmergencyOutputStopDeviceLabelData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 緊急設定の停止対象出力機器説明文のプロパティ
        /// </summary>
        public string EmergencyOutputStopDeviceExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.EmergencySettingItemView.EmergencyOutputStopDeviceExplanationData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 緊急設定の緊急出力ラベルのプロパティ
        /// </summary>
        public string EmergencyOutputLabelDataBind
        {
            get
            {
                // No IsValid case uses this name or the enable label that follows.
                return SystemInfoDisplaySettingobj.EmergencySettingItemView.EmergencyOutputLabelData.LocalizeInfo.Value;
            }
        }
         /// <summary>
         /// 緊急データを有効にするか否かを選択など
         /// </summary>
        public string EmergencyEnableLabelDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.EmergencySettingItemView.EmergencyEnableLabelData.LocalizeInfo.Value;
            }
        }
        #endregion

        #region 遠隔メンテナンス設定


        /// <summary>
        /// ラジオボタン ダイレクトアクセスのプロパティ
        /// </summary>
        public List<string> RemoteMaintenanceContractListData
        {
            get
            {
                // The setter replaces the display setting's contract list reference.
                return SystemInfoDisplaySettingobj.RemoteMaintenanceContractListData;
            }
            set
            {
                SystemInfoDisplaySettingobj.RemoteMaintenanceContractListData = value;
            }
        }
        /// <summary>
        /// 遠隔メンテナンス設定ラベルのプロパティ
        /// </summary>
        public string RemoteMaintenanceSettingLabelDataBind
        {
            get
            {
                // The remote maintenance header is hidden per mode by its section flag.
                return SystemInfoDisplaySettingobj.RemoteMaintenanceSettingItemView.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 遠隔メンテナンス設定の契約種別ラベルのプロパティ
        /// </summary>
        public string RemoteMaintenanceContractLabelDataBind
        {
            get
            {
                // Dealer-only visibility key, read from the contract label's ShowSimple flag.
                return SystemInfoDisplaySettingobj.RemoteMaintenanceSettingItemView.RemoteMaintenanceContractLabelData.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// 遠隔メンテナンス設定の契約種別説明文のプロパティ
        /// </summary>
        public string RemoteMaintenanceContractExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.RemoteMaintenanceSettingItemView.RemoteMaintenanceContractExplanationData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// 遠隔メンテナンス設定のログインチェックのプロパティ
        /// </summary>
        public string RemoteMaintenaceLoginchckModeLabelDataBind
        {
            get
            {
                // No IsValid case uses this name.
                return SystemInfoDisplaySettingobj.RemoteMaintenanceSettingItemView.RemoteMaintenaceLoginchckModeLabelData.LocalizeInfo.Value;
            }
        }
        #endregion

        #region ディスク容量設定

        /// <summary>
        /// ディスク容量設定のプロパティ
        /// </summary>
        public List<string> DiskImageSizeListData
        {
            get
            {
                // The constructor reads this list once to build DiskpercentaceList and
                // DiskSizevalue. Replacing it later leaves those two lists unchanged.
                return SystemInfoDisplaySettingobj.DiskImageSizeListData;
            }
            set
            {
                SystemInfoDisplaySettingobj.DiskImageSizeListData = value;
            }
        }
        /// <summary>
        /// ディスク容量設定のプロパティ
        /// </summary>
        public List<string> DiskAutoDeleteTimeListData
        {
            get
            {
                // The setter replaces the display setting's auto-delete time list.
                return SystemInfoDisplaySettingobj.DiskAutoDeleteTimeListData;
            }
            set
            {
                SystemInfoDisplaySettingobj.DiskAutoDeleteTimeListData = value;
            }
        }

        /// <summary>
        /// ディスク容量設定のプロパティ
        /// </summary>
        public List<string> DiskImageDeleteThresholdListData
        {
            get
            {
                // The setter replaces the display setting's delete-threshold list.
                return SystemInfoDisplaySettingobj.DiskImageDeleteThresholdListData;
            }
            set
            {
                SystemInfoDisplaySettingobj.DiskImageDeleteThresholdListData = value;
            }
        }
        /// <summary>
        /// ディスク容量設定_Popupのリスト
        /// </summary>
        public List<string> DiskpercentaceList
        {
            get
            {
                // Built during construction, with entries such as "50% [ 119 ] " for a 238 GB
                // drive.
                return _diskpercentaceList;
            }
            set
            {
                _diskpercentaceList = value;
            }
        }
        /// <summary>
        /// ディスク容量設定_Popupのリスト
        /// </summary>
        public List<int> DiskSizevalue
        {
            get
            {
                // Whole-gigabyte amounts in the same order as DiskpercentaceList.
                return _disksizevalue;
            }
            set
            {
                _disksizevalue = value;
            }
        }

        /// <summary>
        /// -1 means no popup entry is chosen, so AutoRemovalSize keeps whatever value the model
        /// holds.
        /// </summary>
        private int _diskpercentaceindex = -1;
        /// <summary>
        /// The entry chosen in the DiskpercentaceList popup, -1 for none. Choosing entry i sets
        /// AutoRemovalSize to DiskSizevalue[i] and shows it.
        /// </summary>
        public int DiskpercentaceIndex
        {
            get { return _diskpercentaceindex; }
            set
            {
                _diskpercentaceindex = value;
                // A negative value only stores the index. An index at or past the end of
                // DiskSizevalue throws ArgumentOutOfRangeException.
                if (value >= 0)
                {
                    // For example, with DiskSizevalue [119, 190], index 1 gives "190". That value
                    // goes through the AutoRemovalSize setter, which reruns its validation, and
                    // then a change for AutoRemovalSize is raised so a text box bound to it shows
                    // the new value.
                    AutoRemovalSize = DiskSizevalue[value].ToString();
                    PropertyChanged(this, new PropertyChangedEventArgs("AutoRemovalSize"));
                }
            }
        }

        /// <summary>
        /// ディスク容量設定ラベルのプロパティ
        /// </summary>
        public string DiskCapacitySettingLabelDataBind
        {
            get
            {
                // The disk section header is hidden per mode by its section flag.
                return SystemInfoDisplaySettingobj.DiskCapacitySettingItemView.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// ディスク容量設定の画像データ容量ラベルのプロパティ
        /// </summary>
        public string DiskFullcapacityLabelDataBind
        {
            get
            {
                // Dealer-only visibility key, read from the full-capacity label's ShowSimple flag.
                return SystemInfoDisplaySettingobj.DiskCapacitySettingItemView.DiskFullcapacityLabelData.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// ディスク容量設定の画像データ容量ラベル説明文のプロパティ
        /// </summary>
        public string DiskFullcapacityExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.DiskCapacitySettingItemView.DiskFullcapacityExplanationData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// ディスク容量設定の自動削除ラベルのプロパティ
        /// </summary>
        public string DiskAutoDeleteLblDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.DiskCapacitySettingItemView.DiskAutoDeleteLblData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// ディスク容量設定の自動削除メッセージラベルのプロパティ
        /// </summary>
        public string DiskAutoDeleteLblDatamsgBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.DiskCapacitySettingItemView.DiskAutoDeleteLblDatamsg.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// ディスク容量設定の自動削除メッセージラベルのプロパティ
        /// </summary>
        public string DiskAutoDeleteChckDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.DiskCapacitySettingItemView.DiskAutoDeleteChckData.LocalizeInfo.Value;
            }
        }

        /// <summary>
        /// ディスク容量設定の自動削除無効のプロパティ種別ラベルのプロパティ
        /// </summary>
        public string DiskImageDeletevalueLabelDataBind
        {
            get
            {
                // The key for the User-mode numeric check of PriorDeleteFixValue.
                return SystemInfoDisplaySettingobj.DiskCapacitySettingItemView.DiskImageDeletevalueLabelData.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// ディスク容量設定の自動削除無効のプロパティ種別ラベル説明文のプロパティ
        /// </summary>
        public string DiskImageDeletevalueExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.DiskCapacitySettingItemView.DiskImageDeletevalueExplanationData.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// ディスク容量設定の手動設定のプロパティのプロパティ
        /// </summary>
        public string DiskManualSettingChckDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.DiskCapacitySettingItemView.DiskManualSettingChckData.LocalizeInfo.Value;
            }
        }

        /// <summary>
        /// ディスク容量設定 画像データ自動消去容量ラベルのプロパティ
        /// </summary>
        public string DiskAutoRemovalLabelDataBind
        {
            get
            {
                // The key for the AutoRemovalSize range check in Dealer and User modes, with
                // bounds 1 and Freespace in whole gigabytes.
                return SystemInfoDisplaySettingobj.DiskCapacitySettingItemView.DiskAutoRemovalLabelData.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// ディスク容量設定 画像データ自動消去容量ラベル説明文のプロパティ
        /// </summary>
        public string DiskAutoRemovalExplanationDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.DiskCapacitySettingItemView.DiskAutoRemovalExplanation.LocalizeInfo.Value;
            }
        }


        #endregion

        #region スクリーンセーバー設定

        /// <summary>
        /// スクリーンセーバーモードのプロパティ
        /// </summary>
        public List<string> ScreenSavermodeListData
        {
            get
            {
                // The screen saver lists are read-only here and return the display setting's
                // instances.
                return SystemInfoDisplaySettingobj.ScreenSavermodeListData;
            }
        }
        /// <summary>
        /// スクリーンセーバー解除条件のプロパティ
        /// </summary>
        public List<string> ScreenSaverOffmodeListData
        {
            get
            {
                return SystemInfoDisplaySettingobj.ScreenSaverOffmodeListData;
            }

        }
        /// <summary>
        /// スクリーンセーバー自動起動設定のプロパティ
        /// </summary>
        public List<string> ScreenSaverStartAvailbilityListData
        {
            get
            {
                return SystemInfoDisplaySettingobj.ScreenSaverStartAvailbilityListData;
            }

        }
        /// <summary>
        /// スクリーンセーバー待ち時間のプロパティ
        /// </summary>
        public List<string> ScreenSaverStartTimeListData
        {
            get
            {
                return SystemInfoDisplaySettingobj.ScreenSaverStartTimeListData;
            }

        }

        /// <summary>
        /// スクリーンセーバー設定ラベルのプロパティ
        /// </summary>
        public string ScreenSaverSettingsLabelDataBind
        {
            get
            {
                // Only the section header has visibility cases in this region; the time,
                // auto-login and exposure-screen labels have none.
                return SystemInfoDisplaySettingobj.ScreenSaverSettingItemView.LocalizeInfo.Value;
            }
        }
        /// <summary>
        /// スクリーンセーバー設定の最後のエータをからの待ち時間ラベルのプロパティ
        /// </summary>
        public string ScreenSaverTimeLabelDataBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.ScreenSaverSettingItemView.ScreenSaverTimeLabelData.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// スクリーンセーバー設定の最後のエータをからの待ち時間ラベルメッセージのプロパティ
        /// </summary>
        public string ScreenSaverTimeLabelDataMsgBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.ScreenSaverSettingItemView.ScreenSaverTimeLabelDataMsg.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// スクリーンセーバー設定の自動ログインラベルのプロパティ
        /// </summary>
        public string ScreenSaverAutoLoginBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.ScreenSaverSettingItemView.ScreenSaverAutoLogin.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// スクリーンセーバー設定の自動ログインメッセージプロパティ
        /// </summary>
        public string ScreenSaverAutoLoginMsgBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.ScreenSaverSettingItemView.ScreenSaverAutoLoginMsg.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// スクリーンセーバー設定の撮影画面表示用ラベルのデータ
        /// </summary>
        public string ScreenSaverExposureScreenLblBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.ScreenSaverSettingItemView.ScreenSaverExposureScreenLbl.LocalizeInfo.Value;
            }

        }
        /// <summary>
        /// スクリーンセーバー設定の撮影画面表示用ラベルのメッセージデータ
        /// </summary>
        public string ScreenSaverExposureScreenLblMsgBind
        {
            get
            {
                return SystemInfoDisplaySettingobj.ScreenSaverSettingItemView.ScreenSaverExposureScreenLblMsg.LocalizeInfo.Value;
            }

        }

        #endregion



        /// <summary>
        /// Null until Loadprioritysetting runs, and afterwards it is expected to hold exactly five
        /// entries.
        /// </summary>
        private ObservableCollection<OutputPrioritySetting> _outPriority;
        /// <summary>
        /// 出力の優先順位
        /// </summary>
        public ObservableCollection<OutputPrioritySetting> OutPriority
        {
            // Filled by Loadprioritysetting when the page is prepared. The Up and Down functions
            // throw if it is still null when a valid index is selected.
            get { return _outPriority; }
            set
            {
                _outPriority = value;
                // The notification lets a list bound to OutPriority switch to the new collection
                // after Loadprioritysetting replaces it.
                PropertyChanged(this, new PropertyChangedEventArgs("OutPriority"));
            }

        }



        /// <summary>
        /// Fills OutPriority from the console setting's five text priorities, in order: hosts 1 to
        /// 4, then printer 1.
        /// </summary>
        public void Loadprioritysetting()
        {
            // Builds a new collection instead of editing the old one, so a SelectedindexPriority
            // set earlier now points into the new list. Each entry copies the text, so edits to an
            // entry do not reach ConsoleSetting until LoadMoveUpDown runs.
            OutPriority = new ObservableCollection<OutputPrioritySetting>()
            {
                new OutputPrioritySetting { HostPriority = ConsoleSetting.Host1Priority },
                new OutputPrioritySetting { HostPriority = ConsoleSetting.Host2Priority },
                new OutputPrioritySetting { HostPriority = ConsoleSetting.Host3Priority },
                new OutputPrioritySetting { HostPriority = ConsoleSetting.Host4Priority },
                new OutputPrioritySetting { HostPriority = ConsoleSetting.Print1Priority }
            };
        }

        /// <summary>
        /// -1 means nothing is selected; the setter treats it like index 0, so Up is disabled and
        /// Down is enabled.
        /// </summary>
        private int _selectedindexPriority = -1;
        /// <summary>
        /// 出力の優先順位
        /// </summary>
        public int SelectedindexPriority
        {
            get
            {
                return _selectedindexPriority;
            }

            set
            {
                // The enable flags follow the index, assuming five entries. 0 or below disables
                // Up, 1 to 3 enable both, and 4 or above disables Down.
                _selectedindexPriority = value;



                if (SelectedindexPriority <= 0)
                {
                    UpEnabled = false;
                    DownEnabled = true;
                }

                else if (SelectedindexPriority == 1)
                {
                    UpEnabled = true;
                    DownEnabled = true;
                }
                else if (SelectedindexPriority == 2)
                {
                    UpEnabled = true;
                    DownEnabled = true;
                }
                else if (SelectedindexPriority == 3)
                {
                    UpEnabled = true;
                    DownEnabled = true;
                }
                else if (SelectedindexPriority >= 4)
                {
                    UpEnabled = true;
                    DownEnabled = false;
                }
                else
                {
                    UpEnabled = true;
                    DownEnabled = true;
                }
                // Raised after the flags are updated, so a view reading them on this notification
                // sees values that match the new index.
                PropertyChanged(this, new PropertyChangedEventArgs("SelectedindexPriority"));

            }
        }
        /// <summary>
        /// False until the first selection arrives, so Up starts disabled.
        /// </summary>
        public Boolean upenabled;
        /// <summary>
        /// 出力の優先順位
        /// </summary>
        public Boolean UpEnabled
        {
            get
            {
                return upenabled;
            }
            set
            {
                upenabled = value;
                // The notification here and in DownEnabled lets bound buttons enable or disable as
                // soon as the selection moves.
                PropertyChanged(this, new PropertyChangedEventArgs("UpEnabled"));
            }
        }

        /// <summary>
        /// Also false until the first selection.
        /// </summary>
        public Boolean _Downenabled;
        /// <summary>
        /// 出力の優先順位
        /// </summary>
        public Boolean DownEnabled
        {
            get
            {
                return _Downenabled;
            }
            set
            {
                _Downenabled = value;
                PropertyChanged(this, new PropertyChangedEventArgs("DownEnabled"));
            }
        }



        public void UpFunction()
        {
            // The index is read once, so the later assignment to SelectedindexPriority does not
            // affect which entry is moved.
            int Indexvalue = SelectedindexPriority;

            // Index 0 has nothing above it and -1 means no selection, so those cases do nothing.
            // For example, with [A, B, C, D, E] and index 2, the result is [A, C, B, D, E].
            if (Indexvalue > 0 && Indexvalue <= 4)
            {
                // The text is copied into a new entry at the target position. A null HostPriority
                // makes ss.ToString() throw before anything is inserted, but after the entry has
                // already been removed.
                object ss = OutPriority[Indexvalue].HostPriority;
                OutPriority.RemoveAt(Indexvalue);
                OutPriority.Insert(Indexvalue - 1, new OutputPrioritySetting { HostPriority = ss.ToString() });
                // Keeps the moved entry selected, and through the setter updates UpEnabled and
                // DownEnabled for its new position.
                SelectedindexPriority = Indexvalue - 1;
                // Writes the new order back to the console setting after every single move.
                LoadMoveUpDown();
            }
        }

        /// <summary>
        /// Called after each move. It writes the order back to the console setting's five text
        /// priorities, so SaveSetting stores it.
        /// </summary>
        public void LoadMoveUpDown()
        {
            // Needs at least five entries in OutPriority; fewer throws
            // ArgumentOutOfRangeException. Position 4 is always written to Print1Priority.
            ConsoleSetting.Host1Priority = OutPriority[0].HostPriority;
            ConsoleSetting.Host2Priority = OutPriority[1].HostPriority;
            ConsoleSetting.Host3Priority = OutPriority[2].HostPriority;
            ConsoleSetting.Host4Priority = OutPriority[3].HostPriority;
            ConsoleSetting.Print1Priority = OutPriority[4].HostPriority;
        }

        public void DownFunction()
        {
            // As in UpFunction, the index is captured before any change.
            int Indexvalue = SelectedindexPriority;


            // -1 is excluded, and 4 is the last of the five entries. For example, with [A, B, C,
            // D, E] and index 0, the result is [B, A, C, D, E] and the selection moves to 1.
            if (Indexvalue >= 0 && Indexvalue < 4)
            {
                object ss = OutPriority[Indexvalue].HostPriority;
                OutPriority.RemoveAt(Indexvalue);
                OutPriority.Insert(Indexvalue + 1, new OutputPrioritySetting { HostPriority = ss.ToString() });
                SelectedindexPriority = Indexvalue + 1;
                LoadMoveUpDown();
            }

        }

        #endregion

        #region コンストラクタ

        /// <summary>
        /// The model must already carry its ItemViewData, because the display setting is read from
        /// it before the disk lists are built.
        /// </summary>
        public SystemInfoSettingItemViewViewModel(Model.SystemInfoSettingItemViewModel _Model)
        {
            _ItemViewModel = _Model;
            _SystemInfoDisplaySetting = _ItemViewModel.ItemViewData.SystemInfoDisplaySetting;

            // Reads C: by management query and by DriveInfo, which also fills Freespace, so
            // construction waits on both.
            _diskSizeinMb = GetFreeSpace("C:");

            // Math.Round rounds half to even, so 238.5 becomes "238" and 239.5 becomes "240".
            _diskSize = Math.Round(_diskSizeinMb).ToString();

            // Must come after _SystemInfoDisplaySetting is assigned, because it reads
            // DiskImageSizeListData through it.
            LoadDiskSizePercentaze();


        }

        #endregion

        #region イベントハンドラ


        /// <summary>
        /// Populates the percentace.
        /// </summary>
        private void LoadDiskSizePercentaze()
        {
            int percentagevalue = 0;
            // Parses the rounded gigabyte text. A drive size of 0 gives 0, and then every option
            // works out to 0.
            int realvalue = int.Parse(_diskSize);
            
            _diskpercentaceList = new List<string>();
            _disksizevalue = new List<int>();
            string data;            
            // Each option text is processed in list order, so the two lists keep matching indexes.
            foreach (string value in DiskImageSizeListData)
            {
                data = null;
                // Drops the last character and parses the rest, so "50%" gives 50. An empty entry
                // makes Remove(-1) throw, and text such as "50 %" fails int.Parse.
                percentagevalue = int.Parse(value.Remove(value.Length - 1));
                // Integer arithmetic truncates: 238 * 50 / 100 = 119, and 238 * 33 / 100 = 78.
                data = ((realvalue * percentagevalue) / 100).ToString();
                _disksizevalue.Add(int.Parse(data));
                // Keeps the original option text and appends the computed gigabytes, for example
                // "50% [ 119 ] ".
                _diskpercentaceList.Add(value + " [ " + data + " ] ");
            }
        }

        /// <summary>
        /// Get the Hard Disk Size In GB for a Perticular Logical Drive(Here Drive name passed as a argument)
        /// </summary>
        /// <param name="logicalDrive"></param>
        /// <returns></returns>
        public double GetFreeSpace(string logicalDrive)
        {
            // Stays 0 if the query fails or returns no row.
            long diskSize = 0;
            // The drive argument is placed in the query text inside quotes, so "C:" selects the
            // logical disk with that DeviceID.
            string queryDiskSpace = "SELECT Size FROM Win32_LogicalDisk WHERE DeviceID='" + logicalDrive + "'";
            try
            {
                var diskQuery = new SelectQuery(queryDiskSpace);
                // The searcher and its results are disposed when the query is done.
                using (var diskSearcher = new ManagementObjectSearcher(diskQuery))
                using (ManagementObjectCollection diskResults = diskSearcher.Get())
                {
                    // When several rows come back, the last one's size is the one kept.
                    foreach (ManagementObject queryObj in diskResults)
                    {
                        // Size arrives boxed as ulong. A missing size unboxes as null and throws,
                        // which the catch below handles, leaving diskSize at 0.
                        ulong size = (ulong)queryObj["Size"];
                        diskSize = (long)size;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Any failure is written to the console and the method goes on, so the free-space
                // step still runs.
                Console.WriteLine(ex.ToString());
            }

            // This step always checks the drive named C:\, whatever logicalDrive was passed.
            DriveInfo[] allDrives = DriveInfo.GetDrives();
            foreach (DriveInfo d in allDrives)
            {
                if(d.Name == "C:\\")
                {
                    Freespace = d.TotalFreeSpace;
                    // Integer division truncates: 107,374,182,400 free bytes gives 100, and
                    // anything under 1 GiB gives 0.
                    Freespace = Freespace / 1024 / 1024 / 1024;
                    break;
                }
            }
            // Float division gives fractional gigabytes: 256,060,514,304 bytes works out to about
            // 238.47.
            return (diskSize / 1024f / 1024f / 1024f);
        }

        #endregion

        #region IDataErrorInfo implementation

        /// <summary>
        /// Code for Validation
        /// </summary>
        public string Error
        {
            // No object-level error is reported; all validation runs through the per-property
            // indexer.
            get { return (null); }
        }

        /// <summary>
        /// Code for Validation
        /// </summary>
        /// <param name="propertyName">Cheking for property</param>
        /// <returns>Invalid or Valid</returns>
        public string this[string propertyName]
        {
            // WPF calls this for each binding that validates through IDataErrorInfo, so every
            // query also updates the model's error list as a side effect.
            get { return IsValid(propertyName); }
        }
        /// <summary>
        /// Returns true only when each of the three queries returns null or empty. A mode other
        /// than Dealer, User or Service returns null for all three, so it passes.
        /// </summary>
        public bool IsValid()
        {
            // The three terms are the rules that Dealer, User and Service mode all check: the
            // room ID, the room name and the telephone number.
            return string.IsNullOrEmpty(IsValid("DeviceUniqueIDLabelDataBind")) &&
                string.IsNullOrEmpty(IsValid("DeviceExamRoomNameLabelDataBind"))
                && string.IsNullOrEmpty(IsValid("InstitutionTelephoneLabelDataBind"));
        }
        /// <summary>
        /// Returns an error message when a value fails, a single space to hide a label, or null
        /// otherwise. A single space is not empty, so WPF marks that binding as having an error
        /// even though no text is shown. The branch is chosen by the model's setting mode.
        /// </summary>
        string IsValid(String propertyName)
        {  
            // A new validator is created on every query, so it keeps no state between calls.
            ValidatorLibCore.CommonSimpleValidate _commValidate = new ValidatorLibCore.CommonSimpleValidate();
             
            _settingMode = _ItemViewModel.DomainSettingMode;
            // Dealer mode validates the most values and decides label visibility with the
            // ShowSimple flags.
            if (_settingMode == SettingMode.Dealer)
            {
                switch (propertyName)
                {
                    case "DeviceUniqueIDLabelDataBind":
                        // The failure path removes the name and then adds it again, so the list
                        // holds it once however often the query repeats. A pass removes it, so the
                        // model's error list names exactly the checks that currently fail.
                        if (!_commValidate.Lv0ValidateRange(UniqueId, 1, 255))
                        {
                            _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                            _ItemViewModel._lstValidationErrorCheck.Add(propertyName);
                            return "Room ID out of Range";
                        }
                        _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                        break;
                    case "DeviceExamRoomNameLabelDataBind":
                        if (!_commValidate.Lv0ValidateCharCount(ExposureRoomName, 1, 10))
                        {
                            _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                            _ItemViewModel._lstValidationErrorCheck.Add(propertyName);
                            return "Char count be 0-10";
                        }
                        _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                        break;
                    case "InspectionCountervalueLblBind":
                        // A validator is built on each query from the serial-part settings file at
                        // this path; the serial rule itself belongs to that library.
                        ConsoleValidatorLib.ConsoleValidate objconsole = new ConsoleValidatorLib.ConsoleValidate("C:\\DradeVio\\Console\\Config\\System\\Platform\\System\\PluginSetting\\UIDManagerExtender\\StudyIDSerialPart.xml");
                        if(!objconsole.Lv1ValidateSystemInspectionIdCounter(StudyIDSerial))
                        {
                            _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                            _ItemViewModel._lstValidationErrorCheck.Add(propertyName);
                            return "Not valid input";
                        }
                        _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                        break;

                    case "DiskAutoRemovalLabelDataBind":
                        // The upper bound comes from Freespace found at construction. If no C:\
                        // drive was found, the bounds become 1 and 0.
                        if (!_commValidate.Lv0ValidateRange(AutoRemovalSize, 1, (int.Parse(Freespace.ToString()))))
                        {
                            _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                            _ItemViewModel._lstValidationErrorCheck.Add(propertyName);
                            return "Value must be 1 - HardDisk Free Size";
                        }
                        _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                        break;

                    case "OutputAutoOutputLabelDataBind":
                        int value;
                        string waittime = WaitTime;
                        // A non-integer such as "12a" fails here, before the settings-based check.
                        if (!int.TryParse(waittime, out value))
                        {
                            _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                            _ItemViewModel._lstValidationErrorCheck.Add(propertyName);
                            return "Value must be 0-999";
                        }
                        // The entry is removed before the second check, which adds it back if that
                        // check fails, so it is listed once either way.
                        _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                        DisplayValidatorLib.DisplayValidate objDisplay = new DisplayValidatorLib.DisplayValidate("C:\\DradeVio\\Console\\Config\\System\\Platform\\System\\PluginSetting\\ImageOutputConditionDomainExtender\\AutoOutputSetting.xml");
                        // int.Parse cannot fail here, because TryParse has just accepted the same
                        // text. The wait-time range itself comes from DisplayValidate and its
                        // settings file.
                        if (!objDisplay.Lv2ValidateDisplayWaitTime(true, (int.Parse(waittime))))
                        {
                            _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                            _ItemViewModel._lstValidationErrorCheck.Add(propertyName);
                            return "Value must be 0-999";
                        }
                        _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                        break;


                    case "InstitutionTelephoneLabelDataBind":
                        if (!_commValidate.Lv0ValidateAscii(InstitutionTelNo))
                        {
                            _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                            _ItemViewModel._lstValidationErrorCheck.Add(propertyName);
                            return "Enter Numeric value..."; 
                        }
                        _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                        break;

                    case "InstitutionInfoSettingLabelDataBind":
                        // The visibility cases return a blank message and never touch the error
                        // list, so hidden labels are not counted as invalid entries.
                        if (!SystemInfoDisplaySettingobj.InstitutionInfoItemView.ShowSimple) { return " "; }
                        break;

                    case "InstitutionNameLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.InstitutionInfoItemView.InstitutionNameLabelData.ShowSimple) { return " "; }
                        break;

                    case "InstitutionLocationLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.InstitutionInfoItemView.InstitutionLocationLabelData.ShowSimple) { return " "; }
                        break;

                    case "InstitutionDepartmentNameLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.InstitutionInfoItemView.InstitutionDepartmentNameLabelData.ShowSimple) { return " "; }
                        break;

                    case "DeviceInfoSettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.ShowSimple) { return " "; }
                        break;

                    case "DeviceManufacturerLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.DeviceManufacturerLabelData.ShowSimple) { return " "; }
                        break;

                    case "DeviceModelNameLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.DeviceModelNameLabelData.ShowSimple) { return " "; }
                        break;

                    case "DeviceSerialNumberLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.DeviceSerialNumberLabelData.ShowSimple) { return " "; }
                        break;

                    
                    case "DeviceConsoleNameLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.DeviceConsoleNameLabelData.ShowSimple) { return " "; }
                        break;

                    
                    case "DeviceVersionLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.DeviceVersionLabelData.ShowSimple) { return " "; }
                        break;

                    case "NetworkSettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.NetworkSettingItemView.ShowSimple) { return " "; }
                        break;

                    case "NetworkAdapterLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.NetworkSettingItemView.NetworkAdapterLabelData.ShowSimple) { return " "; }
                        break;

                    case "NetworkSubnetMaskLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.NetworkSettingItemView.NetworkSubnetMaskLabelData.ShowSimple) { return " "; }
                        break;

                    case "NetworkApolloSystemLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.NetworkSettingItemView.NetworkApolloSystemLabelData.ShowSimple) { return " "; }
                        break;

                    case "NetworkCRSystemLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.NetworkSettingItemView.NetworkCRSystemLabelData.ShowSimple) { return " "; }
                        break;

                    case "NetworkIPAddressLabelDataBind":
                        // The label is hidden while the model has no IP address value.
                        if (ItemViewModel.NetworkIpaddress == null) { return " "; }
                        break;

                    case "NetworkDefaultGatewayLabelDataBind":
                        if (ItemViewModel.NetworkIpaddress1 == null) { return " "; }
                        break;

                    case "LoginInfoSettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.LoginInfoSettingItemView.ShowSimple) { return " "; }
                        break;

                    case "LoginSelectLoginModeLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.LoginInfoSettingItemView.LoginSelectLoginModeLabelData.ShowSimple) { return " "; }
                        break;

                    case "InspectionInfoSettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.InspectionInfoSettingItemView.ShowSimple) { return " "; }
                        break;

                    case "InspectionPatientIdLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.InspectionInfoSettingItemView.InspectionPatientIdLabelData.ShowSimple) { return " "; }
                        break;

                    case "InspectionPatientNameLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.InspectionInfoSettingItemView.InspectionPatientNameLabelData.ShowSimple) { return " "; }
                        break;

                    case "InspectionGenderLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.InspectionInfoSettingItemView.InspectionGenderLabelData.ShowSimple) { return " "; }
                        break;

                    case "InspectionDOBLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.InspectionInfoSettingItemView.InspectionDOBLabelData.ShowSimple) { return " "; }
                        break;

                    case "OutputSettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.OutputSettingItemView.ShowSimple) { return " "; }
                        break;

                    case "OutputPrioritysettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.OutputSettingItemView.OutputPrioritysettingLabelData.ShowSimple) { return " "; }
                        break;

                    case "OutputHost1LabelDataBind":
                        if (!SystemInfoDisplaySettingobj.OutputSettingItemView.OutputHost1LabelData.ShowSimple) { return " "; }
                        break;

                    case "OutputHost2LabelDataBind":
                        if (!SystemInfoDisplaySettingobj.OutputSettingItemView.OutputHost2LabelData.ShowSimple) { return " "; }
                        break;

                    case "OutputHost3LabelDataBind":
                        if (!SystemInfoDisplaySettingobj.OutputSettingItemView.OutputHost3LabelData.ShowSimple) { return " "; }
                        break;

                    case "OutputHost4LabelDataBind":
                        if (!SystemInfoDisplaySettingobj.OutputSettingItemView.OutputHost4LabelData.ShowSimple) { return " "; }
                        break;

                    case "OutputPrinter1LabelDataBind":
                        if (!SystemInfoDisplaySettingobj.OutputSettingItemView.OutputPrinter1LabelData.ShowSimple) { return " "; }
                        break;


                    case "OutputFilpMarkPositionLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.OutputSettingItemView.OutputFilpMarkPositionLabelData.ShowSimple) { return " "; }
                        break;

                    case "OutputFilpMarkSizeLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.OutputSettingItemView.OutputFilpMarkSizeLabelData.ShowSimple) { return " "; }
                        break;

                    case "EmergencySettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.EmergencySettingItemView.ShowSimple) { return " "; }
                        break;

                    case "EmergencyDiscreminationItemsLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.EmergencySettingItemView.EmergencyDiscreminationItemsLabelData.ShowSimple) { return " "; }
                        break;

                    case "EmergencyDiscreminationcharStringLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.EmergencySettingItemView.EmergencyDiscreminationcharStringLabelData.ShowSimple) { return " "; }
                        break;

                    case "EmergencyHost1LabelDataBind":
                        if (!SystemInfoDisplaySettingobj.EmergencySettingItemView.EmergencyHost1LabelData.ShowSimple) { return " "; }
                        break;


                    case "EmergencyHost2LabelDataBind":
                        if (!SystemInfoDisplaySettingobj.EmergencySettingItemView.EmergencyHost2LabelData.ShowSimple) { return " "; }
                        break;


                    case "EmergencyHost3LabelDataBind":
                        if (!SystemInfoDisplaySettingobj.EmergencySettingItemView.EmergencyHost3LabelData.ShowSimple) { return " "; }
                        break;


                    case "EmergencyHost4LabelDataBind":
                        if (!SystemInfoDisplaySettingobj.EmergencySettingItemView.EmergencyHost4LabelData.ShowSimple) { return " "; }
                        break;

                    case "EmergencyPrinter1LabelDataBind":
                        if (!SystemInfoDisplaySettingobj.EmergencySettingItemView.EmergencyPrinter1LabelData.ShowSimple) { return " "; }
                        break;

                    case "EmergencyPrinter2LabelDataBind":
                        if (!SystemInfoDisplaySettingobj.EmergencySettingItemView.EmergencyPrinter2LabelData.ShowSimple) { return " "; }
                        break;

                    case "EmergencyOutputStopDeviceLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.EmergencySettingItemView.EmergencyOutputStopDeviceLabelData.ShowSimple) { return " "; }
                        break;

                    case "RemoteMaintenanceSettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.RemoteMaintenanceSettingItemView.ShowSimple) { return " "; }
                        break;

                    case "RemoteMaintenanceContractLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.RemoteMaintenanceSettingItemView.RemoteMaintenanceContractLabelData.ShowSimple) { return " "; }
                        break;

                    case "DiskCapacitySettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.DiskCapacitySettingItemView.ShowSimple) { return " "; }
                        break;

                    case "DiskFullcapacityLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.DiskCapacitySettingItemView.DiskFullcapacityLabelData.ShowSimple) { return " "; }
                        break;

                    case "ScreenSaverSettingsLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.ScreenSaverSettingItemView.ShowSimple) { return " "; }
                        break;

                    case "DevicePharmaceuticalLabelDataBind":
                        if (!PharameuticalVisibility) { return " "; }
                        break;
                    // Names with no case fall through to the final return null.
                    default:
                        break;
                }
            }
            else if (_settingMode == SettingMode.User)
            {
                // User mode adds the delete-value numeric check and the patient ID length check,
                // and uses the ShowDetail flags for section headers only.
                switch (propertyName)
                {
                    case "DeviceUniqueIDLabelDataBind":
                        if (!_commValidate.Lv0ValidateRange(UniqueId, 1, 255))
                        {
                            _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                            _ItemViewModel._lstValidationErrorCheck.Add(propertyName);
                            return "Room ID out of Range";
                        }
                        _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                        break;
                    case "DeviceExamRoomNameLabelDataBind":
                        if (!_commValidate.Lv0ValidateCharCount(ExposureRoomName, 1, 10))
                        {
                            _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                            _ItemViewModel._lstValidationErrorCheck.Add(propertyName);
                            return "Char count be 0-10";
                        }
                        _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                        break;
                    case "InspectionCountervalueLblBind":
                        ConsoleValidatorLib.ConsoleValidate objconsole = new ConsoleValidatorLib.ConsoleValidate("C:\\DradeVio\\Console\\Config\\System\\Platform\\System\\PluginSetting\\UIDManagerExtender\\StudyIDSerialPart.xml");
                        if (!objconsole.Lv1ValidateSystemInspectionIdCounter(StudyIDSerial))
                        {
                            _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                            _ItemViewModel._lstValidationErrorCheck.Add(propertyName);
                            return "Not valid input";
                        }
                        _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                        break;

                    case "DiskAutoRemovalLabelDataBind":
                        if (!_commValidate.Lv0ValidateRange(AutoRemovalSize, 1, (int.Parse(Freespace.ToString()))))
                        {
                            _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                            _ItemViewModel._lstValidationErrorCheck.Add(propertyName);
                            return "Value must be 1 - HardDisk Free Size";
                        }
                        _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                        break;
                    case "OutputAutoOutputLabelDataBind":
                        int value;
                        string waittime = WaitTime;
                        if (!int.TryParse(waittime, out value))
                        {
                            _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                            _ItemViewModel._lstValidationErrorCheck.Add(propertyName);
                            return "Value must be 0-999";
                        }
                        _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                        DisplayValidatorLib.DisplayValidate objDisplay = new DisplayValidatorLib.DisplayValidate("C:\\DradeVio\\Console\\Config\\System\\Platform\\System\\PluginSetting\\ImageOutputConditionDomainExtender\\AutoOutputSetting.xml");
                        if (!objDisplay.Lv2ValidateDisplayWaitTime(true, (int.Parse(waittime))))
                        {
                            _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                            _ItemViewModel._lstValidationErrorCheck.Add(propertyName);
                            return "Value must be 0-999";
                        }
                        _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                        break;
                    case "DiskImageDeletevalueLabelDataBind":
                        if (!_commValidate.Lv0ValidateNumeric(PriorDeleteFixValue))
                        {
                            _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                            _ItemViewModel._lstValidationErrorCheck.Add(propertyName);
                            return "Enter Numeric value...";
                        }
                        _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                        break;


                    case "InstitutionTelephoneLabelDataBind":
                        if (!_commValidate.Lv0ValidateAscii(InstitutionTelNo))
                        {
                            _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                            _ItemViewModel._lstValidationErrorCheck.Add(propertyName);
                            return "Enter Numeric value...";
                        }
                        _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                        break;

                    case "InspectionPatientIdLengthLblBind":
                        // The bounds passed are 0 and 64; the text is handed to the validator as a
                        // string.
                        if (!_commValidate.Lv0ValidateRange(PatientIdPaddingMinLength, 0, 64))
                        {
                            _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                            _ItemViewModel._lstValidationErrorCheck.Add(propertyName);
                            return "Enter Numbers between(0-64)...";
                        }
                        _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                        break;

                    case "InstitutionInfoSettingLabelDataBind":
                        // Only section headers have visibility cases in User mode; individual
                        // field labels are not hidden here.
                        if (!SystemInfoDisplaySettingobj.InstitutionInfoItemView.ShowDetail)
                        {
                            return " ";
                        }
                        break;

                    case "DeviceInfoSettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.ShowDetail)
                        {
                            return " ";
                        }
                        break;

                    case "NetworkSettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.NetworkSettingItemView.ShowDetail)
                        {
                            return " ";
                        }
                        break;

                    case "LoginInfoSettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.LoginInfoSettingItemView.ShowDetail)
                        {
                            return " ";
                        }
                        break;



                    case "InspectionInfoSettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.InspectionInfoSettingItemView.ShowDetail)
                        {
                            return " ";
                        }
                        break;

                    case "OutputSettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.OutputSettingItemView.ShowDetail)
                        {
                            return " ";
                        }
                        break;

                    case "EmergencySettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.EmergencySettingItemView.ShowDetail)
                        {
                            return " ";
                        }
                        break;

                    case "RemoteMaintenanceSettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.RemoteMaintenanceSettingItemView.ShowDetail)
                        {
                            return " ";
                        }
                        break;

                    case "DiskCapacitySettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.DiskCapacitySettingItemView.ShowDetail)
                        {
                            return " ";
                        }
                        break;

                    case "ScreenSaverSettingsLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.ScreenSaverSettingItemView.ShowDetail)
                        {
                            return " ";
                        }
                        break;
                    case "NetworkIPAddressLabelDataBind":
                        if (ItemViewModel.NetworkIpaddress == null) { return " "; }
                        break;

                    case "NetworkDefaultGatewayLabelDataBind":
                        if (ItemViewModel.NetworkIpaddress1 == null) { return " "; }
                        break;

                    case "DevicePharmaceuticalLabelDataBind":
                        if (!PharameuticalVisibility) { return " "; }
                        break;

                
                            
                    default:
                        break;
                }

            }
            else if (_settingMode == SettingMode.Service)
            {
                // Every Service-mode query collapses the user tool and disables text boxes again.
                // Neither setter raises a notification, so views see this only when they read
                // those properties again.
                HideUserTool = Visibility.Collapsed;
                IsTextboxEnable = false;
                // Service mode checks only the ID, room name and telephone number; serial, disk
                // and wait-time names return null here.
                switch (propertyName)
                {
                    case "DeviceUniqueIDLabelDataBind":
                        if (!_commValidate.Lv0ValidateRange(UniqueId, 1, 255))
                        {
                            _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                            _ItemViewModel._lstValidationErrorCheck.Add(propertyName);
                            return "Room ID out of Range";
                        }
                        _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                        break;
                    case "DeviceExamRoomNameLabelDataBind":
                        if (!_commValidate.Lv0ValidateCharCount(ExposureRoomName, 1, 10))
                        {
                            _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                            _ItemViewModel._lstValidationErrorCheck.Add(propertyName);
                            return "Char count be 0-10";
                        }
                        _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                        break;
                    
                    case "InstitutionTelephoneLabelDataBind":
                        if (!_commValidate.Lv0ValidateAscii(InstitutionTelNo))
                        {
                            _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                            _ItemViewModel._lstValidationErrorCheck.Add(propertyName);
                            return "Enter Numeric value...";
                        }
                        _ItemViewModel._lstValidationErrorCheck.Remove(propertyName);
                        break;

                    case "InstitutionInfoSettingLabelDataBind":
                        // Service mode decides section visibility with the ShowUserTool flags.
                        if (!SystemInfoDisplaySettingobj.InstitutionInfoItemView.ShowUserTool)
                        {
                            return " ";
                        }
                        break;

                    case "DeviceInfoSettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.DeviceInfoSettingItemView.ShowUserTool)
                        {
                            return " ";
                        }
                        break;

                    case "NetworkSettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.NetworkSettingItemView.ShowUserTool)
                        {
                            return " ";
                        }
                        break;

                    case "LoginInfoSettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.LoginInfoSettingItemView.ShowUserTool)
                        {
                            return " ";
                        }
                        break;

                    case "LoginSelectLoginModeLabelDataBind":
                        // The one field label hidden in Service mode, and it uses ShowSimple
                        // rather than ShowUserTool.
                        if (!SystemInfoDisplaySettingobj.LoginInfoSettingItemView.LoginSelectLoginModeLabelData.ShowSimple)
                        {
                            return " ";
                        }
                        break;

                    case "InspectionInfoSettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.InspectionInfoSettingItemView.ShowUserTool)
                        {
                            return " ";
                        }
                        break;

                    case "OutputSettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.OutputSettingItemView.ShowUserTool)
                        {
                            return " ";
                        }
                        break;

                    case "EmergencySettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.EmergencySettingItemView.ShowUserTool)
                        {
                            return " ";
                        }
                        break;

                    case "RemoteMaintenanceSettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.RemoteMaintenanceSettingItemView.ShowUserTool)
                        {
                            return " ";
                        }
                        break;

                    case "DiskCapacitySettingLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.DiskCapacitySettingItemView.ShowUserTool)
                        {
                            return " ";
                        }
                        break;

                    case "ScreenSaverSettingsLabelDataBind":
                        if (!SystemInfoDisplaySettingobj.ScreenSaverSettingItemView.ShowUserTool)
                        {
                            return " ";
                        }
                        break;
                    case "NetworkIPAddressLabelDataBind":
                        if (ItemViewModel.NetworkIpaddress == null) { return " "; }
                        break;

                    case "NetworkDefaultGatewayLabelDataBind":
                        if (ItemViewModel.NetworkIpaddress1 == null) { return " "; }
                        break;

                    case "DevicePharmaceuticalLabelDataBind":
                        if (!PharameuticalVisibility) { return " "; }
                        break;
                    default:
                        break;
                }

            }

            // Reached for passing values, visible labels, names with no case and any other setting
            // mode.
            return null;
        }

        /// <summary>
        /// IActivityの値が変化した際に実行されます。
        /// Execute when the value of the IActivity has changed.
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">イベント引数</param>
        private void OnActivityChanged(object sender, PropertyChangedEventArgs e)
        {
            //実行フラグ再チェック
            AddCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// 追加メソッド
        /// </summary>
        /// <param name="obj">Command execution parameter</param>
        private void OnAdd(object obj)
        {
        }
        #endregion

        #region IFocusChanged
        internal void OnFocusChanged(object param, FocusEvent focusEvent, object cmdparam)
        {
            if (focusEvent == FocusEvent.LostFocus)
            {
            }
        }

        #endregion
        /// <summary>
        /// 追加実行検証メソッド
        /// </summary>
        /// <param name="arg">引数</param>
        /// <returns>追加実行可能であればtrueを返します</returns>
        private bool OnCanAdd(object arg)
        {
            return false;
        }
        #region フォーカス変更イベント
        /// <summary>
        /// Created on the first read of FocusChangedCommand.
        /// </summary>
        private FocusChangedCommand _focusChangeCommand = null;
        public ICommand FocusChangedCommand
        {
            get
            {
                // The null check makes sure OnFocusChanged is attached only once, and later reads
                // return the same instance.
                if (_focusChangeCommand == null)
                {
                    _focusChangeCommand = new FocusChangedCommand();
                    _focusChangeCommand.FocusChange += OnFocusChanged;
                }
                return _focusChangeCommand;
            }
        }
        #endregion
    }
}
