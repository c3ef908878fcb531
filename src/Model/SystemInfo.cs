/*
 * Holds a console's settings as plain in-memory objects: SystemInfo groups five settings objects
 * (console, device list, auto login, room and overlay preview icon), and each of these is a set of
 * private fields behind get/set properties. Values move only by assignment, and no accessor here
 * checks or converts anything, so whatever a loader or caller stores is what later readers get.
 * Objects link by reference: SystemInfo points to CDeviceSetting, which holds a list of
 * CDeviceData, and to CRoomSetting, which holds one CRoomData. Every settings reference starts
 * null, so each level of a path through the tree needs a null check.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model
{

    /// <summary>
    /// Value物
    /// 
    /// リソースから読み込んだ値を保持する。
    /// </summary>
    [Serializable()]
    public class SystemInfo : INotifyPropertyChanged
    {
        /// <summary><para>プロパティ変更通知用イベント</para></summary>
        public event PropertyChangedEventHandler PropertyChanged = (c, e) => { };

        /// <summary>システム設定情報</summary>
        private CConsoleSetting _consoleSetting;

        /// <summary>デバイス情報</summary>
        private CDeviceSetting _deviceSetting;

        /// <summary>自動ログイン情報</summary>
        private CLoginConfig _loginConfig;

        /// <summary>部屋情報</summary>
        private CRoomSetting _RoomSetting;

        /// <summary>重ね合わせプレビューアイコン設定情報</summary>
        private OverLayPreviewIconConfig _OverLayPreviewIconConfig;

        /// <summary>システム設定情報プロパティ</summary>
        public CConsoleSetting ConsoleSetting
        {
            // Each of SystemInfo's five properties returns the stored reference as it is. A newly
            // constructed SystemInfo has all five null, so a read such as
            // ConsoleSetting.InstitutionName throws NullReferenceException unless ConsoleSetting
            // was assigned first.
            get { return _consoleSetting; }
            // The setters keep the caller's object without copying it and do not raise
            // PropertyChanged. Later changes made through that object are therefore seen through
            // SystemInfo too, and nothing notifies listeners of them. PropertyChanged starts with
            // an empty handler, so invoking it never needs a null check.
            set { _consoleSetting = value; }
        }

        /// <summary>機器間設定情報プロパティ</summary>
        public CDeviceSetting DeviceSetting
        {
            get { return _deviceSetting; }
            set { _deviceSetting = value; }
        }

        //Acceptance 014
        /// <summary>自動ログイン情報プロパティ</summary>
        public CLoginConfig LoginConfig
        {
            get { return _loginConfig; }
            set { _loginConfig = value; }
        }

        /// <summary>部屋情報プロパティ</summary>
        public CRoomSetting RoomSetting
        {
            // RoomSetting wraps a single CRoomData rather than a list. Reaching the room id takes
            // two null checks: one on RoomSetting and one on RoomSetting.RoomData.
            get { return _RoomSetting; }
            set { _RoomSetting = value; }
        }

        /// <summary>重ね合わせプレビューアイコン設定情報プロパティ</summary>
        public OverLayPreviewIconConfig OverLayPreviewIconConfig
        {
            get { return _OverLayPreviewIconConfig; }
            set { _OverLayPreviewIconConfig = value; }
        }
    }

    ///<summary>
    /// システム設定情報
    ///</summary>
    public class CConsoleSetting
    {
        /// <summary>
        /// CConsoleSetting is a flat set of fields with no constructor and no defaults beyond the
        /// runtime's zero values. Strings start null, ints start 0 and DateTimes start at
        /// DateTime.MinValue until something assigns them.
        /// </summary>
        private String _InstitutionName;
        private String _InstitutionAddress;
        private String _TelephoneNumber;
        private String _SectionName;
        private String _Manufacturer;
        private String _ModelName;
        private String _SerialNumber;
        private String _PharmaceuticalSerialNumber; // 2014.05.22 2014年度要望
        private int _NetworkAdapter;
        private String _ConsoleName;
        private String _RoomName;
        private String _Version;
        /// <summary>
        /// Neither DateTime field is initialized. An instance that was never filled reports
        /// DateTime.MinValue for both InstallationDateTime and InstallDate, and nothing here
        /// distinguishes that value from a real one.
        /// </summary>
        private System.DateTime _InstallationDateTime;
        private System.DateTime _InstallDate;
        private int _FirstAidIdentification;
        private String _IdentificationString;
        // Add(11)   2007/10/26 Start
        private int _ContractRemoteMente;
        /// <summary>
        /// Host1 to Host4, Print1 and Print2 are plain ints. Their priorities sit in separate
        /// fields further down, and the OutputHost and OutputPrint1 values sit in separate fields
        /// again, so nothing links the three groups except matching names.
        /// </summary>
        private int _Host1;
        private int _Host2;
        private int _Host3;
        private int _Host4;
        private int _Print1;
        private int _Print2;
        private int _ApollosystemFlag;
        private int _CRSystemFlag;
        private String _Subnetmask;
        private String _Defaultgateway;
        private String _MyNetworkIpaddress;
        private int _PatientId;
        private int _PatientName;
        private int _Sex;
        private int _DateOfBirth;
        private String _InspectionIdFormat;
        private int _InspectionIdCounter;
        private int _SeriesInfoPublication;
        /// <summary>
        /// The priority fields have mixed types. Host1Priority to Host4Priority and Print1Priority
        /// are strings, while Print2Priority is an int, so code that handles all six the same way
        /// has to convert one side.
        /// </summary>
        private String _Host1Priority; // ホスト１送信優先度
        private String _Host2Priority;
        private String _Host3Priority;
        private String _Host4Priority;
        private String _Print1Priority;
        private int _Print2Priority;
        // DR-00012 2007/10/30 スクリーンセーバ起動時間
        private int _ScreenSaverTime; //スクリーンセーバ起動までの時間
        /// <summary>
        /// A new instance holds 0 in both screen saver mode fields. That value is neither of the
        /// codes listed in the comments beside them, and it stays 0 until a value is assigned.
        /// </summary>
        private int _ScreenSaverOffMode; //ディッシュオフ時スクリーンセーバ化（1:ON 2:OFF）
        private int _ScreenSaverMode; // スクリーンセーバーモード（1:TVモード 2:モンタージュモード）
        // Add(11)   2007/10/26 End

        //--Acceptance 18--

        private int _PatientNameKana;
        private int _PatientNameKanji;//Change for (ECBX)  2011/06/16 
        private String _PatientIdLength;
        //Change(1) for SRDMD22450 start
        private int _StudyCreationDuration;
        //Change(1) for SRDMD22450 End
        private int _DefaultStudyTime;//Change for (ECBX)  2011/06/16 
        /// <summary>
        /// _AutomaticCheckStart is the only field here with an explicit initializer. Because 0 is
        /// already the default for int, the initializer does not change the starting value.
        /// </summary>
        private int _AutomaticCheckStart = 0;//Change for (ECBX)  2011/06/96
        private int _OutputHost1;
        private int _OutputHost2;
        private int _OutputHost3;
        private int _OutputHost4;
        private int _OutputPrint1;
        private int _FlipMarkONOff;
         /// <summary>
         /// AutoOutputWaitTime, DiskFullCapcity, AutomaticDeleteVolume and PatientIdLength are
         /// stored as strings, not numbers, and come back exactly as set. A caller that needs one
         /// as a number must parse it; int.Parse throws ArgumentNullException if the field was
         /// never assigned and FormatException on text such as "abc".
         /// </summary>
         private String _AutoOutputWaitTime;
        //Change(2) for SRDMD22450
        private String _DiskFullCapcity;
        private int _AutoDelete;
        private String _AutomaticDeleteVolume;
        private int _ManualSetting;
        //--------------------------------

        // プロパティ
        public String InstitutionName
        {
            // Every property in CConsoleSetting simply passes through to its field. No setter
            // trims, range-checks or parses, so null, empty or out-of-range values are kept as
            // given. When these classes go through XmlSerializer, only the public properties are
            // written, so renaming a private field leaves the XML unchanged, while renaming a
            // property changes its element name.
            get { return _InstitutionName; }
            set { _InstitutionName = value; }
        }
        public String InstitutionAddress
        {
            get { return _InstitutionAddress; }
            set { _InstitutionAddress = value; }
        }
        public String TelephoneNumber
        {
            get { return _TelephoneNumber; }
            set { _TelephoneNumber = value; }
        }
        public String SectionName
        {
            get { return _SectionName; }
            set { _SectionName = value; }
        }
        public String Manufacturer
        {
            get { return _Manufacturer; }
            set { _Manufacturer = value; }
        }
        public String ModelName
        {
            get { return _ModelName; }
            set { _ModelName = value; }
        }
        public String SerialNumber
        {
            get { return _SerialNumber; }
            set { _SerialNumber = value; }
        }

        // 2014.05.22 2014年度要望 start
        public String PharmaceuticalSerialNumber
        {
            get { return _PharmaceuticalSerialNumber; }
            set { _PharmaceuticalSerialNumber = value; }
        }
        // 2014.05.22 2014年度要望 end

        public int NetworkAdapter
        {
            get { return _NetworkAdapter; }
            set { _NetworkAdapter = value; }
        }
        public String ConsoleName
        {
            get { return _ConsoleName; }
            set { _ConsoleName = value; }
        }
        public String RoomName
        {
            get { return _RoomName; }
            set { _RoomName = value; }
        }
        public String Version
        {
            get { return _Version; }
            set { _Version = value; }
        }
        public System.DateTime InstallationDateTime
        {
            get { return _InstallationDateTime; }
            set { _InstallationDateTime = value; }
        }
        public System.DateTime InstallDate
        {
            get { return _InstallDate; }
            set { _InstallDate = value; }
        }
        public int FirstAidIdentification
        {
            get { return _FirstAidIdentification; }
            set { _FirstAidIdentification = value; }
        }
        public String IdentificationString
        {
            get { return _IdentificationString; }
            set { _IdentificationString = value; }
        }
        // Add(11)   2007/10/26 Start
        public int ContractRemoteMente
        {
            get { return _ContractRemoteMente; }
            set { _ContractRemoteMente = value; }
        }
        public int Host1
        {
            get { return _Host1; }
            set { _Host1 = value; }
        }
        public int Host2
        {
            get { return _Host2; }
            set { _Host2 = value; }
        }
        public int Host3
        {
            get { return _Host3; }
            set { _Host3 = value; }
        }
        public int Host4
        {
            get { return _Host4; }
            set { _Host4 = value; }
        }
        public int Print1
        {
            get { return _Print1; }
            set { _Print1 = value; }
        }
        public int Print2
        {
            get { return _Print2; }
            set { _Print2 = value; }
        }
        public int ApollosystemFlag
        {
            get { return _ApollosystemFlag; }
            set { _ApollosystemFlag = value; }
        }
        public int CRSystemFlag
        {
            get { return _CRSystemFlag; }
            set { _CRSystemFlag = value; }
        }
        public String Subnetmask
        {
            get { return _Subnetmask; }
            set { _Subnetmask = value; }
        }
        public String Defaultgateway
        {
            get { return _Defaultgateway; }
            set { _Defaultgateway = value; }
        }
        public String MyNetworkIpaddress
        {
            get { return _MyNetworkIpaddress; }
            set { _MyNetworkIpaddress = value; }
        }
        public int PatientId
        {
            get { return _PatientId; }
            set { _PatientId = value; }
        }
        public int PatientName
        {
            get { return _PatientName; }
            set { _PatientName = value; }
        }
        public int Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }
        public int DateOfBirth
        {
            get { return _DateOfBirth; }
            set { _DateOfBirth = value; }
        }
        public String InspectionIdFormat
        {
            get { return _InspectionIdFormat; }
            set { _InspectionIdFormat = value; }
        }
        public int InspectionIdCounter
        {
            // InspectionIdCounter is a plain int with no bound. If a caller increments it past
            // int.MaxValue in an unchecked context, it wraps to int.MinValue; the setter accepts
            // that value like any other.
            get { return _InspectionIdCounter; }
            set { _InspectionIdCounter = value; }
        }
        public int SeriesInfoPublication
        {
            get { return _SeriesInfoPublication; }
            set { _SeriesInfoPublication = value; }
        }
        public String Host1Priority
        {
            get { return _Host1Priority; }
            set { _Host1Priority = value; }
        }
        public String Host2Priority
        {
            get { return _Host2Priority; }
            set { _Host2Priority = value; }
        }
        public String Host3Priority
        {
            get { return _Host3Priority; }
            set { _Host3Priority = value; }
        }
        public String Host4Priority
        {
            get { return _Host4Priority; }
            set { _Host4Priority = value; }
        }
        public String Print1Priority
        {
            get { return _Print1Priority; }
            set { _Print1Priority = value; }
        }
        public int Print2Priority
        {
            get { return _Print2Priority; }
            set { _Print2Priority = value; }
        }
        // DR-00012 2007/10/30 スクリーンセーバ起動時間
        public int ScreenSaverTime
        {
            get { return _ScreenSaverTime; }
            set { _ScreenSaverTime = value; }
        }
        public int ScreenSaverOffMode
        {
            get { return _ScreenSaverOffMode; }
            set { _ScreenSaverOffMode = value; }
        }
        public int ScreenSaverMode
        {
            get { return _ScreenSaverMode; }
            set { _ScreenSaverMode = value; }
        }
        // Add(11)   2007/10/26 End
        // --Acceptance 18  Start--
        public int PatientNameKana
        {
            get { return _PatientNameKana; }
            set { _PatientNameKana = value; }
        }
        public int PatientNameKanji
        {
            get { return _PatientNameKanji; }
            set { _PatientNameKanji = value; }
        }
        public String PatientIdLength
        {
            get { return _PatientIdLength; }
            set { _PatientIdLength = value; }
        }
        //Change(3) for SRDMD22450 start
        public int StudyCreationDuration
        {
            get { return _StudyCreationDuration; }
            set { _StudyCreationDuration = value; }
        }
        //Change(3) for SRDMD22450 End
        public int DefaultStudyTime
        {
            get { return _DefaultStudyTime; }
            set { _DefaultStudyTime = value; }
        }
        public int AutomaticCheckStart
        {
            get { return _AutomaticCheckStart; }
            set { _AutomaticCheckStart = value; }
        }
        public int OutputHost1
        {
            get { return _OutputHost1; }
            set { _OutputHost1 = value; }
        }
        public int OutputHost2
        {
            get { return _OutputHost2; }
            set { _OutputHost2 = value; }
        }
        public int OutputHost3
        {
            get { return _OutputHost3; }
            set { _OutputHost3 = value; }
        }
        public int OutputHost4
        {
            get { return _OutputHost4; }
            set { _OutputHost4 = value; }
        }
        public int OutputPrint1
        {
            get { return _OutputPrint1; }
            set { _OutputPrint1 = value;}
        }

        public int FlipMarkONOff
        {
            get { return _FlipMarkONOff; }
            set { _FlipMarkONOff = value; }
        }

        public String AutoOutputWaitTime
        {
            get { return _AutoOutputWaitTime; }
            set { _AutoOutputWaitTime = value; }
        }
        //Change(4) for SRDMD22450 start
        public String DiskFullCapcity
        {
            get { return _DiskFullCapcity; }
            set { _DiskFullCapcity = value; }
        }
        public int AutoDelete
        {
            get { return _AutoDelete; }
            set { _AutoDelete = value; }
        }
        public String AutomaticDeleteVolume
        {
            get { return _AutomaticDeleteVolume; }
            set { _AutomaticDeleteVolume = value; }
        }
        public int ManualSetting
        {
            get { return _ManualSetting; }
            set { _ManualSetting = value; }
        }
        //Change(4) for SRDMD22450 End
        // --Acceptance 18  End--
    }

    /// <summary>
    /// 機器間情報
    /// </summary>
    public class CDeviceSetting
    {
        /// <summary>装置詳細情報</summary>
        private List<CDeviceData> _deviceData;

        /// <summary>装置詳細情報プロパティ</summary>
        [XmlArrayItem(ElementName = "CDeviceData")]
        public List<CDeviceData> DeviceData
        {
            // XmlArrayItem makes XmlSerializer write each list entry as a CDeviceData element
            // inside a DeviceData wrapper element. The item name is fixed by the attribute, so
            // renaming the CDeviceData class does not change it, but renaming this property
            // renames the wrapper. Nothing creates the list, so it stays null until it is assigned
            // or a serializer fills it. A null list and an empty list are distinct states.
            get { return _deviceData; }
            // The setter keeps the caller's list instance itself. Adding to or removing from that
            // list later changes what this property returns.
            set { _deviceData = value; }
        }
    }

    /// <summary>
    /// 装置詳細情報
    /// </summary>
    public class CDeviceData
    {
        /// <summary>装置ID情報</summary>
        private string _DeviceId;

        /// <summary>装置名</summary>
        private string _DeviceName;

        /// <summary>IPアドレス</summary>
        private string _IpAddress;

        /// <summary>装置ID情報プロパティ</summary>
        public string DeviceId
        {
            // Nothing here keeps DeviceId values unique across the DeviceData list. Two entries
            // with the same id are both kept, and a lookup by id finds whichever one the caller's
            // search reaches first.
            get { return _DeviceId; }
            set { _DeviceId = value; }
        }

        /// <summary>装置名プロパティ</summary>
        public string DeviceName
        {
            get { return _DeviceName; }
            set { _DeviceName = value; }
        }

        /// <summary>IPアドレスプロパティ</summary>
        public string IpAddress
        {
            // IpAddress is a free-form string with no format check. An empty or malformed address
            // is stored and returned unchanged, and any parsing, for example with IPAddress.Parse,
            // happens in the calling code.
            get { return _IpAddress; }
            set { _IpAddress = value; }
        }
    }

    /// <summary>
    /// OverLayPreviewIcon設定情報
    /// </summary>
    public class OverLayPreviewIconConfig
    {
        /// <summary>レイアウト情報</summary>
        private int _layoutId;

        /// <summary>幅と高さ情報</summary>
        private int _widthHeigth;

        /// <summary>レイアウト情報プロパティ</summary>
        public int LayoutId
        {
            // LayoutId is a raw int with no range check, and an unassigned instance reports 0.
            get
            {
                return _layoutId;
            }
            set
            {
                _layoutId = value;
            }
        }

        /// <summary>幅と高さ情報プロパティ</summary>
        public int WidthHeigth
        {
            // Width and height share this one int; the class has no separate width and height
            // members. Like LayoutId, it reads 0 until set.
            get
            {
                return _widthHeigth;
            }
            set
            {
                _widthHeigth = value;
            }
        }
    }

    /// <summary>
    /// 自動ログイン情報
    /// </summary>
    public class CLoginConfig
    {
        /// <summary>自動ログイン有無</summary>
        private int _AutoLoginMode;

        /// <summary>自動ログイン有無プロパティ</summary>
        public int AutoLoginMode
        {
            // AutoLoginMode is an int rather than a bool. It reads 0 when never assigned, and any
            // other value, including negative ones, is stored as given.
            get { return _AutoLoginMode; }
            set { _AutoLoginMode = value; }
        }
    }

    /// <summary>
    /// 部屋情報
    /// </summary>
    public class CRoomSetting
    {
        /// <summary>部屋情報ID</summary>
        private CRoomData _RoomData;

        /// <summary>部屋情報ID</summary>
        public CRoomData RoomData
        {
            // The getter returns the stored CRoomData reference, which is null until assigned.
            get { return _RoomData; }
            set { _RoomData = value; }
        }
    }

    /// <summary>
    /// 部屋情報ID詳細情報
    /// </summary>
    public class CRoomData
    {
        /// <summary>部屋情報ID</summary>
        private string _RoomId;

        /// <summary>部屋情報IDプロパティ</summary>
        public string RoomId
        {
            // RoomId is a plain string, and CConsoleSetting keeps its own RoomName. The two are
            // separate fields, and nothing here keeps them consistent when one changes.
            get { return _RoomId; }
            set { _RoomId = value; }
        }
    }
}
