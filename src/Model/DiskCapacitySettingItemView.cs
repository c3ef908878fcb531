using System.Xml.Serialization;
using Dradevio.Platform.Frameworks.Infos;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model
{
    /// <summary>@~English Defines whether this item should be displayed or not </summary>
    /// <summary>@~Japanese この項目を表示するかどうかを指定します</summary>
    // requirement No.I069, [CONSOLE][Domain-P/055:設定画面 No.05] 新設定画面構造に準拠
    public class DiskCapacitySettingItemView
    {
        /// <summary>
        /// @~English Item caption 
        /// @~Japanese 項目の captionです。
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// @~English simple tab
        /// @~Japanese simpleタブ
        /// </summary>
        public bool ShowSimple { get; set; }

        /// <summary>
        /// @~English detail tab without user tool folder
        /// @~Japanese detailタブ（ユーザーツールフォルダ無し）
        /// </summary>
        public bool ShowDetail { get; set; }

        /// <summary>
        /// @~English detail tab with user tool folder
        /// @~Japanese detailタブ（ユーザーツールフォルダ有り）
        /// </summary>
        public bool ShowUserTool { get; set; }

        /// <summary>
        /// @~english Localize information of this item 
        /// @~japanese この項目のローカライズ情報
        /// </summary>
        [XmlIgnore]
        public LocalizeInfo LocalizeInfo { get; set; }

        /// <summary>
        /// @~English Caption data for hard disc fullcapacity label
        /// @~Japanese ハードディスク容量満杯のローカライズデータ
        /// </summary>
        public CaptionData DiskFullcapacityLabelData { get; set; }

        /// <summary>
        /// @~English Caption data for hard disc fullcapacity explanation
        /// @~Japanese ハードディスク容量満杯解説ののローカライズデータ
        /// </summary>
        public CaptionData DiskFullcapacityExplanationData { get; set; }

        /// <summary>
        /// @~English Caption data for auto delete label 
        /// @~Japanese 自動削除ののローカライズデータ
        /// </summary>
        public CaptionData DiskAutoDeleteLblData { get; set; }

        /// <summary>
        /// @~English Caption data for message before auto delete label 
        /// @~Japanese 自動削除前メッセージのローカライズデータ
        /// </summary>
        public CaptionData DiskAutoDeleteLblDatamsg { get; set; }

        /// <summary>
        /// @~English Caption data for image deletion
        /// @~Japanese 表示ラベルのローカライズデータ
        /// </summary>
        public CaptionData DiskAutoDeleteChckData { get; set; }

        /// <summary>
        /// @~English Caption data for hard disc space
        /// @~Japanese ハードディスク容量不足のローカライズデータ
        /// </summary>
        public CaptionData DiskImageDeletevalueLabelData { get; set; }

        /// <summary>
        /// @~English Caption data for hard disc space explanation
        /// @~Japanese ハードディスク容量不足解説のローカライズデータ
        /// </summary>
        public CaptionData DiskImageDeletevalueExplanationData { get; set; }

        /// <summary>
        /// @~English Caption data for manual setting
        /// @~Japanese 表示チェックボックスの表示ローカライズデータ
        /// </summary>
        public CaptionData DiskManualSettingChckData { get; set; }

        /// <summary>
        /// @~English Caption data for image deletion label 
        /// @~Japanese 撮影後の画像が取得ラベルのローカライズデータ
        /// </summary>
        public CaptionData DiskAutoRemovalLabelData { get; set; }

        /// <summary>
        /// @~English Caption data for post-image acquisition turn 
        /// @~Japanese 撮影後の画像が取得回説明ローカライズデータ
        /// </summary>
        public CaptionData DiskAutoRemovalExplanation { get; set; }
    }
}
