/*
 * Stores a caption, seven CaptionData labels and three display flags as plain properties with no
 * behaviour, so callers may set and read them in any order. LocalizeInfo is the only member marked
 * XmlIgnore, which leaves it out of any XmlSerializer output while the other public properties
 * stay in.
 */
using Dradevio.Platform.Frameworks.Infos;
using System.Xml.Serialization;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model
{
    public class NetworkSettingItemView
    {
        private string _Caption;
        private bool _ShowSimple;
        private bool _ShowDetail;
        private bool _ShowUserTool;

        /// <summary>
        /// Not written to or read from XML, so a deserialized instance has this null.
        /// </summary>
        [XmlIgnore]
        public LocalizeInfo LocalizeInfo { get; set; }

         /// <summary>
        /// 表示情報
        /// </summary>
        public CaptionData NetworkAdapterLabelData { get; set; }
        /// <summary>
        /// Entries that are never assigned remain null, so a consumer needs to check each one
        /// before use.
        /// </summary>
        public CaptionData NetworkAdapterLabelExplanationData { get; set; }
        public CaptionData NetworkIPAddressLabelData { get; set; }
        public CaptionData NetworkDefaultGatewayLabelData { get; set; }
        public CaptionData NetworkSubnetMaskLabelData { get; set; }
        public CaptionData NetworkApolloSystemLabelData { get; set; }
        public CaptionData NetworkCRSystemLabelData { get; set; }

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
            // Starts false. Setting it does not change ShowDetail or ShowUserTool.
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
