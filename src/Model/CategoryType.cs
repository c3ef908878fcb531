namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model
{
    /// <summary>
    /// カテゴリタイプ
    /// </summary>
    public enum CategoryType
    {
        /// <summary>
        /// プラグイン
        /// </summary>
        Plugin = 0,
        /// <summary>
        /// データマネージャ
        /// </summary>
        Datamanager = 1,
    }
}
