// Stand-in for the host platform: the framework interfaces, enums and data classes that the
// plug-in uses. Only the members the plug-in calls are declared.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Dradevio.Platform.Frameworks.Creators;
using Dradevio.Platform.Frameworks.Datas;
using Dradevio.Platform.Frameworks.Infos;
using Dradevio.Platform.Frameworks.Views;

namespace Dradevio.Platform.Frameworks.Interfaces
{
    /// <summary>
    /// A plug-in loaded by the platform.
    /// </summary>
    public interface IPlugin
    {
        string GetAutherName();
        string GetDescription();
        string GetOfficialName();
        string GetVersion();
    }

    /// <summary>
    /// Gives out the interfaces a plug-in implements.
    /// </summary>
    public interface IQuery
    {
        T QueryInterface<T>();
    }

    /// <summary>
    /// Creator of a plug-in: gives out its IPlugin.
    /// </summary>
    public interface IPluginCreator
    {
        IPlugin GetPlugin();
    }

    /// <summary>
    /// Creator of a domain extender: what it provides, and the extender itself.
    /// </summary>
    public interface IDomainExtenderCreator
    {
        DomainExtenderInstanceInfo[] GetDomainExtenderInstanceInfo(IDomainModel domainModel, DomainExtenderOption option);
        DomainExtenderFeatureInfo[] GetDomainExtenderFeatureInfo();
        IDomainExtender GetDomainExtender(DomainExtenderInstanceInfo domainExtenderInfo, IDomainModel domainModel);
    }

    /// <summary>
    /// A message sent between plug-ins.
    /// </summary>
    public interface IMessage
    {
    }

    /// <summary>
    /// Kind of a message.
    /// </summary>
    public enum MessageKind
    {
        Notify
    }

    /// <summary>
    /// Result information that goes with a message.
    /// </summary>
    public class MessageResultInfo
    {
    }

    /// <summary>
    /// Result of receiving a message.
    /// </summary>
    public enum ReceiveMessageResult
    {
        NotProcessed
    }

    /// <summary>
    /// Result of a plug-in's initialization.
    /// </summary>
    public enum PluginInitializeResult
    {
        Success
    }

    /// <summary>
    /// Debug log of the platform.
    /// </summary>
    public interface ILog
    {
        void Debug(string message);
    }

    /// <summary>
    /// Standard log of one plug-in.
    /// </summary>
    public interface IStandardLog
    {
        void Log(LogLevel level, int id, string text, string message);
    }

    /// <summary>
    /// Gives out the standard log of a plug-in.
    /// </summary>
    public interface ILoggerAccessor
    {
        IStandardLog GetStandardLog(IPlugin plugin);
    }

    /// <summary>
    /// The platform: its debug log and its setting files.
    /// </summary>
    public interface IPlatformAccessor
    {
        ILog GetLog();
        object GetSetting(IPlugin owner, Type type, string path, SettingType settingType);
    }

    /// <summary>
    /// The system information: configuration info and environment parameters.
    /// </summary>
    public interface ISystemInfoAccessor
    {
        ConfigurationInfo GetConfigurationInfo();
        void SaveConfigurationInfo(ConfigurationInfo info);
        EnvironmentGroup GetEnvironmentGroup(string group);
        string GetEnvironmentParameter(string group, string key);
        void SaveEnvironmentParameter(string group, string key, string value);
    }

    /// <summary>
    /// Maintenance copies of the settings, read and written by a settings page.
    /// </summary>
    public interface ISettingMaintenanceAccessor
    {
        void ReloadAllSetting();
        object GetSystemPluginSettingMainte(IPlugin owner, string file, Type type);
        object GetSystemSettingMainte(SettingKind kind, string path, Type type);
        void SaveAndReload(object setting);
        void Release(object setting);
    }

    /// <summary>
    /// A plug-in's localize dictionary.
    /// </summary>
    public interface ILocalizeDictionary
    {
        LocalizeInfo GetLocalizeValue(string key);
    }

    /// <summary>
    /// A domain model a domain extender attaches to.
    /// </summary>
    public interface IDomainModel
    {
    }

    /// <summary>
    /// A domain extender given out by a domain extender plug-in.
    /// </summary>
    public interface IDomainExtender
    {
        bool AttachDomainModel(IDomainModel domainModel);
        bool DetachDomainModel(IDomainModel domainModel);
        Type[] GetRequireCategoryInterface();
        bool HasPluginBaseView();
        PluginBaseView GetPluginBaseView();
    }

