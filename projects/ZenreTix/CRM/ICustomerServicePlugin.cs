/*
 * Declares a plugin contract of six parameterless string getters, three of them CGI URL variants.
 */
namespace ZenreTix.CRM
{
    public interface ICustomerServicePlugin : ZenreTix.Factory.IPlugin
    {
        string GetCgiUrlInternal();

        string GetCgiUrlExternal();

        string GetCgiUrlDirect();

        string GetCgiBin();

        string GetRegistryExtension();

        string GetWwwFolder();
    }
}
