// Stand-in for the host platform: the settings of the other console parts that the settings page
// reads and writes through the setting-maintenance accessor.
using System.Collections.Generic;

namespace Dradevio.Consoles.DataManagers.Settings.OrderDataManager
{
    public class OrderDataManagerSetting
    {
        public int Series_Type { get; set; }
        public int PriorDeleteFixValue { get; set; }
    }
}

namespace Dradevio.Consoles.DataManagers.Settings.XRayDeviceDataManager
{
    public class RoomConfigSettings
    {
        public int RoomId { get; set; }
    }
}

namespace Dradevio.Consoles.DomainExtenders.Settings.ImageOutputConditionDomainExtender
{
    public class EmergencyPatientsHostOutputSetting
    {
    }

    public class OverLayPreviewIconInfoSetting
    {
        public double Height { get; set; }
        public double Width { get; set; }
    }

    public class AutoOutputSetting
    {
        public int WaitTime { get; set; }
    }

    public class HostOutputOverLayDisplaySetting
    {
        public List<OverLayDisplaySetting> HostOutputOverLayDisplaySettingList { get; set; }
    }

    public class PrintOutputOverLayDisplaySetting
    {
        public List<OverLayDisplaySetting> PrintOutputOverLayDisplaySettingList { get; set; }
    }

    /// <summary>
    /// Overlay display of one output device.
    /// </summary>
    public class OverLayDisplaySetting
    {
        public bool RotateIcon { get; set; }
    }
}

namespace Dradevio.Consoles.Extenders.Settings.UIDManagerExtender
{
    public class StudyIDSerialPart
    {
        public string StudyIDSerial { get; set; }
    }
}

namespace Dradevio.Consoles.DomainExtenders.Settings.PatientRegistration
{
    public class DomainExtenderSettingInfo
    {
        public bool ZeroPadding { get; set; }
    }

    public class DisplayItemInfosSetting
    {
        public InputInfos NormalInputInfoList { get; set; }
    }

    public class InputInfos
    {
        public List<InputInfo> InputInfoList { get; set; }
    }

    public class InputInfo
    {
        public string ItemData { get; set; }
        public InputDataInfo DataInfo { get; set; }
    }

    public class InputDataInfo
    {
        public int MinLength { get; set; }
    }

    public class PatientRegistrationWorkInfosSetting
    {
        public List<PatientRegistrationWorkInfoSetting> WorkInfoList { get; set; }
    }

    public class PatientRegistrationWorkInfoSetting
    {
        public WorkInfo WorkInfo { get; set; }
        public string PatientInfoFileName { get; set; }
    }

    public class WorkInfo
    {
        public string WorkInfoName { get; set; }
    }
}
