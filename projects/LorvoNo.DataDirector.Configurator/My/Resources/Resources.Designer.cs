namespace LorvoNo.DataDirector.Configurator.My.Resources
{
    using System.Globalization;
    using System.Resources;

    /// <summary>
    /// The texts of the configurator, read from My/Resources.resx.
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
                    resourceMan = new ResourceManager("LorvoNo.DataDirector.Configurator.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static CultureInfo Culture { get; set; }

        /// <summary>
        /// The body of the system.serviceModel section written into the DataDirector Admin's
        /// config file: the binding of the licensing client.
        /// </summary>
        internal static string lic_config
        {
            get { return ResourceManager.GetString("lic_config", Culture); }
        }
    }
}
