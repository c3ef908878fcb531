using System.Xml.Serialization;
using Dradevio.Platform.Frameworks.Infos;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model
{
    /// <summary>@~English Defines whether this item should be displayed or not </summary>
    /// <summary>@~Japanese この項目を表示するかどうかを指定します</summary>
    // requirement No.I069, [CONSOLE][Domain-P/055:設定画面 No.05] 新設定画面構造に準拠
    public class ScreenSaverSettingItemView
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
        /// @~English Caption data for screen saver time
        /// @~Japanese 自動操作遷移移行時間設定のローカライズデータ
        /// </summary>
        public CaptionData ScreenSaverTimeLabelData { get; set; }

        /// <summary>
        /// @~English Caption data for screen saver time message
        /// @~Japanese 自動操作遷移移行時間設定解説のローカライズデータ
        /// </summary>
        public CaptionData ScreenSaverTimeLabelDataMsg { get; set; }

        /// <summary>
        /// @~English Caption for Remote diagnosis display label 
        /// @~Japanese 遠隔診断接続表示ラベルのローカライズデータ
        /// </summary>
        public CaptionData ScreenSaverAutoLogin { get; set; }

        /// <summary>
        /// @~English Caption for Remote diagnosis display label message
        /// @~Japanese 遠隔診断接続表示ラベル解説のローカライズデータ
        /// </summary>
        public CaptionData ScreenSaverAutoLoginMsg { get; set; }

        /// <summary>
        /// @~English Caption data for screen saver
        /// @~Japanese スクリーンセーバー表示ラベルのローカライズデータ
        /// </summary>
        public CaptionData ScreenSaverExposureScreenLbl { get; set; }

        /// <summary>
        /// @~English Caption data for screen saver
        /// @~Japanese スクリーンセーバー表示ラベル解説のローカライズデータ
        /// </summary>
        public CaptionData ScreenSaverExposureScreenLblMsg { get; set; }
    }
}
