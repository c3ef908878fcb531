// Stand-in for the host platform: its accessors, working on the setting files of one settings root
// folder. Paths written with '\' are mapped to the folder separator of this machine.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Dradevio.Platform.Frameworks.Creators;
using Dradevio.Platform.Frameworks.Datas;
using Dradevio.Platform.Frameworks.Infos;
using Dradevio.Platform.Frameworks.Interfaces;
using Dradevio.Platform.Frameworks.Settings;

namespace Dradevio.Platform.Hosting
{
    /// <summary>
    /// The platform, logger, system-info and setting-maintenance accessors over one settings root.
    /// </summary>
    public class PlatformHost : IPlatformAccessor, ILoggerAccessor, ISystemInfoAccessor, ISettingMaintenanceAccessor, ILog
    {
        /// <summary>
        /// File of the system information, in the root.
        /// </summary>
        private const string SYSTEMINFORMATION_FILE = "SystemInformation.xml";

        /// <summary>
        /// The system settings last read, by file.
        /// </summary>
        private readonly Dictionary<string, object> _systemSettings = new Dictionary<string, object>();

        /// <summary>
        /// The maintenance copies handed out, with the file each came from.
        /// </summary>
        private readonly Dictionary<object, string> _mainteSettings = new Dictionary<object, string>(ReferenceEqualityComparer.Instance);

        public PlatformHost(string root)
        {
            Root = root;
        }

        /// <summary>
        /// The settings root folder.
        /// </summary>
        public string Root { get; private set; }

        #region IPlatformAccessor

        public ILog GetLog()
        {
            return this;
        }

        public void Debug(string message)
        {
            Console.WriteLine("DEBUG " + message);
        }

        public object GetSetting(IPlugin owner, Type type, string path, SettingType settingType)
        {
            string file = FullPath(path);
            object setting = Read(file, type);
            PlatformSetting platformSetting = setting as PlatformSetting;
            if (platformSetting != null)
            {
                platformSetting.FilePath = file;
            }
            return setting;
        }

        #endregion

        #region ILoggerAccessor

        public IStandardLog GetStandardLog(IPlugin plugin)
        {
            return new StandardLog(plugin.GetOfficialName());
        }

        #endregion

        #region ISystemInfoAccessor

        public ConfigurationInfo GetConfigurationInfo()
        {
            return ReadSystemInformation().ConfigurationInfo;
        }

        public void SaveConfigurationInfo(ConfigurationInfo info)
        {
            SystemInformation systemInformation = ReadSystemInformation();
            systemInformation.ConfigurationInfo = info;
            Write(FullPath(SYSTEMINFORMATION_FILE), systemInformation);
        }

        public EnvironmentGroup GetEnvironmentGroup(string group)
        {
            return ReadSystemInformation().EnvironmentGroups.Find(g => g.Name == group);
        }

        public string GetEnvironmentParameter(string group, string key)
        {
            EnvironmentGroup environmentGroup = GetEnvironmentGroup(group);
            EnvironmentParameter parameter = environmentGroup == null ? null : environmentGroup.Parameters.Find(p => p.Key == key);
            return parameter == null ? null : parameter.Value;
        }

        public void SaveEnvironmentParameter(string group, string key, string value)
        {
            SystemInformation systemInformation = ReadSystemInformation();
            EnvironmentGroup environmentGroup = systemInformation.EnvironmentGroups.Find(g => g.Name == group);
            if (environmentGroup == null)
            {
                environmentGroup = new EnvironmentGroup() { Name = group };
                systemInformation.EnvironmentGroups.Add(environmentGroup);
            }
            EnvironmentParameter parameter = environmentGroup.Parameters.Find(p => p.Key == key);
            if (parameter == null)
            {
                parameter = new EnvironmentParameter() { Key = key };
                environmentGroup.Parameters.Add(parameter);
            }
            parameter.Value = value;
            Write(FullPath(SYSTEMINFORMATION_FILE), systemInformation);
        }

        #endregion

        #region ISettingMaintenanceAccessor

        public void ReloadAllSetting()
        {
            foreach (string file in new List<string>(_systemSettings.Keys))
            {
                _systemSettings[file] = Read(file, _systemSettings[file].GetType());
            }
        }

        public object GetSystemPluginSettingMainte(IPlugin owner, string file, Type type)
        {
            return GetMainte(@"PluginSetting\" + owner.GetOfficialName() + @"\" + file, type);
        }

        public object GetSystemSettingMainte(SettingKind kind, string path, Type type)
        {
            return GetMainte(path, type);
        }

        public void SaveAndReload(object setting)
        {
            string file = _mainteSettings[setting];
            Write(file, setting);
            _systemSettings[file] = Read(file, setting.GetType());
        }

        public void Release(object setting)
        {
            _mainteSettings.Remove(setting);
        }

        #endregion

        /// <summary>
        /// Reads a maintenance copy of a setting file and remembers where it came from.
        /// </summary>
        private object GetMainte(string path, Type type)
        {
            string file = FullPath(path);
            object setting = Read(file, type);
            _mainteSettings[setting] = file;
            if (!_systemSettings.ContainsKey(file))
            {
                _systemSettings[file] = Read(file, type);
            }
            return setting;
        }

        private SystemInformation ReadSystemInformation()
        {
            return (SystemInformation)Read(FullPath(SYSTEMINFORMATION_FILE), typeof(SystemInformation));
        }

        private string FullPath(string path)
        {
            return Path.Combine(Root, path.Replace('\\', Path.DirectorySeparatorChar));
        }

        private static object Read(string file, Type type)
        {
            using (StreamReader reader = new StreamReader(file))
            {
                return new XmlSerializer(type).Deserialize(reader);
            }
        }

        private static void Write(string file, object setting)
        {
            using (StreamWriter writer = new StreamWriter(file))
            {
                new XmlSerializer(setting.GetType()).Serialize(writer, setting);
            }
        }

        /// <summary>
        /// The standard log of one plug-in: one line a call on the console.
        /// </summary>
        private class StandardLog : IStandardLog
        {
            private readonly string _plugin;

            public StandardLog(string plugin)
            {
                _plugin = plugin;
            }

            public void Log(LogLevel level, int id, string text, string message)
            {
                Console.WriteLine(level + " " + _plugin + " " + id + " " + text + " " + message);
            }
        }
    }

    /// <summary>
    /// The system information file: configuration info and environment groups.
    /// </summary>
    public class SystemInformation
    {
        public ConfigurationInfo ConfigurationInfo { get; set; }

        public List<EnvironmentGroup> EnvironmentGroups { get; set; } = new List<EnvironmentGroup>();
    }
}
