/*
 * Holds a caption, four CaptionData labels and three display flags for a view to read. All state
 * lives in simple read/write properties with no checks or computed values, and XmlSerializer skips
 * LocalizeInfo.
 */
using Dradevio.Platform.Frameworks.Infos;
using System.Xml.Serialization;


namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model
{
    public class LoginInfoSettingItemView
    {

        private string _Caption;
        private bool _ShowSimple;
        private bool _ShowDetail;
        private bool _ShowUserTool;

        /// <summary>
        /// Skipped by XmlSerializer, so it is not restored from XML and stays null after
        /// deserialization until it is set.
        /// </summary>
        [XmlIgnore]
        public LocalizeInfo LocalizeInfo { get; set; }

        public CaptionData LoginSelectLoginModeLabelData { get; set; }
        public CaptionData LoginSelectLoginModeLabelExplanationData { get; set; }
        /// <summary>
        /// A second explanation entry kept beside the first. Both are independent and stay null
        /// until assigned.
        /// </summary>
        public CaptionData LoginSelectLoginModeLabelExplanationData1 { get; set; }
        public CaptionData LoginchckModeLabelData { get; set; }

        /// <summary>
        /// Caption
        /// </summary>
        public string Caption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }
        /// <summary>
        /// 簡易表示
        /// </summary> 
        public bool ShowSimple
        {
            get { return _ShowSimple; }
            // There is no validation, so any combination of the three flags is accepted.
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
