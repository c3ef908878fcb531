// Stand-in for the host platform: the plug-in base classes. The host sets the accessors before it
// calls Initialize; the setting and dictionary reads go through the platform accessor.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using Dradevio.Platform.Frameworks.Creators;
using Dradevio.Platform.Frameworks.Infos;
using Dradevio.Platform.Frameworks.Interfaces;

namespace Dradevio.Platform.CommonResources.PluginBases
{
    /// <summary>
    /// Base of every plug-in.
    /// </summary>
    public abstract class PluginBase
    {
        /// <summary>
        /// How a message reaches the plug-in.
        /// </summary>
        public enum ReceiveMethod
        {
            EventHandler,
            Invoke
        }

        /// <summary>
        /// The platform accessor.
        /// </summary>
        protected IPlatformAccessor platform;

        /// <summary>
        /// The platform accessor, set by the host.
        /// </summary>
        public IPlatformAccessor PlatformAccessor
        {
            get { return platform; }
            set { platform = value; }
        }

        public ISystemInfoAccessor SystemInfoAccessor { get; set; }
        public ISettingMaintenanceAccessor SettingMaintenanceAccessor { get; set; }
        public ILoggerAccessor LoggerAccessor { get; set; }

        /// <summary>
        /// Reads the plug-in setting file of the owner (PluginSetting\official name\file).
        /// </summary>
        public object GetSystemPluginSetting(IPlugin owner, string file, Type type)
        {
            return platform.GetSetting(owner, type, @"PluginSetting\" + owner.GetOfficialName() + @"\" + file, SettingType.Common);
        }

        public virtual PluginInitializeResult Initialize()
        {
            return PluginInitializeResult.Success;
        }

        public virtual PluginInitializeResult InitializeEnd()
        {
            return PluginInitializeResult.Success;
        }
    }

    /// <summary>
    /// Base of the domain extender plug-ins.
    /// </summary>
    public abstract class DomainExtenderBase : PluginBase, IPluginCreator, IDomainExtenderCreator
    {
        public abstract IPlugin GetPlugin();

        public abstract DomainExtenderInstanceInfo[] GetDomainExtenderInstanceInfo(IDomainModel domainModel, DomainExtenderOption option);

        public abstract DomainExtenderFeatureInfo[] GetDomainExtenderFeatureInfo();

        public abstract IDomainExtender GetDomainExtender(DomainExtenderInstanceInfo domainExtenderInfo, IDomainModel domainModel);

        /// <summary>
        /// Reads a localize dictionary (Localize\file).
        /// </summary>
        public ILocalizeDictionary GetLocalizeDictionary(string file)
        {
            return platform.GetSetting(GetPlugin(), typeof(LocalizeDictionary), @"Localize\" + file, SettingType.Common) as LocalizeDictionary;
        }
    }

    /// <summary>
    /// A localize dictionary file: entries of key and text.
    /// </summary>
    public class LocalizeDictionary : ILocalizeDictionary
    {
        [XmlElement("Entry")]
        public List<LocalizeEntry> Entries { get; set; } = new List<LocalizeEntry>();

        /// <summary>
        /// The text of the key, or the key itself where the dictionary has none.
        /// </summary>
        public LocalizeInfo GetLocalizeValue(string key)
        {
            LocalizeEntry entry = Entries.Find(e => e.Key == key);
            return new LocalizeInfo() { Value = entry != null ? entry.Value : key };
        }
    }

    /// <summary>
    /// One entry of a localize dictionary.
    /// </summary>
    public class LocalizeEntry
    {
        [XmlAttribute]
        public string Key { get; set; }

        [XmlAttribute]
        public string Value { get; set; }
    }
}
