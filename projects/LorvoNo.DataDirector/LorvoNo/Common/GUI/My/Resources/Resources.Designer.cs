namespace LorvoNo.Common.GUI.My.Resources
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The images of the LorvoNo dialogs, read from My/Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("LorvoNo.Common.GUI.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// Tile behind the title of a dialog.
        /// </summary>
        internal static Bitmap IBBrick
        {
            get { return (Bitmap)ResourceManager.GetObject("IBBrick", Culture); }
        }

        /// <summary>
        /// Background of a dialog.
        /// </summary>
        internal static Bitmap IBBridge
        {
            get { return (Bitmap)ResourceManager.GetObject("IBBridge", Culture); }
        }
    }
}
