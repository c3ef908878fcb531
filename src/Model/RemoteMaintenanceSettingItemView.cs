using System.Xml.Serialization;
using Dradevio.Platform.Frameworks.Infos;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model
{
    /// <summary>@~English Defines whether this item should be displayed or not </summary>
    /// <summary>@~Japanese この項目を表示するかどうかを指定します</summary>
    // requirement No.I069, [CONSOLE][Domain-P/055:設定画面 No.05] 新設定画面構造に準拠
    public class RemoteMaintenanceSettingItemView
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
        /// @~English Caption data for Remote maintenance Contract label
        /// @~Japanese 保守契約の表示ロケールデータ
        /// </summary>
        public CaptionData RemoteMaintenanceContractLabelData { get; set; }

        /// <summary>
        /// @~English Caption data for Remote maintenance Contract Explanation label
        /// @~Japanese 保守契約の説明ラベルローカライズデータ
        /// </summary>
        public CaptionData RemoteMaintenanceContractExplanationData { get; set; }

        /// <summary>
        /// @~English Caption data for Remote maintenance login check
        /// @~Japanese 遠隔の強制ログインオフする/しないのチェックボックスのローカライズデータ
        /// </summary>
        public CaptionData RemoteMaintenaceLoginchckModeLabelData { get; set; }
    }
}
