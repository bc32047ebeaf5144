/*
 * Plugin contract that turns a target URL into another string using a configuration.
 */
using ZenreTix.CRM;
using ZenreTix.Factory;

namespace ZenreTix.ErpSync
{
    public interface IErpConnectoUrlResolverPlugin : IPlugin
    {
        string ResolveUrl(string targetUrl, IConfiguration config);
    }
}
