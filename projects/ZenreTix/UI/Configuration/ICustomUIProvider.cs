namespace ZenreTix.UI.Configuration
{
    /// <summary>
    /// Interface for custom UI plugins in the configuration studio. 
    /// </summary>
    public interface ICustomUIProvider
    {
        /// <summary>
        /// ClientHint is one of the values in Constants.Clients, so the provider can shape the view
        /// for the calling client.
        /// </summary>
        View GetCustomUi(string guiName, string clientHint, params string[] additionalData);
    }

    /// <summary>
    /// Client hint strings are compared as exact literals, so their values must not change.
    /// </summary>
    public static class Constants
    {
        public static class Clients
        {
            /// <summary>Indicator for Windows Forms client</summary>
            public const string SixWin = "6.Win";
            /// <summary>Indicator for Webbased clients</summary>
            public const string SixWeb = "6.Web";
            /// <summary>Indicator for PocketCRM</summary>
            public const string PocketCRM = "PocketCRM";
            /// <summary>Indicator for no specific client</summary>
            public const string None = "None";
        }
    }
}
