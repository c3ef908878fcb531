/*
 * Groups a caption, twenty-four CaptionData entries and three display flags into one plain object,
 * with no methods beyond property accessors. Values are only stored and returned, so nothing is
 * computed and any assignment order works. XmlIgnore on LocalizeInfo shows the class is used with
 * XmlSerializer. It keeps that member out of the XML, while the other public properties remain
 * serializable members.
 */
using Dradevio.Platform.Frameworks.Infos;
using System.Xml.Serialization;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model
{
    public class OutputSettingItemView
    {
        private string _Caption;
        private bool _ShowSimple;
        private bool _ShowDetail;
        private bool _ShowUserTool;

        /// <summary>
        /// Omitted from the XML, so it is null after deserialization until code sets it.
        /// </summary>
        [XmlIgnore]
        public LocalizeInfo LocalizeInfo { get; set; }

         /// <summary>
        /// 表示情報
        /// </summary>
        public CaptionData OutputPrioritysettingLabelData { get; set; }
        public CaptionData OutputPrioritysettingExplanationData { get; set; }
        /// <summary>
        /// The host and printer labels are separate properties rather than a collection, so
        /// supporting another host means adding another property.
        /// </summary>
        public CaptionData OutputHost1LabelData { get; set; }
        public CaptionData OutputHost2LabelData { get; set; }
        public CaptionData OutputHost3LabelData { get; set; }
        public CaptionData OutputHost4LabelData { get; set; }
        public CaptionData OutputPrinter1LabelData { get; set; }
        public CaptionData OutputOnVersionmarkData { get; set; }
        public CaptionData OutputRequireLabelData { get; set; }
        public CaptionData OutputRequireLabelDataMsg { get; set; }
        /// <summary>
        /// The Chck entries are separate from the Label entries above for the same hosts and
        /// printers. Each is assigned on its own, and neither is derived from the other.
        /// </summary>
        public CaptionData OutputHost1ChckData { get; set; }
        public CaptionData OutputHost2ChckData { get; set; }
        public CaptionData OutputHost3ChckData { get; set; }
        public CaptionData OutputHost4ChckData { get; set; }
        public CaptionData OutputPrinter1ChckData { get; set; }
        public CaptionData OutputPrinter2ChckData { get; set; }
        public CaptionData OutputFilpMarkOnOffLabelData { get; set; }
        public CaptionData OutputFilpMarkOnOffExplanationData { get; set; }
        public CaptionData OutputFilpMarkPositionLabelData { get; set; }
        public CaptionData OutputFilpMarkPositionExplanationData { get; set; }
        public CaptionData OutputFilpMarkSizeLabelData { get; set; }
        public CaptionData OutputFilpMarkSizeExplanationData { get; set; }
        public CaptionData OutputAutoOutputLabelData { get; set; }
        public CaptionData OutputAutoOutputExplanationData { get; set; }


        /// <summary>
        /// Caption
        /// </summary>
        public string Caption
        {
            get { return _Caption; }
            // Stored unchecked, so a null or empty caption is kept exactly as given.
            set { _Caption = value; }
        }
        /// <summary>
        /// 簡易表示
        /// </summary> 
        public bool ShowSimple
        {
            get { return _ShowSimple; }
            set { _ShowSimple = value; }
        }

        /// <summary>
        /// 詳細表示
        /// </summary>       
        public bool ShowDetail
        {
            get { return _ShowDetail; }
            set { _ShowDetail = value; }
        }

        /// <summary>
        /// ユーザtool表示
        /// </summary>       
        public bool ShowUserTool
        {
            get { return _ShowUserTool; }
            // Like the other two flags, this starts false and is set independently of them.
            set { _ShowUserTool = value; }
        }
    }
}
