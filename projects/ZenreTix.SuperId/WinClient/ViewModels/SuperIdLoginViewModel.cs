using System;
using System.IdentityModel.Claims;

namespace ZenreTix.SuperId.WinClient.ViewModels
{
    /// <summary>
    /// The view model for the SuperId login windows.
    /// </summary>
    internal class SuperIdLoginViewModel
    {
        /// <summary>
        /// Gets or sets the login URL.
        /// </summary>
        /// <value>The login URL.</value>
        public Uri LoginUrl { get; private set; }

        /// <summary>
        /// Gets or sets the title of the window.
        /// </summary>
        /// <value>The window title.</value>
        public string WindowTitle { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="SuperIdLoginViewModel"/> class.
        /// </summary>
        /// <param name="loginUrl">The login URL.</param>
        /// <param name="windowTitle">The window title.</param>
        public SuperIdLoginViewModel(Uri loginUrl, string windowTitle)
        {
            // The URL already carries app_id and, when known, ctx in its query string, built by
            // ServiceUrlResolver.
            LoginUrl = loginUrl;
            WindowTitle = windowTitle;
        }

        /// <summary>
        /// Gets or sets the claims.
        /// </summary>
        /// <value>The claims.</value>
        public Claim[] Claims { get; set; }
    }
}