    /// <summary>
    /// Runtime information of a domain extender.
    /// </summary>
    public class DomainExtenderInstanceInfo
    {
        public DomainExtenderInstanceInfo(string name, int index, bool enabled)
        {
            Name = name;
            Index = index;
        }

        public string Name { get; private set; }
        public int Index { get; private set; }
    }

    /// <summary>
    /// The domain a domain extender supports and the interfaces it goes by.
    /// </summary>
    public class DomainExtenderSupportedInfo
    {
        public DomainExtenderSupportedInfo(string domainName, Type[] supportedInterfaces, Type[] requiredInterfaces, Type extenderInterface)
        {
            DomainName = domainName;
            SupportedInterfaces = supportedInterfaces;
            ExtenderInterface = extenderInterface;
        }

        public string DomainName { get; private set; }
        public Type[] SupportedInterfaces { get; private set; }
        public Type ExtenderInterface { get; private set; }
    }

    /// <summary>
    /// What a domain extender plug-in provides.
    /// </summary>
    public class DomainExtenderFeatureInfo
    {
        public DomainExtenderInstanceInfo DomainExtenderInstanceInfo { get; set; }
        public DomainExtenderSupportedInfo DomainExtenderSupportedInfo { get; set; }
    }

    /// <summary>
    /// Options given when the runtime information is asked for.
    /// </summary>
    public class DomainExtenderOption
    {
    }
}

namespace Dradevio.Platform.Frameworks.Creators
{
    /// <summary>
    /// Kind of a setting read through the platform.
    /// </summary>
    public enum SettingType
    {
        Common
    }

    /// <summary>
    /// Kind of a setting read through the maintenance accessor.
    /// </summary>
    public enum SettingKind
    {
        System
    }
}

namespace Dradevio.Platform.Frameworks.Infos
{
    /// <summary>
    /// A localized text.
    /// </summary>
    public class LocalizeInfo
    {
        public string Value { get; set; }
    }

    /// <summary>
    /// Level of a standard log line.
    /// </summary>
    public enum LogLevel
    {
        Info
    }
}

namespace Dradevio.Platform.Frameworks.Datas
{
    /// <summary>
    /// The institution's configuration.
    /// </summary>
    public class ConfigurationInfo
    {
        public string InstitutionName { get; set; }
        public string InstitutionTelNo { get; set; }
        public string InstitutionAddress { get; set; }
        public string SerialNumber { get; set; }
    }

    /// <summary>
    /// A named group of environment parameters.
    /// </summary>
    public class EnvironmentGroup
    {
        [XmlAttribute]
        public string Name { get; set; }

        [XmlElement("Parameter")]
        public List<EnvironmentParameter> Parameters { get; set; } = new List<EnvironmentParameter>();
    }

    /// <summary>
    /// One environment parameter.
    /// </summary>
    public class EnvironmentParameter
    {
        [XmlAttribute]
        public string Key { get; set; }

        [XmlAttribute]
        public string Value { get; set; }
    }
}

namespace Dradevio.Platform.Frameworks.Views
{
    /// <summary>
    /// Base of the views that plug-ins give to the platform.
    /// </summary>
    public class PluginBaseView : System.Windows.Controls.UserControl
    {
    }
}

namespace Dradevio.Platform.Frameworks.Settings
{
    /// <summary>
    /// The platform's own setting (Platform\PlatformSetting.xml).
    /// </summary>
    public class PlatformSetting
    {
        public bool DisplayLoginWhenUnlock { get; set; }
        public string Locale { get; set; }

        /// <summary>
        /// The file this setting was read from; set by the platform accessor.
        /// </summary>
        internal string FilePath;

        /// <summary>
        /// Writes the setting back to the file it was read from.
        /// </summary>
        public void Save()
        {
            using (StreamWriter writer = new StreamWriter(FilePath))
            {
                new XmlSerializer(typeof(PlatformSetting)).Serialize(writer, this);
            }
        }
    }
}

namespace Dradevio.Platform.Frameworks.Settings.Localize
{
    /// <summary>
    /// The platform's localize setting.
    /// </summary>
    public class PlatformLocalize
    {
    }
}
