/*
 * Carries one caption, twenty-two CaptionData entries and three display flags as plain properties,
 * with no behaviour. Callers set whichever members they need and read them back. No property
 * depends on another, so the order of assignment does not matter. LocalizeInfo is marked
 * XmlIgnore, so XmlSerializer skips it and treats the other public properties as serializable
 * members.
 */
using Dradevio.Platform.Frameworks.Infos;
using System.Xml.Serialization;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model
{
    public class InspectionInfoSettingItemView
    {
        /// <summary>
        /// These backing fields hold the state for Caption and the three flags. XmlSerializer reads
        /// the public properties, not these private fields.
        /// </summary>
        private string _Caption;
        private bool _ShowSimple;
        private bool _ShowDetail;
        private bool _ShowUserTool;

        /// <summary>
        /// Kept out of the serialized XML, so a deserialized instance has this null until code
        /// assigns it.
        /// </summary>
        [XmlIgnore]
        public LocalizeInfo LocalizeInfo { get; set; }

        /// <summary>
        /// 表示情報
        /// </summary>
        public CaptionData InspectionInfoSettingLabelData { get; set; }
        /// <summary>
        /// The Msg and Msg1 entries sit beside their label entries as separate values. Nothing here
        /// links a label to its message, so each must be assigned on its own.
        /// </summary>
        public CaptionData InspectionReservationRequiredLbl { get; set; }
        public CaptionData InspectionReservationRequiredLblMsg { get; set; }
        public CaptionData InspectionReservationRequiredLblMsg1 { get; set; }
        public CaptionData InspectionPatientIdLabelData { get; set; }
        public CaptionData InspectionPatientNameLabelData { get; set; }
        public CaptionData InspectionPatientNameKanaLabelData { get; set; }
        public CaptionData InspectionPatientNameKanjiLabelData { get; set; }
        public CaptionData InspectionGenderLabelData { get; set; }
        public CaptionData InspectionDOBLabelData { get; set; }
        public CaptionData InspectionPatientIdLengthLbl { get; set; }
        public CaptionData InspectionPatientIdLengthLblMsg { get; set; }
        public CaptionData InspectionCountervalueLbl { get; set; }
        public CaptionData InspectionCountervalueLblMsg { get; set; }
        public CaptionData InspectionIssueMethodLabelData { get; set; }
        public CaptionData InspectionIssueMethodExplanationData { get; set; }
        public CaptionData InspectionDefaultStudyCreationLbl { get; set; }
        public CaptionData InspectionDefaultStudyCreationLblMsg { get; set; }
        public CaptionData InspectionDefaultStudyTimeLbl { get; set; }
        public CaptionData InspectionDefaultStudyTimeLblMsg { get; set; }
        public CaptionData InspectionAutoChckStartLbl { get; set; }
        public CaptionData InspectionAutoChckStartLblMsg { get; set; }


        /// <summary>
        /// Caption
        /// </summary>
        public string Caption
        {
            get { return _Caption; }
            // Assignment is unchecked, so null is stored and returned as is.
            set { _Caption = value; }
        }
        /// <summary>
        /// 簡易表示
        /// </summary> 
        public bool ShowSimple
        {
            get { return _ShowSimple; }
            // Like ShowDetail and ShowUserTool, this starts false and does not depend on the other
            // flags.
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
