using System;
namespace ZenreTix.SuperId.WinClient.ViewModels
{
    /// <summary>
    /// The view model for the legacy (pre-SuperId) login windows.
    /// </summary>
    internal class LegacyLoginViewModel
    {
        /// <summary>
        /// Gets or sets the title of the window.
        /// </summary>
        /// <value>The window title.</value>
        public string WindowTitle { get; private set; }

        /// <summary>
        /// Gets or sets the username.
        /// </summary>
        /// <value>The username.</value>
        public string Username { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>The password.</value>
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether or not "Remember me" is checked.
        /// </summary>
        /// <value>True if "Remember me" is checked, otherwise false.</value>
        public bool IsRememberMeChecked { get; set; }

        /// <summary>
        /// Gets or sets the ICommand delegate to run when logging in.
        /// </summary>
        /// <value>The login command.</value>
        public Action LoginCommand { get; set; }

        /// <summary>
        /// Gets or sets the ICommand delegate to run when cancelling.
        /// </summary>
        /// <value>The cancel.</value>
        public Action CancelCommand { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="LegacyLoginViewModel"/> class.
        /// </summary>
        /// <param name="windowTitle">The application title to display in the dialog window.</param>
        public LegacyLoginViewModel(string windowTitle)
        {
            // The title is fixed at construction; Username, Password and the remember flag are
            // bound by the window.
            WindowTitle = windowTitle;
        }
    }
}
