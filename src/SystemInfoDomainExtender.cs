using Dradevio.Consoles.DomainExtenders.Interfaces.MaintenanceDomain;
using Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model;
using Dradevio.Consoles.Domains.Interfaces.MaintenanceDomain;
using Dradevio.Platform.CommonResources.PluginBases;
using Dradevio.Platform.Frameworks.Creators;
using Dradevio.Platform.Frameworks.Infos;
using Dradevio.Platform.Frameworks.Interfaces;
using Dradevio.Platform.Frameworks.Views;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender
{
    /// <summary>
    /// This is the plugin entry point. It hands over the platform, the accessors and the settings
    /// to the static Platform and Plugin holders, and it creates the maintenance domain model.
    /// </summary>
    public class SystemInfoDomainExtender : DomainExtenderBase,
                                                      IPlugin,
                                                      IQuery
    {
        /// <summary>
        /// Domain model provided by this extender
        /// </summary>
        private SystemInfoDomainExtenderModel _domainModel = null;

        /// <summary>
        /// Constructor
        /// </summary>
        public SystemInfoDomainExtender()
        {
        }

        /// <summary>
        /// Acquire the Auther name
        /// </summary>
        /// <returns></returns>
        public string GetAutherName()
        {
            return "DRADEVIO";
        }

        /// <summary>
        /// Acquire the plugin Description
        /// </summary>
        /// <returns></returns>
        public string GetDescription()
        {
            return "SystemInfoSettingDomainExtender";
        }

        /// <summary>
        /// Acquire the plugin OfficialName
        /// </summary>
        /// <returns></returns>
        public string GetOfficialName()
        {
            return "SystemInfoSettingDomainExtender";
        }

        /// <summary>
        /// Acquire the plugin Version(AssemblyVersion)
        /// </summary>
        /// <returns></returns>
        public string GetVersion()
        {
            // The file version is read from the assembly file on disk, not from the assembly
            // version attribute.
            FileVersionInfo fileInfo = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location);
            return fileInfo.FileVersion;
        }

        /// <summary>
        /// Get the specific Interface implemented by the current plugin (QueryInterface pattern)
        /// </summary>
        /// <typeparam name="T">Specific interface type</typeparam>
        /// <returns>The implemented interface type</returns>
        public T QueryInterface<T>()
        {
            // Both creator interfaces resolve to this instance. Any other type returns default(T),
            // which is null for interfaces.
            if (typeof(T).Equals(typeof(IPluginCreator)))
            {
                return (T)(object)this;
            }
            else if (typeof(T).Equals(typeof(IDomainExtenderCreator)))
            {
                return (T)(object)this;
            }
            else return default(T);
        }

        /// <summary>
        /// Initialization of the plugin
        /// </summary>
        /// <returns>PluginInitializeResult</returns>
        public override PluginInitializeResult Initialize()
        {
            // Order matters here. Platform.PluginInstance and Plugin.Instance must be set before
            // Setting.LoadSetting, and Platform.Instance before the first Log call.
            Platform.Instance = platform;
            Platform.PluginInstance = this;
            Platform.SystemInfoAccessor = this.SystemInfoAccessor;
            Plugin.Instance = this;
            Plugin.Setting = new SystemInfoDomainExtenderSetting();
            Platform.SettingMaintenanceAccessor = this.SettingMaintenanceAccessor;
            Platform.Loginstance = this.LoggerAccessor;
            Plugin.Setting.LoadSetting();
            Plugin.ConsoleSetting = new ConsoleSetting();
            Platform.Log.Debug("SystemInfo:Initialize:Start");
            Platform.Log.Debug("SystemInfo:Initialize:End");
            return base.Initialize();
        }
        
        /// <summary>
        /// Message reception notification
        /// </summary>
        /// <param name="sender">Message sender</param>
        /// <param name="method">EventHandler or Invoke</param>
        /// <param name="message">message</param>
        /// <param name="messageKind">Message type</param>
        /// <param name="resultInfo">Result informatikon</param>
        /// <returns>Message reception result</returns>
        public ReceiveMessageResult OnEditMessageRcvd(IPlugin sender, Dradevio.Platform.Frameworks.Interfaces.IMessage message, MessageKind messageKind, MessageResultInfo resultInfo, PluginBase.ReceiveMethod method)
        {
            Platform.Log.Debug("SystemInfo:OnEditMessageRcvd:Start");
            Platform.Log.Debug("SystemInfo:OnEditMessageRcvd:End");
            return default(ReceiveMessageResult);
        }

        /// <summary>
        /// ・Set a method to return an interface realizing the IPlugin interface to the caller side in DomainExtenderBase::GetPlugin
        /// ・See [IPlugin.GetPlugin] for detail
        /// </summary>
        /// <returns>IPlugin</returns>
        /// <remarks>
        /// Implementing is mandatory
        /// </remarks>
        public override IPlugin GetPlugin()
        {
            return this;
        }

        /// <summary>
        /// Obtains DomainExtender runtime information and the information of DomainModel types that can be attached. 
        /// ・Set a runtime information creation and a method to return as a return value in DomainExtenderBase::GetDomainExtenderInstanceInfo
        /// ・If there is no realization method overridden here and registered in DomainExtenderFeatureInfo, then this method is automatically called 
        /// ・See [DomainExtenderBase.GetDomainExtenderInstanceInfo] for detail
        /// </summary>
        /// <param name="domainExtenderModel">Pluggable DomainModel</param>
        /// <param name="option">Option setting</param>
        /// <returns>Runtime information and pluggable DomainModel information</returns>
        public override DomainExtenderInstanceInfo[] GetDomainExtenderInstanceInfo(IDomainModel domainExtenderModel, DomainExtenderOption option)
        {
            List<DomainExtenderInstanceInfo> DomainExtenderList = new List<DomainExtenderInstanceInfo>();
            // There is exactly one instance info, with the official name and index 0. It matches
            // the one declared in GetDomainExtenderFeatureInfo.
            DomainExtenderInstanceInfo DomainExtender = new DomainExtenderInstanceInfo(this.GetOfficialName(), 0, true);
            DomainExtenderList.Add(DomainExtender);
            return DomainExtenderList.ToArray();
        }

      
        /// <summary>
        /// Obtains the information of the object that this DomainExtender provides belongs to. 
        /// ・GetDomainExtenderFeatureInfo method is called just only once or reload plugin mode before the first call of GetDomainExtender method 
        /// ・See [DomainExtenderFeatureInfo] for detail
        /// </summary>
        /// <returns>Object info that can be provided</returns>
        public override Dradevio.Platform.Frameworks.Interfaces.DomainExtenderFeatureInfo[] GetDomainExtenderFeatureInfo()
        {
            List<DomainExtenderFeatureInfo> featureList = new List<DomainExtenderFeatureInfo>();
            DomainExtenderFeatureInfo featureInfo = new DomainExtenderFeatureInfo();
            DomainExtenderInstanceInfo ExtenderInfo = new DomainExtenderInstanceInfo(this.GetOfficialName(), 0, true);
            featureInfo.DomainExtenderInstanceInfo = ExtenderInfo;
            List<Type> supportedInterface = new List<Type>();
            supportedInterface.Add(typeof(IMaintenanceDomainMessageManageInterface));
            // This declares support for the maintenance domain through the message-manage
            // interface, with the domain extender exposed as IMaintenanceItem.
            DomainExtenderSupportedInfo supportedInfo = new DomainExtenderSupportedInfo("MaintenanceDomain", supportedInterface.ToArray(), null, typeof(IMaintenanceItem));
            featureInfo.DomainExtenderSupportedInfo = supportedInfo;
            featureList.Add(featureInfo);
            return featureList.ToArray();
        }

        /// <summary>
        /// Obtains the domain extender for the given domain model
        /// </summary>
        /// <param name="domainExtenderInfo"></param>
        /// <param name="domainModel"></param>
        /// <returns></returns>
        public override IDomainExtender GetDomainExtender(DomainExtenderInstanceInfo domainExtenderInfo, IDomainModel domainModel)
        {
            // Each call creates a new model and overwrites the previous reference. The domain
            // model argument is not used.
            _domainModel = new SystemInfoDomainExtenderModel(this);
            return _domainModel;
        }

        public override PluginInitializeResult InitializeEnd()
        {
            return base.InitializeEnd();
        }
    }
}
