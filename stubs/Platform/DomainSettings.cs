// Stand-in for the host platform: the settings of its domains that the settings page reads.
namespace Dradevio.Platform.Domains.Settings.ImageAcquisitionDomain
{
    /// <summary>
    /// Screen saver setting of the image acquisition domain.
    /// </summary>
    public class ScreenSaverSetting
    {
    }
}

namespace Dradevio.Platform.Domains.Settings.ConsoleSystemDomainSetting
{
    /// <summary>
    /// User information of the console system domain.
    /// </summary>
    public class UserInfo
    {
        public string PhotographyRoomName { get; set; }
    }
}
