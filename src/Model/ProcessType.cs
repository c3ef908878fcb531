/*
 * Enumerates process stages from loading through system end, each with a fixed integer value.
 */
namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.Model
{
    /// <summary>
    /// リソース取得ビューモード
    /// </summary>
    public enum ProcessType
    {
        Loading = 0,
        Initialize = 1,
        InitializeEnd = 2,
        Consistency = 3,
        SystemEnd = 4,
        /// <summary>
        /// Its value 5 is above SystemEnd's 4, so sorting by value differs from declaration order.
        /// </summary>
        PreSystemEnd = 5,
    }
}
