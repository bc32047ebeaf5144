namespace LorvoNo.DataDirector.Admin.My.Resources
{
    using System.Drawing;
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The images of DataDirector Admin, read from My/Resources.resx.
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
                    resourceMan = new ResourceManager("LorvoNo.DataDirector.Admin.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        internal static Bitmap About
        {
            get { return (Bitmap)ResourceManager.GetObject("About", Culture); }
        }

        internal static Bitmap Refresh
        {
            get { return (Bitmap)ResourceManager.GetObject("Refresh", Culture); }
        }

        internal static Bitmap Status
        {
            get { return (Bitmap)ResourceManager.GetObject("Status", Culture); }
        }

        internal static Bitmap Users
        {
            get { return (Bitmap)ResourceManager.GetObject("Users", Culture); }
        }

        internal static Bitmap Roles
        {
            get { return (Bitmap)ResourceManager.GetObject("Roles", Culture); }
        }

        internal static Bitmap TableSetup
        {
            get { return (Bitmap)ResourceManager.GetObject("TableSetup", Culture); }
        }

        internal static Bitmap Warning
        {
            get { return (Bitmap)ResourceManager.GetObject("Warning", Culture); }
        }

        internal static Bitmap ButtonCreate
        {
            get { return (Bitmap)ResourceManager.GetObject("ButtonCreate", Culture); }
        }

        internal static Bitmap ButtonUpdate
        {
            get { return (Bitmap)ResourceManager.GetObject("ButtonUpdate", Culture); }
        }

        internal static Bitmap ButtonDelete
        {
            get { return (Bitmap)ResourceManager.GetObject("ButtonDelete", Culture); }
        }

        internal static Bitmap ButtonUp
        {
            get { return (Bitmap)ResourceManager.GetObject("ButtonUp", Culture); }
        }

        internal static Bitmap ButtonDown
        {
            get { return (Bitmap)ResourceManager.GetObject("ButtonDown", Culture); }
        }

        internal static Bitmap ButtonReport
        {
            get { return (Bitmap)ResourceManager.GetObject("ButtonReport", Culture); }
        }

        internal static Bitmap ButtonExport
        {
            get { return (Bitmap)ResourceManager.GetObject("ButtonExport", Culture); }
        }

        internal static Bitmap ButtonImport
        {
            get { return (Bitmap)ResourceManager.GetObject("ButtonImport", Culture); }
        }
    }
}
