/*
 * Holds a caption, fourteen CaptionData labels and three display flags, with no logic of its own.
 * Every member is a plain read/write property, so callers can fill and read it in any order.
 * Marking LocalizeInfo with XmlIgnore shows the class is used with XmlSerializer, which writes
 * every public property except LocalizeInfo.
 */
using Dradevio.Platform.Frameworks.Infos;
using System.Xml.Serialization;



namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model
{
    public class EmergencySettingItemView
    {
        private string _Caption;
        private bool _ShowSimple;
        private bool _ShowDetail;
        private bool _ShowUserTool;

        /// <summary>
        /// Left out of the XML, so a deserialized instance has this null until code assigns it.
        /// </summary>
        [XmlIgnore]
        public LocalizeInfo LocalizeInfo { get; set; }

        /// <summary>
        /// Nothing in this class fills these labels. Each one stays null until it is assigned, so a
        /// reader must handle unset labels.
        /// </summary>
        public CaptionData EmergencyDiscreminationItemsLabelData { get; set; }
        public CaptionData EmergencyDiscreminationItemsExplanationData { get; set; }
        public CaptionData EmergencyDiscreminationcharStringLabelData { get; set; }
        public CaptionData EmergencyDiscreminationcharStringExplanationData { get; set; }
        public CaptionData EmergencyOutputStopDeviceLabelData { get; set; }
        public CaptionData EmergencyOutputStopDeviceExplanationData { get; set; }
        public CaptionData EmergencyOutputLabelData { get; set; }
        public CaptionData EmergencyEnableLabelData { get; set; }
        public CaptionData EmergencyHost1LabelData { get; set; }
        public CaptionData EmergencyHost2LabelData { get; set; }
        public CaptionData EmergencyHost3LabelData { get; set; }
        public CaptionData EmergencyHost4LabelData { get; set; }
        public CaptionData EmergencyPrinter1LabelData { get; set; }
        public CaptionData EmergencyPrinter2LabelData { get; set; }


        /// <summary>
        /// Caption
        /// </summary>
        public string Caption
        {
            get { return _Caption; }
            // Stored without checks, so a null or empty caption passes through unchanged.
            set { _Caption = value; }
        }
        /// <summary>
        /// 簡易表示
        /// </summary> 
        public bool ShowSimple
        {
            get { return _ShowSimple; }
            // The three flags are independent booleans that start false. Nothing stops more than
            // one of them being true at once.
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
            set { _ShowUserTool = value; }
        }
    }
}
