using Dradevio.Platform.Frameworks.Views;

namespace Dradevio.Consoles.Domains.Extenders.SystemInfoDomainExtender.View
{
    /// <summary>
    /// The System Information settings page. Its DataContext is the SystemInfoSettingItemViewViewModel.
    /// </summary>
    public partial class SystemInfoSettingItemView : PluginBaseView
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public SystemInfoSettingItemView()
        {
            InitializeComponent();
        }
    }
}
