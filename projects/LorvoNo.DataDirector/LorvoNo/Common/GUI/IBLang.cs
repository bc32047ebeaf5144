/*
 * Hands out the dialog texts by key: each static property asks one shared ResourceManager for the
 * resource of the same name in Culture. A null Culture, the default, makes the manager fall back
 * to the current UI culture. Nothing is cached per text, so setting Culture switches every later
 * read at once.
 */
using System.Globalization;
using System.Resources;

namespace LorvoNo.Common.GUI
{
    /// <summary>
    /// The localisable texts of the LorvoNo dialogs, read from IBLang.resx for the current UI
    /// culture.
    /// </summary>
    public static class IBLang
    {
        /// <summary>
        /// Created on first use by the ResourceManager getter. The base name must match the
        /// embedded resource's full name, or every lookup throws MissingManifestResourceException.
        /// </summary>
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("LorvoNo.Common.GUI.IBLang", typeof(IBLang).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Read again on every lookup; this class never sets it.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// A key missing from every culture's resources gives null rather than an exception.
        /// </summary>
        public static string ButtonTextCancel { get { return ResourceManager.GetString("ButtonTextCancel", Culture); } }

        public static string ButtonTextOK { get { return ResourceManager.GetString("ButtonTextOK", Culture); } }

        public static string IBLoginDialogTitle { get { return ResourceManager.GetString("IBLoginDialogTitle", Culture); } }

        public static string IBSplashDialogTitle { get { return ResourceManager.GetString("IBSplashDialogTitle", Culture); } }

        public static string LabelXUserName { get { return ResourceManager.GetString("LabelXUserName", Culture); } }

        public static string LabelXPassword { get { return ResourceManager.GetString("LabelXPassword", Culture); } }

        public static string SplashProgressInitApplication { get { return ResourceManager.GetString("SplashProgressInitApplication", Culture); } }

        public static string SplashProgressCheckLogin { get { return ResourceManager.GetString("SplashProgressCheckLogin", Culture); } }

        public static string SplashProgressCheckRegistration { get { return ResourceManager.GetString("SplashProgressCheckRegistration", Culture); } }

        public static string SplashProgressRunApplication { get { return ResourceManager.GetString("SplashProgressRunApplication", Culture); } }

        public static string SplashProgressExitApplication { get { return ResourceManager.GetString("SplashProgressExitApplication", Culture); } }

        public static string SuffixWait { get { return ResourceManager.GetString("SuffixWait", Culture); } }
    }
}
