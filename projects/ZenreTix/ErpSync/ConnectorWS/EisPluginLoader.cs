namespace ZenreTix.ErpSync.ConnectorWS
{
    using ZenreTix.CRM;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;

    /// <summary>
    /// Finds the ERP connectors that run inside this process: a connector URL "plugin://name" names an
    /// <see cref="IErpConnector"/> plug-in registered under that name.
    /// </summary>
    public sealed class EisPluginLoader
    {
        public static EisPluginLoader Instance { get; } = new EisPluginLoader();

        private EisPluginLoader()
        {
        }

        public IErpConnector GetConnector(string name)
        {
            return PluginFactory.Create<IErpConnector>(ClassFactory.ServiceProvider, name)
                ?? throw new SoException("No ERP connector plug-in is registered as '" + name + "'");
        }
    }
}
