using System;
namespace ZenreTix.SuperId.WinClient.ViewModels
{
    /// <summary>
    /// The view model for the SuperId logout windows.
    /// </summary>
    internal class SuperIdLogoutViewModel
    {
        /// <summary>
        /// Points at the path ending in "/logout" under the federated login URL.
        /// </summary>
        public Uri LogoutUrl { get; set; }

        public string WindowTitle { get; set; }

        public SuperIdLogoutViewModel(Uri logoutUrl, string windowTitle)
        {
            LogoutUrl = logoutUrl;
            WindowTitle = windowTitle;
        }
    }
}
