// Stand-in for the device library (AeroDRAccessLibraryCs): each class reads and writes the file at
// the path it is given, XML for the masters and CSV for the FPD list.
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace AeroDRAccessLibraryCs
{
    /// <summary>
    /// A master file read and written whole with XmlSerializer.
    /// </summary>
    public abstract class CXmlMaster<T> where T : new()
    {
        private readonly string _path;

        /// <summary>
        /// The flag the callers pass with the path is not used by the stand-in.
        /// </summary>
        protected CXmlMaster(string path, bool readOnly)
        {
            _path = path;
        }

        /// <summary>
        /// The content of the file, after Open or Load.
        /// </summary>
        protected T Data { get; private set; }

        public void Open()
        {
            Load();
        }

        public void Load()
        {
            using (StreamReader reader = new StreamReader(_path))
            {
                Data = (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        public void Save()
        {
            using (StreamWriter writer = new StreamWriter(_path))
            {
                new XmlSerializer(typeof(T)).Serialize(writer, Data);
            }
        }

        public void Close()
        {
            Data = default(T);
        }
    }

    /// <summary>
    /// The device master (DeviceMaster.xml).
    /// </summary>
    public class CDeviceSetting : CXmlMaster<CDeviceSetting.DeviceMaster>
    {
        public CDeviceSetting(string path, bool readOnly) : base(path, readOnly)
        {
        }

        public CDeviceData[] DeviceData
        {
            get { return Data.Devices; }
        }

        [XmlRoot("DeviceMaster")]
        public class DeviceMaster
        {
            [XmlElement("Device")]
            public CDeviceData[] Devices { get; set; }
        }
    }

    public class CDeviceData
    {
        [XmlAttribute]
        public int RoomId { get; set; }

        [XmlAttribute]
        public int DeviceType { get; set; }

        [XmlAttribute]
        public string IpAddress { get; set; }
    }

    /// <summary>
    /// The room master (RoomMaster.xml).
    /// </summary>
    public class CRoomSetting : CXmlMaster<CRoomSetting.RoomMaster>
    {
        public CRoomSetting(string path, bool readOnly) : base(path, readOnly)
        {
        }

        public CRoomData[] RoomData
        {
            get { return Data.Rooms; }
        }

        [XmlRoot("RoomMaster")]
        public class RoomMaster
        {
            [XmlElement("Room")]
            public CRoomData[] Rooms { get; set; }
        }
    }

    public class CRoomData
    {
        [XmlAttribute]
        public int RoomId { get; set; }

        [XmlAttribute]
        public string RoomName { get; set; }
    }

    /// <summary>
    /// The RM configuration (RmConfig.xml).
    /// </summary>
    public class CRmConfigData : CXmlMaster<CRmConfigData.RmConfig>
    {
        public CRmConfigData(string path, bool readOnly) : base(path, readOnly)
        {
        }

        public string StartMode
        {
            get { return Data.StartMode; }
        }

        [XmlRoot("RmConfig")]
        public class RmConfig
        {
            public string StartMode { get; set; }
        }
    }

    /// <summary>
    /// The server master (ServerMaster.xml).
    /// </summary>
    public class CRmServerSetting : CXmlMaster<CRmServerSetting.ServerMaster>
    {
        public CRmServerSetting(string path, bool readOnly) : base(path, readOnly)
        {
        }

        public string IpAddress
        {
            get { return Data.IpAddress; }
            set { Data.IpAddress = value; }
        }

        [XmlRoot("ServerMaster")]
        public class ServerMaster
        {
            public string IpAddress { get; set; }
        }
    }

    /// <summary>
    /// The FPD list (FpdManage.csv): one FPD a line, its room ID first.
    /// </summary>
    public class CFpdManageSetting
    {
        private readonly string _path;

        public CFpdManageSetting(string path)
        {
            _path = path;
        }

        public List<CFpdManageData> FpdManageDataList { get; private set; }

        public void Open()
        {
            Load();
        }

        public void Load()
        {
            FpdManageDataList = new List<CFpdManageData>();
            foreach (string line in File.ReadAllLines(_path))
            {
                if (line.Length > 0)
                {
                    string[] fields = line.Split(new char[] { ',' }, 2);
                    FpdManageDataList.Add(new CFpdManageData() { RoomId = int.Parse(fields[0]), Rest = fields.Length > 1 ? fields[1] : null });
                }
            }
        }

        public void Save()
        {
            List<string> lines = FpdManageDataList.ConvertAll(d => d.Rest == null ? d.RoomId.ToString() : d.RoomId + "," + d.Rest);
            File.WriteAllLines(_path, lines);
        }

        public void Close()
        {
            FpdManageDataList = null;
        }
    }

    public class CFpdManageData
    {
        public int RoomId { get; set; }

        /// <summary>
        /// The other fields of the line, kept as they are.
        /// </summary>
        internal string Rest;
    }
}
