using System.Xml.Serialization;
using Dradevio.Platform.Frameworks.Infos;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model
{
    /// <summary>
    /// ItemView of <see cref="InstitutionInfoItemView"/>
    /// </summary>
    public class InstitutionInfoItemView
    {
        /// <summary>
        /// Gets or sets the caption.
        /// </summary>
        /// <value>The caption.</value>
        public string Caption { get; set; }

        /// <summary>
        /// Gets or sets the show simple.
        /// </summary>
        /// <value>The show simple.</value>
        public bool ShowSimple { get; set; }

        /// <summary>
        /// Gets or sets the show detail.
        /// </summary>
        /// <value>The show detail.</value>
        public bool ShowDetail { get; set; }

        /// <summary>
        /// Gets or sets the show user tool.
        /// </summary>
        /// <value>The show user tool.</value>
        public bool ShowUserTool { get; set; }

        /// <summary>
        /// Gets or sets the localize information.
        /// </summary>
        /// <value>The localize information.</value>
        [XmlIgnore]
        public LocalizeInfo LocalizeInfo { get; set; }

        /// <summary>
        /// Gets or sets the institution name label data.
        /// </summary>
        /// <value>The institution name label data.</value>
        public CaptionData InstitutionNameLabelData { get; set; }

        /// <summary>
        /// Gets or sets the institution name label explanation data.
        /// </summary>
        /// <value>The institution name label explanation data.</value>
        public CaptionData InstitutionNameLabelExplanationData { get; set; }

        /// <summary>
        /// Gets or sets the institution position label data.
        /// </summary>
        /// <value>The institution position label data.</value>
        public CaptionData InstitutionLocationLabelData { get; set; }

        /// <summary>
        /// Gets or sets the institution position label explanation data.
        /// </summary>
        /// <value>The institution position label explanation data.</value>
        public CaptionData InstitutionLocationLabelExplanationData { get; set; }

        /// <summary>
        /// Gets or sets the institution telephone label data.
        /// </summary>
        /// <value>The institution telephone label data.</value>
        public CaptionData InstitutionTelephoneLabelData { get; set; }

        /// <summary>
        /// Gets or sets the institution telephone label explanation data.
        /// </summary>
        /// <value>The institution telephone label explanation data.</value>
        public CaptionData InstitutionTelephoneLabelExplanationData { get; set; }

        /// <summary>
        /// Gets or sets the institution department name label data.
        /// </summary>
        /// <value>The institution department name label data.</value>
        public CaptionData InstitutionDepartmentNameLabelData { get; set; }

        /// <summary>
        /// Gets or sets the institution department name label explanation data.
        /// </summary>
        /// <value>
        /// The institution department name label explanation data.
        /// </value>
        public CaptionData InstitutionDepartmentNameLabelExplanationData { get; set; }
    }

    /// <summary>
    /// Item view of <see cref="DeviceInfoSettingItemView"/>
    /// </summary>
    public class DeviceInfoSettingItemView
    {
        /// <summary>
        /// Gets or sets the caption.
        /// </summary>
        /// <value>The caption.</value>
        public string Caption { get; set; }

        /// <summary>
        /// Gets or sets the show simple.
        /// </summary>
        /// <value>The show simple.</value>
        public bool ShowSimple { get; set; }

        /// <summary>
        /// Gets or sets the show detail.
        /// </summary>
        /// <value>The show detail.</value>
        public bool ShowDetail { get; set; }

        /// <summary>
        /// Gets or sets the show user tool.
        /// </summary>
        /// <value>The show user tool.</value>
        public bool ShowUserTool { get; set; }

        /// <summary>
        /// Gets or sets the localize information.
        /// </summary>
        /// <value>The localize information.</value>
        [XmlIgnore]
        public LocalizeInfo LocalizeInfo { get; set; }

        /// <summary>
        /// Gets or sets the device manufacturer label data.
        /// </summary>
        /// <value>The device manufacturer label data.</value>
        public CaptionData DeviceManufacturerLabelData { get; set; }

        /// <summary>
        /// Gets or sets the device manufacturer label explanation data.
        /// </summary>
        /// <value>The device manufacturer label explanation data.</value>
        public CaptionData DeviceManufacturerLabelExplanationData { get; set; }

        /// <summary>
        /// Gets or sets the device model name label data.
        /// </summary>
        /// <value>The device model name label data.</value>
        public CaptionData DeviceModelNameLabelData { get; set; }

        /// <summary>
        /// Gets or sets the device model name label explanation data.
        /// </summary>
        /// <value>The device model name label explanation data.</value>
        public CaptionData DeviceModelNameLabelExplanationData { get; set; }

        /// <summary>
        /// Gets or sets the device serial number label data.
        /// </summary>
        /// <value>The device serial number label data.</value>
        public CaptionData DeviceSerialNumberLabelData { get; set; }

        /// <summary>
        /// Gets or sets the device serial number label explanation data.
        /// </summary>
        /// <value>The device serial number label explanation data.</value>
        public CaptionData DeviceSerialNumberLabelExplanationData { get; set; }

        /// <summary>
        /// Gets or sets the device pharmaceutical label data.
        /// </summary>
        /// <value>The device pharmaceutical label data.</value>
        public CaptionData DevicePharmaceuticalLabelData { get; set; }

        /// <summary>
        /// Gets or sets the device pharmaceutical label explanation data.
        /// </summary>
        /// <value>
        /// The device pharmaceutical label explanation data.
        /// </value>
        public CaptionData DevicePharmaceuticalLabelExplanationData { get; set; }

        /// <summary>
        /// Gets or sets the device console name label data.
        /// </summary>
        /// <value>The device console name label data.</value>
        public CaptionData DeviceConsoleNameLabelData { get; set; }

        /// <summary>
        /// Gets or sets the device console name label explanation data.
        /// </summary>
        /// <value>The device console name label explanation data.</value>
        public CaptionData DeviceConsoleNameLabelExplanationData { get; set; }

        /// <summary>
        /// Gets or sets the device unique identifier label data.
        /// </summary>
        /// <value>The device unique identifier label data.</value>
        public CaptionData DeviceUniqueIDLabelData { get; set; }

        /// <summary>
        /// Gets or sets the device unique identifier label explanation data.
        /// </summary>
        /// <value>
        /// The device unique identifier label explanation data.
        /// </value>
        public CaptionData DeviceUniqueIDLabelExplanationData { get; set; }

        /// <summary>
        /// Gets or sets the device exam room name label data.
        /// </summary>
        /// <value>The device exam room name label data.</value>
        public CaptionData DeviceExamRoomNameLabelData { get; set; }

        /// <summary>
        /// Gets or sets the device exam room name label explanation data.
        /// </summary>
        /// <value>
        /// The device exam room name label explanation data.
        /// </value>
        public CaptionData DeviceExamRoomNameLabelExplanationData { get; set; }

        /// <summary>
        /// Gets or sets the device version label data.
        /// </summary>
        /// <value>The device version label data.</value>
        public CaptionData DeviceVersionLabelData { get; set; }

        /// <summary>
        /// Gets or sets the device version label explanation data.
        /// </summary>
        /// <value>The device version label explanation data.</value>
        public CaptionData DeviceVersionLabelExplanationData { get; set; }
    }
}
